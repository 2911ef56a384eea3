/*
 * Encodes chat messages for the world, league and private channels. Each method writes its METHOD
 * request ID and then its strings with WriteString into a fresh InStream, and returns the bytes.
 */
using VirtualWorld;

namespace FengShenProtocolClient
{
namespace ChatRequest
{
    public class SendRequest
	{
        public static byte[] OnChatInWorld(string context)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_ChatInWorld);
	        ins.WriteString(context);
	        return ins.GetByteStream();
        }

        public static byte[] OnChatInLeague(string context)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_ChatInLeague);
	        ins.WriteString(context);
	        return ins.GetByteStream();
        }

        /// <summary>
        /// The recipient name is written before the text, so the two strings must be read back in
        /// that order.
        /// </summary>
        public static byte[] OnChatInPrivate(string emperorName, string context)
        {
	        InStream ins = new InStream();
	        ins.WriteInt(METHOD.RequestID_ChatInPrivate);
	        ins.WriteString(emperorName);
	        ins.WriteString(context);
	        return ins.GetByteStream();
        }
    }

} // end of namespace ChatRequest

} // end of namespace FengShenProtocolClient
