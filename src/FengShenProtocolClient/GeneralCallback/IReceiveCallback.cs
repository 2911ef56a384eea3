/*
 * Declares the callbacks for general-related results: listing generals in a city's hotel or in the
 * city, recruiting, firing, releasing captives, setting the city guard, renaming, upgrading,
 * washing and saving points, using cimelia, largess and soldier allotment. Most operations come as
 * OK and Fail pairs; Fail carries an integer error code and message, and most also echo the city
 * ID and general name. OnSendGeneralCumulateEffect stands alone with no Fail counterpart. The
 * System import serves the String parameter of OnGeneralAllotSoldierOK.
 */
using System;
using DalriTra;

namespace FengShenProtocolClient.GeneralCallback
{
    //武将相关回调
    public interface IReceiveCallback
    {
        void OnRequestGetGeneralsInHotelOK(int cityID, PtGeneralList generalList, short	sessionID);
        void OnRequestGetGeneralsInHotelFail(int errCode, string errMsg, int cityID, short	sessionID);

        void OnRequestRecruitInHotelGeneralOK(int cityID, PtGeneralInfo general, short sessionID);
        void OnRequestRecruitInHotelGeneralFail(int errCode, string errMsg, int cityID,string generalName, short sessionID);

        void OnRequestRecruitCaptivedGeneralOK(int cityID, PtGeneralInfo general, short sessionID);
        void OnRequestRecruitCaptivedGeneralFail(int errCode, string errMsg, int cityID, string generalName, short sessionID);

        void OnRequestFireGeneralOK(int cityID, string generalName, short	sessionID);
        void OnRequestFireGeneralFail(int errCode, string errMsg, int cityID,string generalName, short	sessionID);

        void OnRequestReleaseCaptivedGeneralOK(int cityID, string generalName,short sessionID);
        void OnRequestReleaseCaptivedGeneralFail(int errCode, string errMsg,int cityID,string generalName, short sessionID);

        void OnRequestSetCityGuardOK(int cityID, string cityGuardName, short sessionID);
        void OnRequestSetCityGuardFail(int errCode, string errMsg,int cityID,string cityGuardName, short sessionID);

        void OnChangeGeneralNameOK(int cityID, string generalName, string newShowName,short sessionID);
        /// <summary>
        /// Unlike the other failures here, the rename failure carries no city ID or general name,
        /// so a receiver must keep the pending request to know which general it concerned.
        /// </summary>
        void OnChangeGeneralNameFail(int errCode, string errMsg,short sessionID);

        void OnRequestGetGeneralsOK(int cityID, PtGeneralList generalList, short sessionID);
        void OnRequestGetGeneralsFail(int errCode, string errMsg,int cityID, short sessionID);

        void OnGeneralUpgradeOK(int cityID, PtGeneralInfo generalInfo, short sessionID);
        void OnGeneralUpgradeFail(int errCode, string errMsg,int cityID,string generalName, short sessionID);

        /// <summary>
        /// Success reports which cimelia item was spent and how many, alongside the updated
        /// general.
        /// </summary>
        void OnGeneralWashPointOK(int cityID,PtGeneralInfo generalInfo,int cimeliaID,int consumeNum, short sessionID);
        void OnGeneralWashPointFail(int errCode, string errMsg,int cityID,string generalName, short sessionID);

        void OnGeneralSavePointOK(int cityID, PtGeneralInfo generalInfo, short sessionID);
        void OnGeneralSavePointFail(int errCode, string errMsg, int cityID, string generalName, short sessionID);

        void OnSendGeneralCumulateEffect(string generalName, PtCumulateEffectList cumulateEffectList, short sessionID);

        void OnGeneralUseCimeliaOK(int cityID, PtGeneralInfo generalInfo, int cimeliaID, int consumeNum, short sessionID);
        void OnGeneralUseCimeliaFail(int errCode, string errMsg, int cityID, string generalName, int cimeliaID, short sessionID);

        /// <summary>
        /// Success also carries an expiry time, which arrives as a string rather than a date type.
        /// </summary>
        void OnGeneralLargessOK(int cityID, PtGeneralInfo generalInfo, int largessID, int consumeNum, string expireTime, short sessionID);
        void OnGeneralLargessFail(int errCode, string errMsg, int cityID, string generalName, int largessID, short sessionID);

        /// <summary>
        /// Success reports the soldier type and count the general now leads, whether supply is
        /// automatic, and the current city count of both the previously led soldier type and the
        /// new one.
        /// </summary>
        void OnGeneralAllotSoldierOK(int cityID, String generalName, int leadSoldierID, int leadSoldierNum, bool autoSupplySoldier, int lastLeadCitySoldierID, int lastLeadCitySoldierCurrNum, int newLeadCitySoldierCurrNum, short sessionID);
        void OnGeneralAllotSoldierFail(int errCode, string errMsg, int cityID, string generalName, short sessionID);
    }
}
