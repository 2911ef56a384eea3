/*
 * Decodes GM reply messages from the server: Parse reads a leading int callback id from the byte
 * buffer, picks the matching static handler, and that handler reads the body fields in a fixed
 * order from the same OutStream before passing them, with the session id, to the matching
 * IReceiveCallback method. The only state shared between Parse and a handler is the OutStream read
 * position, so each handler has to consume the fields in the order the server wrote them.
 * Structured fields are decoded by the Read methods of the Pt types, which continue from wherever
 * the previous read stopped. Parse returns true when the id matched a case and false otherwise,
 * and no callback fires for an unmatched id.
 */
using System;

using VirtualWorld;
using DalriTra;

namespace GmProtocolClient.GmCallback
{
    /// <summary>
    /// Every member is static and the class holds no fields, so a call works only on the OutStream
    /// it is given. The one piece of state passed between calls is that stream's read position,
    /// which Parse has already moved past the callback id before any handler runs.
    /// </summary>
    public sealed class ReceiveCallback
    {
        /// <summary>
        /// Body holds a single string, which is passed on unchanged as the message.
        /// </summary>
        public static void __parseOnGMUpdatePointFightTimeOk(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            // Only one string is read, and nothing checks that the stream is used up afterwards,
            // so any bytes after it are ignored and the callback still fires.
            string msg;
            msg = os.ReadString();

            callbacker.OnGMUpdatePointFightTimeOk(msg, sessionID);
            return;
        }

        /// <summary>
        /// Failure bodies in this class mostly lead with an int error code, then the error text,
        /// then any echoed request fields. Read order has to match the server's write order,
        /// because OutStream has no field markers.
        /// </summary>
        public static void __parseOnGMUpdatePointFightTimeFail(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            // This is the plain two-field failure shape, int code then string text, with no echoed
            // request fields. The send-bulletin, instant-bulletin, reload, quest and rename
            // failures below use it too; only the callback they reach differs.
            int errCode;
            errCode = os.ReadInt();

            string errMsg;
            errMsg = os.ReadString();

            callbacker.OnGMUpdatePointFightTimeFail(errCode, errMsg, sessionID);
            return;
        }

        /// <summary>
        /// The string shutdownTime is read before the int leftSeconds because OutStream is read in
        /// sequence, so reading the int first would take bytes that belong to the string.
        /// leftSeconds goes to the callback as read, so a zero or negative value is not filtered
        /// here.
        /// </summary>
        public static void __parseOnGetServerShutDownTimeOK(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            string shutdownTime;
            shutdownTime = os.ReadString();

            int leftSeconds;
            leftSeconds = os.ReadInt();

            callbacker.OnGetServerShutDownTimeOK(shutdownTime, leftSeconds, sessionID);
            return;
        }

        /// <summary>
        /// Same layout as the get reply, string shutdownTime then int leftSeconds, so both can share one
        /// display path.
        /// </summary>
        public static void __parseOnSetServerShutDownTimeOK(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            string shutdownTime;
            shutdownTime = os.ReadString();

            int leftSeconds;
            leftSeconds = os.ReadInt();

            callbacker.OnSetServerShutDownTimeOK(shutdownTime, leftSeconds, sessionID);
            return;
        }

        /// <summary>
        /// Unlike most failures, the echoed shutdownTime follows the error text, so this handler
        /// reads int, string, string, in that order.
        /// </summary>
        public static void __parseOnSetServerShutDownTimeFail(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            // Both trailing fields are plain strings, so errMsg and the echoed shutdownTime can be
            // told apart only by their position. If the two strings were read the other way round,
            // they would swap places in the callback without any error.
            int errCode;
            errCode = os.ReadInt();

            string errMsg;
            errMsg = os.ReadString();

            string shutdownTime;
            shutdownTime = os.ReadString();

            callbacker.OnSetServerShutDownTimeFail(errCode, errMsg, shutdownTime, sessionID);
            return;
        }

        /// <summary>
        /// The whole body is one PtBulletinList, decoded by its own Read method from the position
        /// just after the callback id. The list's internal layout is set by that type, not by this
        /// handler.
        /// </summary>
        public static void __parseOnSendBulletinList(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            PtBulletinList bulletinList;
            PtBulletinList.Read(os, out bulletinList);

            callbacker.OnSendBulletinList(bulletinList, sessionID);
            return;
        }

