/*
 * Declares callbacks for GM tool results: fight-time updates, server shutdown time, bulletins,
 * chat bans, mail, kicks, army and general queries and recalls, reloads of goods and word lists,
 * goods gifts, world chat cost, emperor queries, quest updates, captive release and renames. Most
 * actions come as OK and Fail pairs whose Fail passes an error code and message and often echoes
 * the request's key, such as an emperor, army or account name. OnForbidedChat, OnKickedOff,
 * OnSendBulletinList and GMSendMailResult have no OK or Fail form.
 */
using DalriTra;

namespace GmProtocolClient.GmCallback
{
    public interface IReceiveCallback
    {
        void OnGMUpdatePointFightTimeOk(string Msg, short sessionID);
        void OnGMUpdatePointFightTimeFail(int errCode, string errMsg, short sessionID);
        /// <summary>
        /// Shutdown time arrives both as a string and as remaining seconds; the get call has no
        /// failure path.
        /// </summary>
        void OnGetServerShutDownTimeOK(string shutdownTime, int leftSeconds, short sessionID);
        void OnSetServerShutDownTimeOK(string shutdownTime, int leftSeconds, short sessionID);
        /// <summary>
        /// Failure echoes the requested shutdown time string.
        /// </summary>
        void OnSetServerShutDownTimeFail(int errCode, string errMsg, string shutdownTime, short sessionID);

        void OnSendBulletinList(PtBulletinList bulletinList, short sessionID);
        void OnSendBulletinOK(PtBulletinInfo bulletin, short sessionID);
        void OnSendBulletinFail(int errCode, string errMsg, short sessionID);
        void OnRemoveBulletinOK(int bulletinID, short sessionID);
        /// <summary>
        /// Failure echoes the bulletin ID so it can be matched to the removal request.
        /// </summary>
        void OnRemoveBulletinFail(int errCode, string errMsg,int bulletinID, short sessionID);
        
        void OnSendInstantBulletinOK(short sessionID);
        void OnSendInstantBulletinFail(int errCode, string errMsg, short sessionID);
        void OnForbidChatOK(string emperorName,int forbidMinutes, short sessionID);
        /// <summary>
        /// Unlike OnForbidChatOK, this carries only the ban length and no emperor name.
        /// </summary>
        void OnForbidedChat(int forbidMinutes, short sessionID);
        void OnForbidChatFail(int errCode, string errMsg, string emperorName,int forbidMinutes,short sessionID);
        void OnCancelForbidChatOK(string emperorName,short sessionID);
        void OnCancelForbidChatFail(int errCode, string errMsg,string emperorName, short sessionID);
        /// <summary>
        /// Mail sending reports one integer result rather than an OK and Fail pair.
        /// </summary>
        void GMSendMailResult(int Result,short sessionID);
        void OnKickOffOK(string emperorName, short sessionID);
        /// <summary>
        /// Carries only the session ID, unlike OnKickOffOK, which names the emperor.
        /// </summary>
        void OnKickedOff(short sessionID);
        void OnKickOffFail(int errCode, string errMsg,string emperorName, short sessionID);

        void OnGmQueryArmyOK(string emperorName, PtArmyList armyList, short sessionID);
        void OnGmQueryArmyFail(int errCode, string errMsg,string emperorName, short sessionID);

        void OnGmCallbackArmyOK(string armyID, short sessionID);
        void OnGmCallbackArmyFail(int errCode, string errMsg,string armyID, short sessionID);

        void OnGmCallbackGeneralOK(string emperorName, string generalName, short sessionID);
        void OnGmCallbackGeneralFail(int errCode, string errMsg, string emperorName,string generalName, short sessionID);
        
        void OnReloadGoodsOK(short sessionID);
        void OnReloadGoodsFail(int errCode, string errMsg, short sessionID);
        void OnReloadDirtyWordsOK(short sessionID);
        void OnReloadDirtyWordsFail(int errCode, string errMsg, short sessionID);

        void OnPresendGoodsOK(string accountName,int presentGoodsID,int presentNum, short sessionID);
        void OnPresendGoodsFail(int errCode, string errMsg, string accountName, int presentGoodsID, int presentNum, short sessionID);

        /// <summary>
        /// The 2 variant has the same parameters as OnPresendGoodsOK and OnPresendGoodsFail.
        /// </summary>
        void OnPresendGoods2OK(string accountName, int presentGoodsID, int presentNum, short sessionID);
        void OnPresendGoods2Fail(int errCode, string errMsg, string accountName, int presentGoodsID, int presentNum, short sessionID);

        /// <summary>
        /// Querying the world chat setting has no failure call; setting it does, echoing the
        /// requested flag.
        /// </summary>
        void OnQueryConsumeGoodsInWorldChatOK(bool consumeGoods,short sessionID);
        void OnSetConsumeGoodsInWorldChatOK(bool consumeGoods, short sessionID);
        void OnSetConsumeGoodsInWorldChatFail(int errCode, string errMsg, bool consumeGoods, short sessionID);

        void OnGmQueryGeneralOK(string emperorName, PtGeneralList generalList, short sessionID);
        void OnGmQueryGeneralFail(int errCode, string errMsg, string emperorName, short sessionID);

        /// <summary>
        /// Uses the V2 emperor and city list types, not the ones passed to the login callbacks.
        /// </summary>
        void OnGmQueryEmperorOK(PtEmperorInfoV2 emperor, PtCityListV2 cityList, short sessionID);
        void OnGmQueryEmperorFail(int errCode, string errMsg, string emperorName, short sessionID);

        void OnGmUpdateQuestOK(short sessionID);
        void OnGmUpdateQuestFail(int errCode, string errMsg, short sessionID);

        void OnGmReleaseCaptiveGeneralOK(short sessionID);
        /// <summary>
        /// This failure has no error code, only a message.
        /// </summary>
        void OnGmReleaseCaptiveGeneralFail( string errMsg, short sessionID);

        /// <summary>
        /// Fail is declared before OK in these three rename pairs, and neither call echoes the
        /// target name.
        /// </summary>
        void OnGMChangePlayerCityNameFail(int errCode, string errMsg, short sessionID);
        void OnGMChangePlayerCityNameOK(short sessionID);

        void OnGMChangePlayerFlagNameFail(int errCode, string errMsg, short sessionID);
        void OnGMChangePlayerFlagNameOK(short sessionID);

        void OnGMChangeGeneralShowNameFail(int errCode, string errMsg, short sessionID);
        void OnGMChangeGeneralShowNameOK(short sessionID);
    }
}
