/*
 * Decodes chat messages received by the client. Parse reads an int protocol ID from the byte array
 * and, for each ID it knows, calls the matching __parse method. That method reads the message's
 * fields in order from the same OutStream and passes them, with sessionID, to the matching
 * IReceiveCallback method. Parse returns true when it handled the ID; otherwise it returns false
 * and calls nothing. The read order in each __parse method must match the order in which the
 * fields were written.
 */
using VirtualWorld;

namespace FengShenProtocolClient.ChatCallback
{
    public sealed class ReceiveCallback
    {
        public static void __parseOnChatInWorldOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            // Two ints are read in order, cimeliaID then cimeliaConsumeNum. Because both are ints,
            // swapping these reads would silently hand each value to the wrong parameter.
            int cimeliaID = os.ReadInt();
            int cimeliaConsumeNum = os.ReadInt();
            callbacker.OnChatInWorldOK( cimeliaID, cimeliaConsumeNum,sessionID);
        }
        public static void __parseOnChatInWorldFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            // The world, league and private fail messages share one layout, an int error code
            // followed by a string message, and differ only in which callback they reach.
            int errCode = os.ReadInt();
            string errMsg = os.ReadString();
            callbacker.OnChatInWorldFail( errCode, errMsg,sessionID);
        }
        public static void __parseOnChatInLeagueFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int errCode = os.ReadInt();
            string errMsg = os.ReadString();
            callbacker.OnChatInLeagueFail( errCode, errMsg,sessionID);
        }
        public static void __parseOnOneChatInLeague(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            // The sender's emperor name comes before the message text. Both are strings, so
            // reading them out of order would swap them without raising any error.
            string emperorName = os.ReadString();
            string context = os.ReadString();
            callbacker.OnOneChatInLeague( emperorName, context,sessionID);
        }
        public static void __parseOnChatInPrivateFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int errCode = os.ReadInt();
            string errMsg = os.ReadString();
            callbacker.OnChatInPrivateFail( errCode, errMsg,sessionID);
        }
        public static void __parseOnOneChatInPrivate(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            string emperorName = os.ReadString();
            string context = os.ReadString();
            callbacker.OnOneChatInPrivate( emperorName, context,sessionID);
        }
        public static void __parseOnSendBulletin(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            DalriTra.PtStringList bulletinList;
            // PtStringList.Read decodes the bulletin list into the out variable and consumes
            // however many bytes that type's own format uses.
            DalriTra.PtStringList.Read(os, out bulletinList);
            callbacker.OnSendBulletin( bulletinList,sessionID);
        }

        public static bool Parse(IReceiveCallback callbacker, byte[] stream, short sessionID)
        {
            // The reader is local to this call. The ID is consumed before dispatch, so each
            // __parse method starts reading at the first payload field.
            OutStream os = new OutStream(stream);
            int protocolID = 0;
            protocolID = os.ReadInt();
            switch( protocolID )
            {
                case METHOD.CallbackID_OnChatInWorldOK:
                        {
                            __parseOnChatInWorldOK(callbacker, os, sessionID);
                        }
                        return true;
                case METHOD.CallbackID_OnChatInWorldFail:
                        {
                            __parseOnChatInWorldFail(callbacker, os, sessionID);
                        }
                        return true;
                case METHOD.CallbackID_OnChatInLeagueFail:
                        {
                            __parseOnChatInLeagueFail(callbacker, os, sessionID);
                        }
                        return true;
                case METHOD.CallbackID_OnOneChatInLeague:
                        {
                            __parseOnOneChatInLeague(callbacker, os, sessionID);
                        }
                        return true;
                case METHOD.CallbackID_OnChatInPrivateFail:
                        {
                            __parseOnChatInPrivateFail(callbacker, os, sessionID);
                        }
                        return true;
                case METHOD.CallbackID_OnOneChatInPrivate:
                        {
                            __parseOnOneChatInPrivate(callbacker, os, sessionID);
                        }
                        return true;
                case METHOD.CallbackID_OnSendBulletin:
                        {
                            __parseOnSendBulletin(callbacker, os, sessionID);
                        }
                        return true;
            }
            // IDs outside this chat group fall through to false; nothing past the ID is read and
            // callbacker is not called.
            return false;
        }
    }
}