        /// <summary>
        /// This uses the same pattern with a single PtBulletinInfo. The decoded bulletin goes
        /// straight to OnSendBulletinOK, with no other fields before or after it.
        /// </summary>
        public static void __parseOnSendBulletinOK(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            PtBulletinInfo bulletin;
            PtBulletinInfo.Read(os, out bulletin);

            callbacker.OnSendBulletinOK(bulletin, sessionID);
            return;
        }

        /// <summary>
        /// This is a two-field failure with no echoed bulletin, unlike the remove failure, which
        /// appends the bulletin id.
        /// </summary>
        public static void __parseOnSendBulletinFail(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            int errCode;
            errCode = os.ReadInt();

            string errMsg;
            errMsg = os.ReadString();

            callbacker.OnSendBulletinFail(errCode, errMsg, sessionID);
            return;
        }

        /// <summary>
        /// The OK body is a single int bulletin id. Here it is the first and only field, while the
        /// failure reply moves it behind the error pair.
        /// </summary>
        public static void __parseOnRemoveBulletinOK(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            int bulletinID;
            bulletinID = os.ReadInt();

            callbacker.OnRemoveBulletinOK(bulletinID, sessionID);
            return;
        }

        /// <summary>
        /// The echoed bulletinID comes after the error text, not first as in the OK reply.
        /// </summary>
        public static void __parseOnRemoveBulletinFail(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            // For example, a body of code, text and then the int 42 calls
            // OnRemoveBulletinFail(code, text, 42, sessionID).
            int errCode;
            errCode = os.ReadInt();

            string errMsg;
            errMsg = os.ReadString();

            int bulletinID;
            bulletinID = os.ReadInt();

            callbacker.OnRemoveBulletinFail(errCode, errMsg, bulletinID, sessionID);
            return;
        }

        /// <summary>
        /// No body fields are read; the stream parameter is there only to keep the handler
        /// signature uniform, so any bytes after the callback id are ignored.
        /// </summary>
        public static void __parseOnSendInstantBulletinOK(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            callbacker.OnSendInstantBulletinOK(sessionID);
            return;
        }

        /// <summary>
        /// This reads the same two fields as the other plain failures: the int code first, then the
        /// error string.
        /// </summary>
        public static void __parseOnSendInstantBulletinFail(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            int errCode;
            errCode = os.ReadInt();

            string errMsg;
            errMsg = os.ReadString();

            callbacker.OnSendInstantBulletinFail(errCode, errMsg, sessionID);
            return;
        }

        /// <summary>
        /// The body is the emperor name and then the ban length in minutes. This code does not
        /// check or convert the value.
        /// </summary>
        public static void __parseOnForbidChatOK(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            // The string name must come off the stream before the int, since the ban length
            // follows the name in the body.
            string emperorName;
            emperorName = os.ReadString();

            int forbidMinutes;
            forbidMinutes = os.ReadInt();

            callbacker.OnForbidChatOK(emperorName, forbidMinutes, sessionID);
            return;
        }

        /// <summary>
        /// Only the ban length is sent, with no emperor name.
        /// </summary>
        public static void __parseOnForbidedChat(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            // The ban length reaches OnForbidedChat exactly as read, so zero or negative values
            // are passed on unchanged.
            int forbidMinutes;
            forbidMinutes = os.ReadInt();

            callbacker.OnForbidedChat(forbidMinutes, sessionID);
            return;
        }

        /// <summary>
        /// The echoed emperorName and forbidMinutes come after the error pair, so a changed ban
        /// request changes the tail of this reply as well.
        /// </summary>
        public static void __parseOnForbidChatFail(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            // For example, code, text, name and then 30 produce OnForbidChatFail(code, text, name,
            // 30, sessionID). The int has to be read last because it sits after the string name.
            int errCode;
            errCode = os.ReadInt();

            string errMsg;
            errMsg = os.ReadString();

            string emperorName;
            emperorName = os.ReadString();

            int forbidMinutes;
            forbidMinutes = os.ReadInt();

            callbacker.OnForbidChatFail(errCode, errMsg, emperorName, forbidMinutes, sessionID);
            return;
        }

