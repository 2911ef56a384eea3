/*
 * Decodes GM and mall management replies from the server into calls on an IReceiveCallback. Parse
 * reads a leading int command id from a fresh VirtualWorld.OutStream and passes the stream to the
 * matching __parse method, which reads any fields and calls one callback with the caller's
 * sessionID. Every OK reply except the mall goods one carries nothing after the id, and every fail
 * reply starts with a message string. Parse returns false, calling nothing, for an id it does not
 * know.
 */
namespace FengShenProtocolClient.GMDeelCallback {

using DalriTra;

    public sealed class ReceiveCallback {
        
        /// <summary>
        /// The stream is not read: this message has no fields after the command id, and the
        /// callback receives only the session id.
        /// </summary>
        public static void __parseOnAddGMOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID) {
            callbacker.OnAddGMOK(sessionID);
        }

        /// <summary>
        /// The only field is the failure message string; no error code comes before it, unlike the
        /// army fail replies.
        /// </summary>
        public static void __parseOnAddGMFail(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID) {
            string msg = os.ReadString();
            callbacker.OnAddGMFail(msg, sessionID);
        }

        /// <summary>
        /// Empty payload, like the GM OK reply.
        /// </summary>
        public static void __parseOnAddBulletinOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID) {
            callbacker.OnAddBulletinOK(sessionID);
        }

        public static void __parseOnAddBulletinFail(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID) {
            string msg = os.ReadString();
            callbacker.OnAddBulletinFail(msg, sessionID);
        }

        /// <summary>
        /// The goods record is read first and the int after it; both the OK and the fail reply end
        /// with mallShowMold, which the callback receives along with the result.
        /// </summary>
        public static void __parseOnGetGoodsInMallOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID) {
            MallItemInfoList goods;
            MallItemInfoList.Read(os, out goods);
            int mallShowMold = os.ReadInt();
            callbacker.OnGetGoodsInMallOK(goods, mallShowMold, sessionID);
        }

        /// <summary>
        /// Fail counterpart of the mall read: a message string, then the same mallShowMold int that
        /// the OK reply carries.
        /// </summary>
        public static void __parseOnGetGoodsInMallFail(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID) {
            string msg = os.ReadString();
            int mallShowMold = os.ReadInt();
            callbacker.OnGetGoodsInMallFail(msg, mallShowMold, sessionID);
        }

        /// <summary>
        /// Takes os without reading it, like the other OK replies that have no fields.
        /// </summary>
        public static void __parseOnGoodsAvailableActionOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID) {
            callbacker.OnGoodsAvailableActionOK(sessionID);
        }

        /// <summary>
        /// One message string, read the same way as the other GM fail replies.
        /// </summary>
        public static void __parseOnGoodsAvailableActionFail(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID) {
            string msg = os.ReadString();
            callbacker.OnGoodsAvailableActionFail(msg, sessionID);
        }

        /// <summary>
        /// No fields follow the id, so nothing is read.
        /// </summary>
        public static void __parseOnChangeGoodsInfoOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID) {
            callbacker.OnChangeGoodsInfoOK(sessionID);
        }

        public static void __parseOnChangeGoodsInfoFail(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID) {
            string msg = os.ReadString();
            callbacker.OnChangeGoodsInfoFail(msg, sessionID);
        }

        /// <summary>
        /// No payload; only the session id reaches the callback.
        /// </summary>
        public static void __parseOnChangeAllHotsGoodsInfoOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID) {
            callbacker.OnChangeAllHotsGoodsInfoOK(sessionID);
        }

        /// <summary>
        /// Reads one message string and passes it on.
        /// </summary>
        public static void __parseOnChangeAllHotsGoodsInfoFail(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID) {
            string msg = os.ReadString();
            callbacker.OnChangeAllHotsGoodsInfoFail(msg, sessionID);
        }

        /// <summary>
        /// Same dispatch as the army Parse: a new stream for each call, one int id, one parser, and
        /// true only when a case matched.
        /// </summary>
        public static bool Parse(IReceiveCallback callbacker, byte[] stream, short sessionID) {
            VirtualWorld.OutStream os = new VirtualWorld.OutStream(stream);
            int cmd = 0;
            cmd = os.ReadInt();
            // Each case hands its parser the stream positioned just after the id.
            switch (cmd)
            {
                case FengShenProtocolClient.METHOD.CallbackID_OnAddGMOK:
                    __parseOnAddGMOK(callbacker, os, sessionID);
                    return true;
                case FengShenProtocolClient.METHOD.CallbackID_OnAddGMFail:
                    __parseOnAddGMFail(callbacker, os, sessionID);
                    return true;
                case FengShenProtocolClient.METHOD.CallbackID_OnAddBulletinOK:
                    __parseOnAddBulletinOK(callbacker, os, sessionID);
                    return true;
                case FengShenProtocolClient.METHOD.CallbackID_OnAddBulletinFail:
                    __parseOnAddBulletinFail(callbacker, os, sessionID);
                    return true;
                case FengShenProtocolClient.METHOD.CallbackID_OnGetGoodsInMallOK:
                    __parseOnGetGoodsInMallOK(callbacker, os, sessionID);
                    return true;
                case FengShenProtocolClient.METHOD.CallbackID_OnGetGoodsInMallFail:
                    __parseOnGetGoodsInMallFail(callbacker, os, sessionID);
                    return true;
                case FengShenProtocolClient.METHOD.CallbackID_OnGoodsAvailableActionOK:
                    __parseOnGoodsAvailableActionOK(callbacker, os, sessionID);
                    return true;
                case FengShenProtocolClient.METHOD.CallbackID_OnGoodsAvailableActionFail:
                    __parseOnGoodsAvailableActionFail(callbacker, os, sessionID);
                    return true;
                case FengShenProtocolClient.METHOD.CallbackID_OnChangeGoodsInfoOK:
                    __parseOnChangeGoodsInfoOK(callbacker, os, sessionID);
                    return true;
                case FengShenProtocolClient.METHOD.CallbackID_OnChangeGoodsInfoFail:
                    __parseOnChangeGoodsInfoFail(callbacker, os, sessionID);
                    return true;
                case FengShenProtocolClient.METHOD.CallbackID_OnChangeAllHotsGoodsInfoOK:
                    __parseOnChangeAllHotsGoodsInfoOK(callbacker, os, sessionID);
                    return true;
                case FengShenProtocolClient.METHOD.CallbackID_OnChangeAllHotsGoodsInfoFail:
                    __parseOnChangeAllHotsGoodsInfoFail(callbacker, os, sessionID);
                    return true;
                // Ids not listed here return false, with no callback called and nothing further
                // read.
                default:
                    return false;
            }
        }
    }
}
