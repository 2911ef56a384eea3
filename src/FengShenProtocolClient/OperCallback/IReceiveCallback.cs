/*
 * Declares the callbacks for emperor and city operations: renaming the emperor, flag and city,
 * changing player status, adjusting open, tax and depot save rates, appeasement and levies. Each
 * operation has an OK and a Fail call, and every Fail carries only an error code, message and
 * session ID, so a receiver must remember which city a failed request targeted.
 */
using DalriTra;

namespace FengShenProtocolClient.OperCallback
{
    //操作相关回调
    public interface IReceiveCallback
    {
        /// <summary>
        /// Renames report the cimelia item spent and its amount.
        /// </summary>
        void OnChangeEmperorNameOK(string newEmperorName,int cimeliaID,int cimeliaConsumeNum,short sessionID);
        void OnChangeEmperorNameFail(int errCode,string errMsg,short sessionID);
        void OnChangeFlagNameOK(string newFlagName,int cimeliaID,int cimeliaConsumeNum, short sessionID);
        void OnChangeFlagNameFail(int errCode, string errMsg, short sessionID);
        /// <summary>
        /// Success reports the new status byte, a count, the end time as a string, remaining money,
        /// and the cimelia item spent with its amount.
        /// </summary>
        void OnChangePlayerStatusOK(byte newPlayerStatus, int num, string playerStatusEndTime, int leftMoney,int cimeliaID,int cimeliaConsumeNum, short sessionID);
        void OnChangePlayerStatusFail(int errCode, string errMsg, short sessionID);
        void OnChangeCityNameOK(int cityID, string newCityName, short sessionID);
        void OnChangeCityNameFail(int errCode, string errMsg, short sessionID);
        void OnModifyOpenRateOK(int cityID, int foodOpenRate, int woodOpenRate, int stoneOpenRate, int ironOpenRate, short sessionID);
        void OnModifyOpenRateFail(int errCode, string errMsg, short sessionID);
        void OnModifyTaxRateOK(int cityID, int taxRate, short sessionID);
        void OnModifyTaxRateFail(int errCode, string errMsg, short sessionID);
        void OnAppeasePeopleOK(int cityID,byte appeaseOper, short sessionID);
        void OnAppeasePeopleFail(int errCode, string errMsg, short sessionID);
        /// <summary>
        /// Success returns the current morale and current amount of the levied resource.
        /// </summary>
        void OnLevyResourceOK(int cityID, int resourceID, int currMorale, int currResourceNum, short sessionID);
        void OnLevyResourceFail(int errCode, string errMsg, short sessionID);

        void OnModifyDepotSaveRateOK(int cityID, byte depotPosition, int foodSaveRate, int woodSaveRate, int stoneSaveRate, int ironSaveRate, short sessionID);
        void OnModifyDepotSaveRateFail(int errCode, string errMsg, short sessionID);
    }
}