        /// <summary>
        /// The OK body is just the emperorName string, with no ban length, unlike the forbid OK
        /// reply.
        /// </summary>
        public static void __parseOnCancelForbidChatOK(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            string emperorName;
            emperorName = os.ReadString();

            callbacker.OnCancelForbidChatOK(emperorName, sessionID);
            return;
        }

        /// <summary>
        /// The layout is error code, then text, then emperorName, the same order used by the kick and army
        /// failures.
        /// </summary>
        public static void __parseOnCancelForbidChatFail(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            int errCode;
            errCode = os.ReadInt();

            string errMsg;
            errMsg = os.ReadString();

            string emperorName;
            emperorName = os.ReadString();

            callbacker.OnCancelForbidChatFail(errCode, errMsg, emperorName, sessionID);
            return;
        }

        /// <summary>
        /// The single int result is passed through without interpretation, and mail uses one result
        /// id rather than an OK/Fail pair. The callback therefore has to decide from the value
        /// itself which results mean success.
        /// </summary>
        public static void __parseGMSendMailResult(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            int result;
            result = os.ReadInt();

            callbacker.GMSendMailResult(result, sessionID);
            return;
        }

        /// <summary>
        /// The body is a single emperorName string, the same one that the failure reply echoes
        /// after its error pair.
        /// </summary>
        public static void __parseOnKickOffOK(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            string emperorName;
            emperorName = os.ReadString();

            callbacker.OnKickOffOK(emperorName, sessionID);
            return;
        }

        /// <summary>
        /// This reply carries no fields, so only the callback id tells the receiver what happened.
        /// Any bytes after the id are left unread.
        /// </summary>
        public static void __parseOnKickedOff(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            callbacker.OnKickedOff(sessionID);
            return;
        }

        /// <summary>
        /// Failure layout: int code, string text, then the echoed emperorName string.
        /// </summary>
        public static void __parseOnKickOffFail(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            int errCode;
            errCode = os.ReadInt();

            string errMsg;
            errMsg = os.ReadString();

            string emperorName;
            emperorName = os.ReadString();

            callbacker.OnKickOffFail(errCode, errMsg, emperorName, sessionID);
            return;
        }

        /// <summary>
        /// The emperorName string must be read before the army list, because PtArmyList.Read starts
        /// where the name ends.
        /// </summary>
        public static void __parseOnGmQueryArmyOK(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            string emperorName;
            emperorName = os.ReadString();

            PtArmyList armyList;
            PtArmyList.Read(os, out armyList);

            callbacker.OnGmQueryArmyOK(emperorName, armyList, sessionID);
            return;
        }

        /// <summary>
        /// The emperorName echo follows the error pair, so the list that the OK reply carries is
        /// absent here.
        /// </summary>
        public static void __parseOnGmQueryArmyFail(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            int errCode;
            errCode = os.ReadInt();

            string errMsg;
            errMsg = os.ReadString();

            string emperorName;
            emperorName = os.ReadString();

            callbacker.OnGmQueryArmyFail(errCode, errMsg, emperorName, sessionID);
            return;
        }

        /// <summary>
        /// armyID is read as a string, unlike bulletin ids, which are ints. Reading it with ReadInt
        /// would take the wrong bytes and misread the body.
        /// </summary>
        public static void __parseOnGmCallbackArmyOK(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            string armyID;
            armyID = os.ReadString();

            callbacker.OnGmCallbackArmyOK(armyID, sessionID);
            return;
        }

        /// <summary>
        /// The error pair comes first, then the string armyID as the last field.
        /// </summary>
        public static void __parseOnGmCallbackArmyFail(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            int errCode;
            errCode = os.ReadInt();

            string errMsg;
            errMsg = os.ReadString();

            string armyID;
            armyID = os.ReadString();

            callbacker.OnGmCallbackArmyFail(errCode, errMsg, armyID, sessionID);
            return;
        }

