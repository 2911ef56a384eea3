using VirtualWorld;

namespace FengShenProtocolClient
{
namespace FengShenRequest
{
    /// <summary>
    /// Each builder writes the message's int identifier first, then its arguments in a fixed order.
    /// </summary>
    public class SendRequest
	{
        public static byte[] OnActivePing()
        {
	        InStream ins = new InStream();
	        // The bare identifier is the whole packet; this message has no body.
	        ins.WriteInt(1658061966); // FengShenRequest.OnActivePing
	        return ins.GetByteStream();
        }

        public static byte[] OnPing(int tick)
        {
	        InStream ins = new InStream();
	        // The caller's tick follows the identifier. It goes out as an int, unchanged.
	        ins.WriteInt(-1631971722); // FengShenRequest.OnPing
	        ins.WriteInt(tick);
	        return ins.GetByteStream();
        }
    }

} // end of namespace FengShenRequest

} // end of namespace FengShenProtocolClient
