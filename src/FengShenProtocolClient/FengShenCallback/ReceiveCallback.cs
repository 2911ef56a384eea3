/*
 * Decodes connection-level messages in the same way as the chat parser. Parse reads the int
 * protocol ID and hands the OutStream to the matching __parse method. That method reads any
 * payload and calls IReceiveCallback with sessionID. Parse returns false for IDs it does not
 * handle.
 */
using VirtualWorld;

namespace FengShenProtocolClient.FengShenCallback
{
    public sealed class ReceiveCallback
    {
        public static void __parseOnActiveTimeOut(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            // Both timeout messages carry no payload after the ID, so the stream is passed in but
            // not read and only sessionID is forwarded.
            callbacker.OnActiveTimeOut(sessionID);
        }
        public static void __parseOnCloseTimeOut(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            callbacker.OnCloseTimeOut(sessionID);
        }
        public static void __parseOnPing(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            // A ping carries a single int tick, which is forwarded unchanged.
            int tick = os.ReadInt();
            callbacker.OnPing(tick,sessionID);
        }
        public static void __parseOnErrorMsg(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            string errMsg = os.ReadString();
            callbacker.OnErrorMsg(errMsg,sessionID);
        }

        public static bool Parse(IReceiveCallback callbacker, byte[] stream, short sessionID)
        {
            OutStream os = new OutStream(stream);
            int protocolID = 0;
            protocolID = os.ReadInt();
            switch( protocolID )
            {
                case METHOD.CallbackID_OnActiveTimeOut:
                        {
                            __parseOnActiveTimeOut(callbacker, os, sessionID);
                        }
                        return true;
                case METHOD.CallbackID_OnCloseTimeOut:
                        {
                            __parseOnCloseTimeOut(callbacker, os, sessionID);
                        }
                        return true;
                case METHOD.CallbackID_OnPing:
                        {
                            __parseOnPing(callbacker, os, sessionID);
                        }
                        return true;
                case METHOD.CallbackID_OnErrorMsg:
                        {
                            __parseOnErrorMsg(callbacker, os, sessionID);
                        }
                        return true;
            }
            // False means none of the four IDs matched and no callback ran.
            return false;
        }
    }
}