        /// <summary>
        /// Both fields are strings, read as emperorName then generalName. A swapped read would hand
        /// each name in the other's place without any error.
        /// </summary>
        public static void __parseOnGmCallbackGeneralOK(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            string emperorName;
            emperorName = os.ReadString();

            string generalName;
            generalName = os.ReadString();

            callbacker.OnGmCallbackGeneralOK(emperorName, generalName, sessionID);
            return;
        }

        /// <summary>
        /// The error pair comes first, then the same two names in the order used by the OK reply.
        /// </summary>
        public static void __parseOnGmCallbackGeneralFail(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            int errCode;
            errCode = os.ReadInt();

            string errMsg;
            errMsg = os.ReadString();

            string emperorName;
            emperorName = os.ReadString();

            string generalName;
            generalName = os.ReadString();

            callbacker.OnGmCallbackGeneralFail(errCode, errMsg, emperorName, generalName, sessionID);
            return;
        }

        /// <summary>
        /// There is no body to read; the callback receives only the session id.
        /// </summary>
        public static void __parseOnReloadGoodsOK(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            callbacker.OnReloadGoodsOK(sessionID);
            return;
        }

        /// <summary>
        /// This reply uses the plain two-field failure, int code then string text.
        /// </summary>
        public static void __parseOnReloadGoodsFail(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            int errCode;
            errCode = os.ReadInt();

            string errMsg;
            errMsg = os.ReadString();

            callbacker.OnReloadGoodsFail(errCode, errMsg, sessionID);
            return;
        }

        /// <summary>
        /// There is no body to read; the callback receives only the session id.
        /// </summary>
        public static void __parseOnReloadDirtyWordsOK(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            callbacker.OnReloadDirtyWordsOK(sessionID);
            return;
        }

        /// <summary>
        /// This reply uses the plain two-field failure, int code then string text.
        /// </summary>
        public static void __parseOnReloadDirtyWordsFail(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            int errCode;
            errCode = os.ReadInt();

            string errMsg;
            errMsg = os.ReadString();

            callbacker.OnReloadDirtyWordsFail(errCode, errMsg, sessionID);
            return;
        }

        /// <summary>
        /// The int presentGoodsID comes before presentNum. Both are plain ints read in order, so reversing
        /// the reads would silently swap the id and the count.
        /// </summary>
        public static void __parseOnPresendGoodsOK(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            // The recipient is identified by an account name string, where most other replies here
            // use emperorName. It comes first, ahead of the two ints.
            string accountName;
            accountName = os.ReadString();

            int presentGoodsID;
            presentGoodsID = os.ReadInt();

            int presentNum;
            presentNum = os.ReadInt();

            callbacker.OnPresendGoodsOK(accountName, presentGoodsID, presentNum, sessionID);
            return;
        }

        /// <summary>
        /// The failure carries the code and text, then the same three fields as the OK body in the
        /// same order. For example, code, text, account, 1001 and 5 call OnPresendGoodsFail(code,
        /// text, account, 1001, 5, sessionID).
        /// </summary>
        public static void __parseOnPresendGoodsFail(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            int errCode;
            errCode = os.ReadInt();

            string errMsg;
            errMsg = os.ReadString();

            string accountName;
            accountName = os.ReadString();

            int presentGoodsID;
            presentGoodsID = os.ReadInt();

            int presentNum;
            presentNum = os.ReadInt();

            callbacker.OnPresendGoodsFail(errCode, errMsg, accountName, presentGoodsID, presentNum, sessionID);
            return;
        }

        /// <summary>
        /// This reads the same three fields in the same order as __parseOnPresendGoodsOK, and Parse
        /// tells the two apart only by callback id.
        /// </summary>
        public static void __parseOnPresendGoods2OK(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            string accountName;
            accountName = os.ReadString();

            int presentGoodsID;
            presentGoodsID = os.ReadInt();

            int presentNum;
            presentNum = os.ReadInt();

            callbacker.OnPresendGoods2OK(accountName, presentGoodsID, presentNum, sessionID);
            return;
        }

        /// <summary>
        /// This mirrors __parseOnPresendGoodsFail field for field: code, text, account, goods id,
        /// count.
        /// </summary>
        public static void __parseOnPresendGoods2Fail(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            int errCode;
            errCode = os.ReadInt();

            string errMsg;
            errMsg = os.ReadString();

            string accountName;
            accountName = os.ReadString();

            int presentGoodsID;
            presentGoodsID = os.ReadInt();

            int presentNum;
            presentNum = os.ReadInt();

            callbacker.OnPresendGoods2Fail(errCode, errMsg, accountName, presentGoodsID, presentNum, sessionID);
            return;
        }

