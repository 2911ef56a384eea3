/*
 * Decodes binary replies from the military and city-holding service and forwards each one to an
 * IReceiveCallback handler. Parse reads a leading int from an OutStream over the byte array and
 * picks the matching __parse method. That method reads the remaining fields in wire order before
 * calling the handler method of the same name with the caller's sessionID. Most replies come in OK
 * and Fail pairs, where a failure starts with an int error code and a string message. The two
 * city-loss notices carry no error fields, and the build-city failure has a field position where
 * the others have a city id.
 */
using DalriTra;
using VirtualWorld;

namespace FengShenProtocolClient.MilitaryCallback
{
    public sealed class ReceiveCallback
    {
        /// <summary>
        /// The favorite is identified by city id plus an x and y position, all three ints read in
        /// that order.
        /// </summary>
        public static void __parseOnDeleteFavoriteOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int cityID;
            cityID = os.ReadInt();
            int posX;
            posX = os.ReadInt();
            int posY;
            posY = os.ReadInt();
            callbacker.OnDeleteFavoriteOK(cityID, posX, posY, sessionID);
        }
        /// <summary>
        /// The two position values come after errMsg and cityID, so the failure reply has the
        /// same trailing pair as the success reply.
        /// </summary>
        public static void __parseOnDeleteFavoriteFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int errCode;
            errCode = os.ReadInt();
            string errMsg;
            errMsg = os.ReadString();
            int cityID;
            cityID = os.ReadInt();
            int posX;
            posX = os.ReadInt();
            int posY;
            posY = os.ReadInt();
            callbacker.OnDeleteFavoriteFail(errCode, errMsg, cityID, posX,
                                            posY, sessionID);
        }
        /// <summary>
        /// Treating injured soldiers succeeds with the city id and an int treatPay, both passed on
        /// as read.
        /// </summary>
        public static void __parseOnTreatInjuredSoldierOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int cityID;
            cityID = os.ReadInt();
            int treatPay;
            treatPay = os.ReadInt();
            callbacker.OnTreatInjuredSoldierOK(cityID, treatPay, sessionID);
        }
        /// <summary>
        /// The leading int here is the error code, not an id of the request.
        /// </summary>
        public static void __parseOnTreatInjuredSoldierFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int errCode;
            errCode = os.ReadInt();
            string errMsg;
            errMsg = os.ReadString();
            int cityID;
            cityID = os.ReadInt();
            callbacker.OnTreatInjuredSoldierFail(errCode, errMsg, cityID, sessionID);
        }
        /// <summary>
        /// Same two-int layout as the treatment success, with suasivePay as the second value.
        /// </summary>
        public static void __parseOnSuasiveFleeSoldierOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int cityID;
            cityID = os.ReadInt();
            int suasivePay;
            suasivePay = os.ReadInt();
            callbacker.OnSuasiveFleeSoldierOK(cityID, suasivePay, sessionID);
        }
        /// <summary>
        /// Three-field failure, errCode, errMsg, cityID, the same shape as the treatment, tactics,
        /// spy-queue and give-up-city failures.
        /// </summary>
        public static void __parseOnSuasiveFleeSoldierFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int errCode;
            errCode = os.ReadInt();
            string errMsg;
            errMsg = os.ReadString();
            int cityID;
            cityID = os.ReadInt();
            callbacker.OnSuasiveFleeSoldierFail(errCode, errMsg, cityID, sessionID);
        }
        /// <summary>
        /// The tactics list follows the city id and is read by PtCityDefenceTacticsList.Read, which
        /// decides how much of the stream it takes.
        /// </summary>
        public static void __parseOnSetDefenceTacticsOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int cityID;
            cityID = os.ReadInt();
            PtCityDefenceTacticsList defenceTacticsList;
            PtCityDefenceTacticsList.Read(os, out defenceTacticsList);
            callbacker.OnSetDefenceTacticsOK(cityID, defenceTacticsList, sessionID);
        }
        public static void __parseOnSetDefenceTacticsFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int errCode;
            errCode = os.ReadInt();
            string errMsg;
            errMsg = os.ReadString();
            int cityID;
            cityID = os.ReadInt();
            callbacker.OnSetDefenceTacticsFail(errCode, errMsg, cityID, sessionID);
        }
        /// <summary>
        /// Three ints in the order cityID, needResumeNum, consumeNum. Because all three are ints, a
        /// reordered read would not misalign the stream, but it would hand the handler the wrong
        /// values.
        /// </summary>
        public static void __parseOnResumeSpyQueueOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int cityID;
            cityID = os.ReadInt();
            int needResumeNum;
            needResumeNum = os.ReadInt();
            int consumeNum;
            consumeNum = os.ReadInt();
            callbacker.OnResumeSpyQueueOK(cityID, needResumeNum, consumeNum,
                                          sessionID);
        }
        /// <summary>
        /// Layout is int, string, int; the leading value is the error code and the trailing one
        /// the city id.
        /// </summary>
        public static void __parseOnResumeSpyQueueFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int errCode;
            errCode = os.ReadInt();
            string errMsg;
            errMsg = os.ReadString();
            int cityID;
            cityID = os.ReadInt();
            callbacker.OnResumeSpyQueueFail(errCode, errMsg, cityID, sessionID);
        }
        /// <summary>
        /// Giving up a city returns the city id and a PtMapFieldInfo, not a city record.
        /// </summary>
        public static void __parseOnGiveupCityOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int cityID;
            cityID = os.ReadInt();
            PtMapFieldInfo field;
            PtMapFieldInfo.Read(os, out field);
            callbacker.OnGiveupCityOK(cityID, field, sessionID);
        }
        /// <summary>
        /// Field order is enslaved city id, then laird user id, then laird city id; this differs from the failure replies,
        /// which put a string after the first int.
        /// </summary>
        public static void __parseOnLairdCityMiss(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int enslaveCityID;
            // All three values are ints, so swapping reads would keep the stream aligned but
            // silently exchange ids. The order must match both the wire and the handler's
            // parameter order.
            enslaveCityID = os.ReadInt();
            int lairdUserID;
            lairdUserID = os.ReadInt();
            int lairdCityID;
            lairdCityID = os.ReadInt();
            callbacker.OnLairdCityMiss(enslaveCityID, lairdUserID, lairdCityID, sessionID);
        }
        /// <summary>
        /// Mirror of the laird notice with the roles reversed: the laird's city id comes first,
        /// then the enslaved side's user id and city id. It is three ints with no error fields.
        /// </summary>
        public static void __parseOnEnslaveCityMiss(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int lairdCityID;
            lairdCityID = os.ReadInt();
            int enslaveUserID;
            enslaveUserID = os.ReadInt();
            int enslaveCityID;
            enslaveCityID = os.ReadInt();
            callbacker.OnEnslaveCityMiss(lairdCityID, enslaveUserID, enslaveCityID, sessionID);
        }
        public static void __parseOnGiveupCityFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int errCode;
            errCode = os.ReadInt();
            string errMsg;
            errMsg = os.ReadString();
            int cityID;
            cityID = os.ReadInt();
            callbacker.OnGiveupCityFail(errCode, errMsg, cityID, sessionID);
        }
        /// <summary>
        /// Giving up a field has the same layout as giving up a city: an int, then a
        /// PtMapFieldInfo.
        /// </summary>
        public static void __parseOnGiveupFieldOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int cityID;
            cityID = os.ReadInt();
            PtMapFieldInfo field;
            PtMapFieldInfo.Read(os, out field);
            callbacker.OnGiveupFieldOK(cityID, field, sessionID);
        }
        /// <summary>
        /// Besides errCode, errMsg and cityID, this failure reply also carries the field's x and y
        /// at the end.
        /// </summary>
        public static void __parseOnGiveupFieldFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int errCode;
            errCode = os.ReadInt();
            string errMsg;
            errMsg = os.ReadString();
            int cityID;
            cityID = os.ReadInt();
            int fieldPosX;
            fieldPosX = os.ReadInt();
            int fieldPosY;
            fieldPosY = os.ReadInt();
            callbacker.OnGiveupFieldFail(errCode, errMsg, cityID, fieldPosX, fieldPosY,
                                         sessionID);
        }
        /// <summary>
        /// The old city id and the army id come first, then two variable-length structures, city info
        /// before field info.
        /// </summary>
        public static void __parseOnBuildCityOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int oldCityID;
            oldCityID = os.ReadInt();
            string armyID;
            // armyID is read as a string, not an int, and it has to be consumed with ReadString
            // before PtCityInfo.Read starts.
            armyID = os.ReadString();

            PtCityInfo city;
            PtCityInfo.Read(os, out city);
            PtMapFieldInfo field;
            PtMapFieldInfo.Read(os, out field);
            callbacker.OnBuildCityOK(oldCityID, armyID, city, field, sessionID);
        }

        /// <summary>
        /// The build-city failure carries no city id. After errCode and errMsg come the field's x
        /// and y ints.
        /// </summary>
        public static void __parseOnBuildCityFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int errCode;
            errCode = os.ReadInt();
            string errMsg;
            errMsg = os.ReadString();
            int fieldPosX;
            fieldPosX = os.ReadInt();
            int fieldPosY;
            fieldPosY = os.ReadInt();
            callbacker.OnBuildCityFail(errCode, errMsg, fieldPosX, fieldPosY, sessionID);
        }
        /// <summary>
        /// Works like the general dispatcher's Parse, with 18 callback ids. It returns true after a
        /// matching parser has run and false otherwise.
        /// </summary>
        public static bool Parse(IReceiveCallback callbacker, byte[] stream, short sessionID)
        {
            OutStream os;
            os = new OutStream(stream);
            int type;
            type = 0;

            // Example: for CallbackID_OnBuildCityOK the rest of the buffer is read as an int, a
            // string, a PtCityInfo and a PtMapFieldInfo. OnBuildCityOK is then called and Parse
            // returns true.
            type = os.ReadInt();
            switch (type)
            {
                case METHOD.CallbackID_OnDeleteFavoriteOK:
                    __parseOnDeleteFavoriteOK(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnDeleteFavoriteFail:
                    __parseOnDeleteFavoriteFail(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnTreatInjuredSoldierOK:
                    __parseOnTreatInjuredSoldierOK(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnTreatInjuredSoldierFail:
                    __parseOnTreatInjuredSoldierFail(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnSuasiveFleeSoldierOK:
                    __parseOnSuasiveFleeSoldierOK(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnSuasiveFleeSoldierFail:
                    __parseOnSuasiveFleeSoldierFail(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnSetDefenceTacticsOK:
                    __parseOnSetDefenceTacticsOK(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnSetDefenceTacticsFail:
                    __parseOnSetDefenceTacticsFail(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnResumeSpyQueueOK:
                    __parseOnResumeSpyQueueOK(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnResumeSpyQueueFail:
                    __parseOnResumeSpyQueueFail(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnGiveupCityOK:
                    __parseOnGiveupCityOK(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnLairdCityMiss:
                    __parseOnLairdCityMiss(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnEnslaveCityMiss:
                    __parseOnEnslaveCityMiss(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnGiveupCityFail:
                    __parseOnGiveupCityFail(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnGiveupFieldOK:
                    __parseOnGiveupFieldOK(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnGiveupFieldFail:
                    __parseOnGiveupFieldFail(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnBuildCityOK:
                    __parseOnBuildCityOK(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnBuildCityFail:
                    __parseOnBuildCityFail(callbacker, os, sessionID);
                    return true;
                // For an unknown id, nothing past the leading int has been read and no handler
                // runs before Parse returns false.
                default:
                    break;
            }
            return false;
        }
    }
}
