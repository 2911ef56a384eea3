using DalriTra;
using VirtualWorld;

namespace FengShenProtocolClient.MilitaryCallback
{
    /// <summary>
    /// Decodes military replies (favorites, injured and fleeing soldiers, defence tactics, spy
    /// queue, cities and fields) and passes each to the matching IReceiveCallback method. Fields
    /// are read strictly in wire order.
    /// </summary>
    public sealed class ReceiveCallback
    {
        public static void __parseOnDeleteFavoriteOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int oldFavoriteID;
            oldFavoriteID = os.ReadInt();
            int newFavoriteID;
            newFavoriteID = os.ReadInt();
            int newFavoriteIndex;
            newFavoriteIndex = os.ReadInt();
            callbacker.OnDeleteFavoriteOK(oldFavoriteID, newFavoriteID, newFavoriteIndex, sessionID);
        }
        /// <summary>
        /// The two new favorite values come after reason and code, so the failure reply has the
        /// same trailing pair as the success reply.
        /// </summary>
        public static void __parseOnDeleteFavoriteFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int oldFavoriteID;
            oldFavoriteID = os.ReadInt();
            string reason;
            reason = os.ReadString();
            int code;
            code = os.ReadInt();
            int newFavoriteID;
            newFavoriteID = os.ReadInt();
            int newFavoriteIndex;
            newFavoriteIndex = os.ReadInt();
            callbacker.OnDeleteFavoriteFail(oldFavoriteID, reason, code, newFavoriteID,
                                            newFavoriteIndex, sessionID);
        }
        public static void __parseOnTreatInjuredSoldierOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int price;
            price = os.ReadInt();
            int grow;
            grow = os.ReadInt();
            callbacker.OnTreatInjuredSoldierOK(price, grow, sessionID);
        }
        /// <summary>
        /// The leading int here is read into errorID, not into an id of the request.
        /// </summary>
        public static void __parseOnTreatInjuredSoldierFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int errorID;
            errorID = os.ReadInt();
            string message;
            message = os.ReadString();
            int code;
            code = os.ReadInt();
            callbacker.OnTreatInjuredSoldierFail(errorID, message, code, sessionID);
        }
        public static void __parseOnSuasiveFleeSoldierOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int surrenderCost;
            surrenderCost = os.ReadInt();
            int surrenderRate;
            surrenderRate = os.ReadInt();
            callbacker.OnSuasiveFleeSoldierOK(surrenderCost, surrenderRate, sessionID);
        }
        public static void __parseOnSuasiveFleeSoldierFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int fleeSoldierType;
            fleeSoldierType = os.ReadInt();
            string fleeReason;
            fleeReason = os.ReadString();
            int code;
            code = os.ReadInt();
            callbacker.OnSuasiveFleeSoldierFail(fleeSoldierType, fleeReason, code, sessionID);
        }
        public static void __parseOnSetDefenceTacticsOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int cityID;
            cityID = os.ReadInt();
            PtCityDefenceTacticsList citySoldierTactic;
            PtCityDefenceTacticsList.Read(os, out citySoldierTactic);
            callbacker.OnSetDefenceTacticsOK(cityID, citySoldierTactic, sessionID);
        }
        public static void __parseOnSetDefenceTacticsFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int cityID;
            cityID = os.ReadInt();
            string reason;
            reason = os.ReadString();
            int code;
            code = os.ReadInt();
            callbacker.OnSetDefenceTacticsFail(cityID, reason, code, sessionID);
        }
        public static void __parseOnResumeSpyQueueOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int waitRound;
            waitRound = os.ReadInt();
            int nowMilitaryPoints;
            nowMilitaryPoints = os.ReadInt();
            int costThisTime;
            costThisTime = os.ReadInt();
            callbacker.OnResumeSpyQueueOK(waitRound, nowMilitaryPoints, costThisTime,
                                          sessionID);
        }
        /// <summary>
        /// Layout is int, string, int; the leading value is read into code and the trailing one
        /// into detail.
        /// </summary>
        public static void __parseOnResumeSpyQueueFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int code;
            code = os.ReadInt();
            string description;
            description = os.ReadString();
            int detail;
            detail = os.ReadInt();
            callbacker.OnResumeSpyQueueFail(code, description, detail, sessionID);
        }
        public static void __parseOnGiveupCityOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int cityIndex;
            cityIndex = os.ReadInt();
            PtMapFieldInfo fieldInfo;
            PtMapFieldInfo.Read(os, out fieldInfo);
            callbacker.OnGiveupCityOK(cityIndex, fieldInfo, sessionID);
        }
        /// <summary>
        /// Field order is code, then city index, then count; this differs from the failure replies,
        /// which put a string after the first int.
        /// </summary>
        public static void __parseOnLairdCityMiss(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int code;
            code = os.ReadInt();
            int cityIndex;
            cityIndex = os.ReadInt();
            int universalCount;
            universalCount = os.ReadInt();
            callbacker.OnLairdCityMiss(code, cityIndex, universalCount, sessionID);
        }
        public static void __parseOnEnslaveCityMiss(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int code;
            code = os.ReadInt();
            int cityIndex;
            cityIndex = os.ReadInt();
            int universalCount;
            universalCount = os.ReadInt();
            callbacker.OnEnslaveCityMiss(code, cityIndex, universalCount, sessionID);
        }
        public static void __parseOnGiveupCityFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int code;
            code = os.ReadInt();
            string description;
            description = os.ReadString();
            int errorCode;
            errorCode = os.ReadInt();
            callbacker.OnGiveupCityFail(code, description, errorCode, sessionID);
        }
        public static void __parseOnGiveupFieldOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int cityIndex;
            cityIndex = os.ReadInt();
            PtMapFieldInfo fieldInfo;
            PtMapFieldInfo.Read(os, out fieldInfo);
            callbacker.OnGiveupFieldOK(cityIndex, fieldInfo, sessionID);
        }
        /// <summary>
        /// Besides code, description and errorCode, this failure reply also carries a city index
        /// and a related id at the end.
        /// </summary>
        public static void __parseOnGiveupFieldFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int code;
            code = os.ReadInt();
            string description;
            description = os.ReadString();
            int errorCode;
            errorCode = os.ReadInt();
            int cityIndex;
            cityIndex = os.ReadInt();
            int relatedID;
            relatedID = os.ReadInt();
            callbacker.OnGiveupFieldFail(code, description, errorCode, cityIndex, relatedID,
                                         sessionID);
        }
        /// <summary>
        /// The result and the city name come first, then two variable-length structures, city info
        /// before field info.
        /// </summary>
        public static void __parseOnBuildCityOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int result;
            result = os.ReadInt();
            string cityName;
            cityName = os.ReadString();

            PtCityInfo cityInfo;
            PtCityInfo.Read(os, out cityInfo);
            PtMapFieldInfo fieldInfo;
            PtMapFieldInfo.Read(os, out fieldInfo);
            callbacker.OnBuildCityOK(result, cityName, cityInfo, fieldInfo, sessionID);
        }

        public static void __parseOnBuildCityFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int code;
            code = os.ReadInt();
            string description;
            description = os.ReadString();
            int cityIndex;
            cityIndex = os.ReadInt();
            int cityCost;
            cityCost = os.ReadInt();
            callbacker.OnBuildCityFail(code, description, cityIndex, cityCost, sessionID);
        }
        /// <summary>
        /// Same dispatch rule as the general decoder: the leading int selects the parser, unknown
        /// types return false, and the payload after the type is then left unread.
        /// </summary>
        public static bool Parse(IReceiveCallback callbacker, byte[] stream, short sessionID)
        {
            OutStream os;
            os = new OutStream(stream);
            int type;
            type = 0;

            type = os.ReadInt();
            // These ids must match the sender exactly and must not repeat within this switch.
            switch (type)
            {
                case -1223642157:
                    __parseOnDeleteFavoriteOK(callbacker, os, sessionID);
                    return true;
                case -1390352025:
                    __parseOnDeleteFavoriteFail(callbacker, os, sessionID);
                    return true;
                case 482768353:
                    __parseOnTreatInjuredSoldierOK(callbacker, os, sessionID);
                    return true;
                case 1009961986:
                    __parseOnTreatInjuredSoldierFail(callbacker, os, sessionID);
                    return true;
                case -611527303:
                    __parseOnSuasiveFleeSoldierOK(callbacker, os, sessionID);
                    return true;
                case -2127488892:
                    __parseOnSuasiveFleeSoldierFail(callbacker, os, sessionID);
                    return true;
                case -558888919:
                    __parseOnSetDefenceTacticsOK(callbacker, os, sessionID);
                    return true;
                case 50963202:
                    __parseOnSetDefenceTacticsFail(callbacker, os, sessionID);
                    return true;
                case 1803855395:
                    __parseOnResumeSpyQueueOK(callbacker, os, sessionID);
                    return true;
                case 1824674942:
                    __parseOnResumeSpyQueueFail(callbacker, os, sessionID);
                    return true;
                case 259955110:
                    __parseOnGiveupCityOK(callbacker, os, sessionID);
                    return true;
                case 1004830987:
                    __parseOnLairdCityMiss(callbacker, os, sessionID);
                    return true;
                case 1409204953:
                    __parseOnEnslaveCityMiss(callbacker, os, sessionID);
                    return true;
                case -247697821:
                    __parseOnGiveupCityFail(callbacker, os, sessionID);
                    return true;
                case -1523470901:
                    __parseOnGiveupFieldOK(callbacker, os, sessionID);
                    return true;
                case 1930620956:
                    __parseOnGiveupFieldFail(callbacker, os, sessionID);
                    return true;
                case -1185919423:
                    __parseOnBuildCityOK(callbacker, os, sessionID);
                    return true;
                case 970515339:
                    __parseOnBuildCityFail(callbacker, os, sessionID);
                    return true;
                default:
                    break;
            }
            return false;
        }
    }
}