        /// <summary>
        /// The body is a single bool read with ReadBool, and it is passed to the callback as read.
        /// </summary>
        public static void __parseOnQueryConsumeGoodsInWorldChatOK(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            bool consumeGoods;
            consumeGoods = os.ReadBool();

            callbacker.OnQueryConsumeGoodsInWorldChatOK(consumeGoods, sessionID);
            return;
        }

        /// <summary>
        /// This uses the same single-bool body as the query reply but goes to a different callback
        /// method.
        /// </summary>
        public static void __parseOnSetConsumeGoodsInWorldChatOK(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            bool consumeGoods;
            consumeGoods = os.ReadBool();

            callbacker.OnSetConsumeGoodsInWorldChatOK(consumeGoods, sessionID);
            return;
        }

        /// <summary>
        /// The echoed consumeGoods flag is the last field, after the error text.
        /// </summary>
        public static void __parseOnSetConsumeGoodsInWorldChatFail(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            int errCode;
            errCode = os.ReadInt();

            string errMsg;
            errMsg = os.ReadString();

            bool consumeGoods;
            consumeGoods = os.ReadBool();

            callbacker.OnSetConsumeGoodsInWorldChatFail(errCode, errMsg, consumeGoods, sessionID);
            return;
        }

        /// <summary>
        /// The layout is a string name, then a list decoded by PtGeneralList.Read, the same
        /// name-then-list order as the army query. The list read starts exactly where the name
        /// ends.
        /// </summary>
        public static void __parseOnGmQueryGeneralOK(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            string emperorName;
            emperorName = os.ReadString();

            PtGeneralList generalList;
            PtGeneralList.Read(os, out generalList);

            callbacker.OnGmQueryGeneralOK(emperorName, generalList, sessionID);
            return;
        }

        /// <summary>
        /// Failure layout: the error pair, then the echoed emperorName string.
        /// </summary>
        public static void __parseOnGmQueryGeneralFail(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            int errCode;
            errCode = os.ReadInt();

            string errMsg;
            errMsg = os.ReadString();

            string emperorName;
            emperorName = os.ReadString();

            callbacker.OnGmQueryGeneralFail(errCode, errMsg, emperorName, sessionID);
            return;
        }

        /// <summary>
        /// Two structured values are read back to back. The city list read starts where the emperor
        /// record ends, so both Read methods must agree with the server on the length of the
        /// emperor record or the city list will be misread.
        /// </summary>
        public static void __parseOnGmQueryEmperorOK(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            PtEmperorInfoV2 emperor;
            PtEmperorInfoV2.Read(os, out emperor);

            PtCityListV2 cityList;
            PtCityListV2.Read(os, out cityList);

            callbacker.OnGmQueryEmperorOK(emperor, cityList, sessionID);
            return;
        }

        /// <summary>
        /// Although the OK reply has no emperorName, the failure sends one after the error pair.
        /// </summary>
        public static void __parseOnGmQueryEmperorFail(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            int errCode;
            errCode = os.ReadInt();

            string errMsg;
            errMsg = os.ReadString();

            string emperorName;
            emperorName = os.ReadString();

            callbacker.OnGmQueryEmperorFail(errCode, errMsg, emperorName, sessionID);
            return;
        }

        /// <summary>
        /// There is no body to read; the callback receives only the session id.
        /// </summary>
        public static void __parseOnGmUpdateQuestOK(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            callbacker.OnGmUpdateQuestOK(sessionID);
            return;
        }

        /// <summary>
        /// This reply uses the plain two-field failure, int code then string text.
        /// </summary>
        public static void __parseOnGmUpdateQuestFail(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            int errCode;
            errCode = os.ReadInt();

            string errMsg;
            errMsg = os.ReadString();

            callbacker.OnGmUpdateQuestFail(errCode, errMsg, sessionID);
            return;
        }

