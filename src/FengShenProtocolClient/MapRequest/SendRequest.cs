/*
 * Encodes a map data request: the METHOD request ID followed by the X and then the Y position as
 * ints, written into a fresh InStream.
 */
using VirtualWorld;

namespace FengShenProtocolClient
{
namespace MapRequest
{
    public class SendRequest
	{
        public static byte[] OnRequestMapData(int PosX, int PosY)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_RequestMapData);
	        ins.WriteInt(PosX);
	        ins.WriteInt(PosY);
	        return ins.GetByteStream();
        }
    }

} // end of namespace MapRequest

} // end of namespace FengShenProtocolClient
