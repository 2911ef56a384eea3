/*
 * Builds the two keep-alive messages: OnActivePing sends only its request ID, while OnPing also
 * carries the caller's tick value as an int.
 */
using VirtualWorld;

namespace FengShenProtocolClient
{
namespace FengShenRequest
{
    public class SendRequest
	{
        public static byte[] OnActivePing()
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_ActivePing);
	        return ins.GetByteStream();
        }

        public static byte[] OnPing(int tick)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_Ping);
	        ins.WriteInt(tick);
	        return ins.GetByteStream();
        }
    }

} // end of namespace FengShenRequest

} // end of namespace FengShenProtocolClient