        /// <summary>
        /// There is no body to read; the callback receives only the session id.
        /// </summary>
        public static void __parseOnGmReleaseCaptiveGeneralOK(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            callbacker.OnGmReleaseCaptiveGeneralOK(sessionID);
            return;
        }

        /// <summary>
        /// The only failure here with no int code: its body is just the error text.
        /// </summary>
        public static void __parseOnGmReleaseCaptiveGeneralFail(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            // Because there is no int first, the first bytes after the callback id belong to the
            // string. Reading this body with the usual code-then-text order would misread it.
            string errMsg;
            errMsg = os.ReadString();

            callbacker.OnGmReleaseCaptiveGeneralFail(errMsg, sessionID);
            return;
        }

        /// <summary>
        /// This failure is declared before its OK counterpart, but order within the class does not
        /// matter, because Parse selects handlers by id.
        /// </summary>
        public static void __parseOnGMChangePlayerCityNameFail(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            int errCode;
            errCode = os.ReadInt();

            string errMsg;
            errMsg = os.ReadString();

            callbacker.OnGMChangePlayerCityNameFail(errCode, errMsg, sessionID);
            return;
        }

        /// <summary>
        /// There is no body to read; the callback receives only the session id.
        /// </summary>
        public static void __parseOnGMChangePlayerCityNameOK(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            callbacker.OnGMChangePlayerCityNameOK(sessionID);
            return;
        }
        
        /// <summary>
        /// This reply uses the plain two-field failure, int code then string text.
        /// </summary>
        public static void __parseOnGMChangePlayerFlagNameFail(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            int errCode;
            errCode = os.ReadInt();

            string errMsg;
            errMsg = os.ReadString();

            callbacker.OnGMChangePlayerFlagNameFail(errCode, errMsg, sessionID);
            return;
        }

        /// <summary>
        /// There is no body to read; the callback receives only the session id.
        /// </summary>
        public static void __parseOnGMChangePlayerFlagNameOK(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            callbacker.OnGMChangePlayerFlagNameOK(sessionID);
            return;
        }
        
        /// <summary>
        /// This reply uses the plain two-field failure, int code then string text.
        /// </summary>
        public static void __parseOnGMChangeGeneralShowNameFail(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            int errCode;
            errCode = os.ReadInt();

            string errMsg;
            errMsg = os.ReadString();
            callbacker.OnGMChangeGeneralShowNameFail(errCode, errMsg, sessionID);
            return;
        }
        /// <summary>
        /// There is no body to read; the callback receives only the session id.
        /// </summary>
        public static void __parseOnGMChangeGeneralShowNameOK(IReceiveCallback callbacker, OutStream os, Int16 sessionID)
        {
            callbacker.OnGMChangeGeneralShowNameOK(sessionID);
            return;
        }
        

        /// <summary>
        /// Parse wraps the buffer in an OutStream, reads one int as the callback id and passes that
        /// same stream to the chosen handler, so the handler continues right after the id. It
        /// returns true once the handler returns. Exceptions thrown by the stream reads or by the
        /// callback are not caught here and reach the caller.
        /// </summary>
        public static Boolean Parse(IReceiveCallback callbacker,
                                    byte[] stream, Int16 sessionID)
        {
            // The callback id is the first value read from this stream, so the server must place
            // it ahead of every body.
            OutStream os = new OutStream(stream);
            int type = -1;
            type = os.ReadInt();
            // Case labels must be distinct compile-time constants, so two METHOD ids with the same
            // value would fail to compile rather than route wrongly. Each case returns straight
            // after its handler, so no case falls through to another.
            switch (type)
            {
                case METHOD.CallbackID_OnGMUpdatePointFightTimeOk:
                    __parseOnGMUpdatePointFightTimeOk(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnGMUpdatePointFightTimeFail:
                    __parseOnGMUpdatePointFightTimeFail(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnGetServerShutDownTimeOK:
                    __parseOnGetServerShutDownTimeOK(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnSetServerShutDownTimeOK:
                    __parseOnSetServerShutDownTimeOK(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnSetServerShutDownTimeFail:
                    __parseOnSetServerShutDownTimeFail(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnSendBulletinList:
                    __parseOnSendBulletinList(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnSendBulletinOK:
                    __parseOnSendBulletinOK(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnSendBulletinFail:
                    __parseOnSendBulletinFail(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnRemoveBulletinOK:
                    __parseOnRemoveBulletinOK(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnRemoveBulletinFail:
                    __parseOnRemoveBulletinFail(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnSendInstantBulletinOK:
                    __parseOnSendInstantBulletinOK(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnSendInstantBulletinFail:
                    __parseOnSendInstantBulletinFail(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnForbidChatOK:
                    __parseOnForbidChatOK(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnForbidedChat:
                    __parseOnForbidedChat(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnForbidChatFail:
                    __parseOnForbidChatFail(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnCancelForbidChatOK:
                    __parseOnCancelForbidChatOK(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnCancelForbidChatFail:
                    __parseOnCancelForbidChatFail(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_GMSendMailResult:
                    __parseGMSendMailResult(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnKickOffOK:
                    __parseOnKickOffOK(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnKickedOff:
                    __parseOnKickedOff(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnKickOffFail:
                    __parseOnKickOffFail(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnGmQueryArmyOK:
                    __parseOnGmQueryArmyOK(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnGmQueryArmyFail:
                    __parseOnGmQueryArmyFail(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnGmCallbackArmyOK:
                    __parseOnGmCallbackArmyOK(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnGmCallbackArmyFail:
                    __parseOnGmCallbackArmyFail(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnGmCallbackGeneralOK:
                    __parseOnGmCallbackGeneralOK(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnGmCallbackGeneralFail:
                    __parseOnGmCallbackGeneralFail(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnReloadGoodsOK:
                    __parseOnReloadGoodsOK(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnReloadGoodsFail:
                    __parseOnReloadGoodsFail(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnReloadDirtyWordsOK:
                    __parseOnReloadDirtyWordsOK(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnReloadDirtyWordsFail:
                    __parseOnReloadDirtyWordsFail(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnPresendGoodsOK:
                    __parseOnPresendGoodsOK(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnPresendGoodsFail:
                    __parseOnPresendGoodsFail(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnPresendGoods2OK:
                    __parseOnPresendGoods2OK(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnPresendGoods2Fail:
                    __parseOnPresendGoods2Fail(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnQueryConsumeGoodsInWorldChatOK:
                    __parseOnQueryConsumeGoodsInWorldChatOK(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnSetConsumeGoodsInWorldChatOK:
                    __parseOnSetConsumeGoodsInWorldChatOK(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnSetConsumeGoodsInWorldChatFail:
                    __parseOnSetConsumeGoodsInWorldChatFail(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnGmQueryGeneralOK:
                    __parseOnGmQueryGeneralOK(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnGmQueryGeneralFail:
                    __parseOnGmQueryGeneralFail(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnGmQueryEmperorOK:
                    __parseOnGmQueryEmperorOK(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnGmQueryEmperorFail:
                    __parseOnGmQueryEmperorFail(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnGmUpdateQuestOK:
                    __parseOnGmUpdateQuestOK(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnGmUpdateQuestFail:
                    __parseOnGmUpdateQuestFail(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnGmReleaseCaptiveGeneralOK:
                    __parseOnGmReleaseCaptiveGeneralOK(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnGmReleaseCaptiveGeneralFail:
                    __parseOnGmReleaseCaptiveGeneralFail(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnGMChangePlayerCityNameFail:
                    __parseOnGMChangePlayerCityNameFail(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnGMChangePlayerCityNameOK:
                    __parseOnGMChangePlayerCityNameOK(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnGMChangePlayerFlagNameFail:
                    __parseOnGMChangePlayerFlagNameFail(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnGMChangePlayerFlagNameOK:
                    __parseOnGMChangePlayerFlagNameOK(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnGMChangeGeneralShowNameFail:
                    __parseOnGMChangeGeneralShowNameFail(callbacker, os, sessionID);
                    return true;

                case METHOD.CallbackID_OnGMChangeGeneralShowNameOK:
                    __parseOnGMChangeGeneralShowNameOK(callbacker, os, sessionID);
                    return true;
            }
            // This is reached only when the id matched none of the cases above. Nothing after the
            // id has been read and the callback object was not touched, so the caller has only the
            // false return to go on.
            return false;
        }
    }
}
