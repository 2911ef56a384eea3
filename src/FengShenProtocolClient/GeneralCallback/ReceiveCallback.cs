/*
 * Turns one binary reply from the general-management service into a call on an IReceiveCallback
 * handler. Parse wraps the byte array in an OutStream, reads a leading int that selects the reply
 * kind, and hands that same stream to the matching __parse method. Each __parse method reads its
 * reply's fields in a fixed order. It then passes them, with the caller's sessionID unchanged, to
 * the handler method of the same name. The stream's read position is the only state shared between
 * Parse and the parser it picks, so every read must follow the wire order exactly.
 */
using DalriTra;
using VirtualWorld;

namespace FengShenProtocolClient.GeneralCallback
{
    public sealed class ReceiveCallback
    {
        /// <summary>
        /// Success reply for the hotel listing: an int city id followed by a PtGeneralList, whose
        /// own Read takes however much of the stream the list occupies. The handler is called only
        /// after both reads have finished.
        /// </summary>
        public static void __parseOnRequestGetGeneralsInHotelOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int cityID;
            // The city id comes before the list on the wire, so it has to be read first; reading
            // the list first would take the id's bytes as list data.
            cityID = os.ReadInt();
            PtGeneralList generalList;
            PtGeneralList.Read(os, out generalList);
            callbacker.OnRequestGetGeneralsInHotelOK(cityID, generalList, sessionID);
        }
        /// <summary>
        /// Failure layout here is errCode, errMsg, cityID, with no general name, unlike most other
        /// general failures.
        /// </summary>
        public static void __parseOnRequestGetGeneralsInHotelFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            // errMsg sits between two ints, so cityID can only be read once ReadString has
            // consumed the message, wherever that leaves the position.
            int errCode;
            errCode = os.ReadInt();
            string errMsg;
            errMsg = os.ReadString();
            int cityID;
            cityID = os.ReadInt();
            callbacker.OnRequestGetGeneralsInHotelFail(errCode, errMsg, cityID, sessionID);
        }
        /// <summary>
        /// Recruiting from the hotel succeeds with the city id and the recruited general's full
        /// PtGeneralInfo, not just a name as the fire and release replies carry.
        /// </summary>
        public static void __parseOnRequestRecruitInHotelGeneralOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int cityID;
            cityID = os.ReadInt();
            PtGeneralInfo general;
            PtGeneralInfo.Read(os, out general);
            callbacker.OnRequestRecruitInHotelGeneralOK(cityID, general, sessionID);
        }
        /// <summary>
        /// Failure layout is errCode, errMsg, cityID, generalName; the name string comes last and must still
        /// be read to keep the stream aligned.
        /// </summary>
        public static void __parseOnRequestRecruitInHotelGeneralFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int errCode;
            errCode = os.ReadInt();
            string errMsg;
            errMsg = os.ReadString();
            int cityID;
            cityID = os.ReadInt();
            string generalName;
            generalName = os.ReadString();
            callbacker.OnRequestRecruitInHotelGeneralFail(errCode, errMsg, cityID, generalName, sessionID);
        }
        /// <summary>
        /// Same layout as the hotel recruitment success, an int then a PtGeneralInfo, but it
        /// arrives under its own callback id and goes to its own handler method.
        /// </summary>
        public static void __parseOnRequestRecruitCaptivedGeneralOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int cityID;
            cityID = os.ReadInt();
            PtGeneralInfo general;
            PtGeneralInfo.Read(os, out general);
            callbacker.OnRequestRecruitCaptivedGeneralOK(cityID, general, sessionID);
        }
        /// <summary>
        /// Uses the four-field failure layout errCode, errMsg, cityID, generalName, which the hotel
        /// recruitment, fire, release, upgrade, wash-point, save-point and allot-soldier failures
        /// share.
        /// </summary>
        public static void __parseOnRequestRecruitCaptivedGeneralFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int errCode;
            errCode = os.ReadInt();
            string errMsg;
            errMsg = os.ReadString();
            int cityID;
            cityID = os.ReadInt();
            string generalName;
            generalName = os.ReadString();
            callbacker.OnRequestRecruitCaptivedGeneralFail(errCode, errMsg, cityID, generalName, sessionID);
        }
        /// <summary>
        /// Firing a general succeeds with only the city id and the general's name as a string; no
        /// PtGeneralInfo follows.
        /// </summary>
        public static void __parseOnRequestFireGeneralOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int cityID;
            cityID = os.ReadInt();
            string generalName;
            generalName = os.ReadString();
            callbacker.OnRequestFireGeneralOK(cityID, generalName, sessionID);
        }
        public static void __parseOnRequestFireGeneralFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int errCode;
            errCode = os.ReadInt();
            string errMsg;
            errMsg = os.ReadString();
            int cityID;
            cityID = os.ReadInt();
            string generalName;
            generalName = os.ReadString();
            callbacker.OnRequestFireGeneralFail(errCode, errMsg, cityID, generalName, sessionID);
        }
        /// <summary>
        /// Releasing a captive uses the same int city id plus string name layout as the fire
        /// success.
        /// </summary>
        public static void __parseOnRequestReleaseCaptivedGeneralOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int cityID;
            cityID = os.ReadInt();
            string generalName;
            generalName = os.ReadString();
            callbacker.OnRequestReleaseCaptivedGeneralOK(cityID, generalName, sessionID);
        }
        public static void __parseOnRequestReleaseCaptivedGeneralFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int errCode;
            errCode = os.ReadInt();
            string errMsg;
            errMsg = os.ReadString();
            int cityID;
            cityID = os.ReadInt();
            string generalName;
            generalName = os.ReadString();
            callbacker.OnRequestReleaseCaptivedGeneralFail(errCode, errMsg, cityID, generalName, sessionID);
        }
        /// <summary>
        /// The success reply also carries a string, the city guard's name, and the handler receives it.
        /// </summary>
        public static void __parseOnRequestSetCityGuardOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int cityID;
            cityID = os.ReadInt();
            string cityGuardName;
            cityGuardName = os.ReadString();
            callbacker.OnRequestSetCityGuardOK(cityID, cityGuardName, sessionID);
        }
        /// <summary>
        /// The failure repeats the guard's name after cityID, giving the same int, string, int,
        /// string shape as the general failures, with cityGuardName in the name slot.
        /// </summary>
        public static void __parseOnRequestSetCityGuardFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int errCode;
            errCode = os.ReadInt();
            string errMsg;
            errMsg = os.ReadString();
            int cityID;
            cityID = os.ReadInt();
            string cityGuardName;
            cityGuardName = os.ReadString();
            callbacker.OnRequestSetCityGuardFail(errCode, errMsg, cityID, cityGuardName, sessionID);
        }
        /// <summary>
        /// Both names are strings read back to back, generalName first and newShowName second.
        /// Swapping these two reads would keep the stream aligned, since both are strings, but the
        /// handler would receive the names reversed.
        /// </summary>
        public static void __parseOnChangeGeneralNameOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int cityID;
            cityID = os.ReadInt();
            string generalName;
            generalName = os.ReadString();
            string newShowName;
            newShowName = os.ReadString();
            callbacker.OnChangeGeneralNameOK(cityID, generalName, newShowName, sessionID);
        }
        /// <summary>
        /// Failure layout is only errCode and errMsg, with no city id.
        /// </summary>
        public static void __parseOnChangeGeneralNameFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int errCode;
            errCode = os.ReadInt();
            string errMsg;
            errMsg = os.ReadString();
            // The handler gets neither a city id nor a general name from this reply, only the code
            // and message.
            callbacker.OnChangeGeneralNameFail(errCode, errMsg, sessionID);
        }
        /// <summary>
        /// Same wire shape as the hotel listing success, an int then a PtGeneralList; only the
        /// callback id chosen in Parse tells the two apart.
        /// </summary>
        public static void __parseOnRequestGetGeneralsOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int cityID;
            cityID = os.ReadInt();
            PtGeneralList generalList;
            PtGeneralList.Read(os, out generalList);
            callbacker.OnRequestGetGeneralsOK(cityID, generalList, sessionID);
        }
        /// <summary>
        /// Three-field failure, errCode, errMsg, cityID, matching the hotel listing failure.
        /// </summary>
        public static void __parseOnRequestGetGeneralsFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int errCode;
            errCode = os.ReadInt();
            string errMsg;
            errMsg = os.ReadString();
            int cityID;
            cityID = os.ReadInt();
            callbacker.OnRequestGetGeneralsFail(errCode, errMsg, cityID, sessionID);
        }
        /// <summary>
        /// Upgrading returns the city id and the general's PtGeneralInfo, read by
        /// PtGeneralInfo.Read right after the int.
        /// </summary>
        public static void __parseOnGeneralUpgradeOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int cityID;
            cityID = os.ReadInt();
            PtGeneralInfo generalInfo;
            PtGeneralInfo.Read(os, out generalInfo);
            callbacker.OnGeneralUpgradeOK(cityID, generalInfo, sessionID);
        }
        public static void __parseOnGeneralUpgradeFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int errCode;
            errCode = os.ReadInt();
            string errMsg;
            errMsg = os.ReadString();
            int cityID;
            cityID = os.ReadInt();
            string generalName;
            generalName = os.ReadString();
            callbacker.OnGeneralUpgradeFail(errCode, errMsg, cityID, generalName, sessionID);
        }
        /// <summary>
        /// The general info is read before the trailing cimeliaID and consumeNum ints, because
        /// PtGeneralInfo.Read consumes a variable amount of the stream and the ints follow it.
        /// </summary>
        public static void __parseOnGeneralWashPointOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int cityID;
            cityID = os.ReadInt();
            PtGeneralInfo generalInfo;
            PtGeneralInfo.Read(os, out generalInfo);
            int cimeliaID;
            cimeliaID = os.ReadInt();
            int consumeNum;
            consumeNum = os.ReadInt();
            // cimeliaID and consumeNum are passed to the handler as read; this parser does not
            // check or apply them.
            callbacker.OnGeneralWashPointOK(cityID, generalInfo, cimeliaID, consumeNum, sessionID);
        }
        public static void __parseOnGeneralWashPointFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int errCode;
            errCode = os.ReadInt();
            string errMsg;
            errMsg = os.ReadString();
            int cityID;
            cityID = os.ReadInt();
            string generalName;
            generalName = os.ReadString();
            callbacker.OnGeneralWashPointFail(errCode, errMsg, cityID, generalName, sessionID);
        }
        /// <summary>
        /// Save-point success follows the upgrade layout, an int then a PtGeneralInfo, with no
        /// trailing item fields after the general info.
        /// </summary>
        public static void __parseOnGeneralSavePointOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int cityID;
            cityID = os.ReadInt();
            PtGeneralInfo generalInfo;
            PtGeneralInfo.Read(os, out generalInfo);
            callbacker.OnGeneralSavePointOK(cityID, generalInfo, sessionID);
        }
        public static void __parseOnGeneralSavePointFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int errCode;
            errCode = os.ReadInt();
            string errMsg;
            errMsg = os.ReadString();
            int cityID;
            cityID = os.ReadInt();
            string generalName;
            generalName = os.ReadString();
            callbacker.OnGeneralSavePointFail(errCode, errMsg, cityID, generalName, sessionID);
        }
        /// <summary>
        /// This reply has no OK or Fail partner among the cases in Parse. It starts with a string,
        /// the general's name, and carries no city id or error code. A PtCumulateEffectList follows
        /// and is read to its end by its own Read.
        /// </summary>
        public static void __parseOnSendGeneralCumulateEffect(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            string generalName;
            generalName = os.ReadString();
            PtCumulateEffectList cumulateEffectList;
            PtCumulateEffectList.Read(os, out cumulateEffectList);
            callbacker.OnSendGeneralCumulateEffect(generalName, cumulateEffectList, sessionID);
        }
        /// <summary>
        /// Using an item succeeds with the wash-point layout: city id, PtGeneralInfo, then the
        /// cimeliaID and consumeNum ints.
        /// </summary>
        public static void __parseOnGeneralUseCimeliaOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int cityID;
            cityID = os.ReadInt();
            PtGeneralInfo generalInfo;
            PtGeneralInfo.Read(os, out generalInfo);
            int cimeliaID;
            cimeliaID = os.ReadInt();
            int consumeNum;
            consumeNum = os.ReadInt();
            callbacker.OnGeneralUseCimeliaOK(cityID, generalInfo, cimeliaID, consumeNum, sessionID);
        }
        /// <summary>
        /// Item failures carry an extra trailing cimeliaID after the usual four fields.
        /// </summary>
        public static void __parseOnGeneralUseCimeliaFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int errCode;
            errCode = os.ReadInt();
            string errMsg;
            errMsg = os.ReadString();
            int cityID;
            cityID = os.ReadInt();
            string generalName;
            generalName = os.ReadString();
            int cimeliaID;
            cimeliaID = os.ReadInt();
            callbacker.OnGeneralUseCimeliaFail(errCode, errMsg, cityID, generalName, cimeliaID, sessionID);
        }
        /// <summary>
        /// Largess success extends the item layout with a third trailing field. After largessID and
        /// consumeNum comes expireTime, read as a string and handed on without any parsing here.
        /// </summary>
        public static void __parseOnGeneralLargessOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int cityID;
            cityID = os.ReadInt();
            PtGeneralInfo generalInfo;
            PtGeneralInfo.Read(os, out generalInfo);
            int largessID;
            largessID = os.ReadInt();
            int consumeNum;
            consumeNum = os.ReadInt();
            string expireTime;
            expireTime = os.ReadString();
            callbacker.OnGeneralLargessOK(cityID, generalInfo, largessID, consumeNum, expireTime, sessionID);
        }
        public static void __parseOnGeneralLargessFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            // Largess failure mirrors the item failure: the four common fields, then a trailing
            // largessID int.
            int errCode;
            errCode = os.ReadInt();
            string errMsg;
            errMsg = os.ReadString();
            int cityID;
            cityID = os.ReadInt();
            string generalName;
            generalName = os.ReadString();
            int largessID;
            largessID = os.ReadInt();
            callbacker.OnGeneralLargessFail(errCode, errMsg, cityID, generalName, largessID, sessionID);
        }
        /// <summary>
        /// Allotting soldiers returns eight values in this order: an int city id, a string name,
        /// two ints for the led soldier id and count, one bool, then three ints. Because the bool
        /// sits between ints, reading it as an int or moving any read would shift every later
        /// field.
        /// </summary>
        public static void __parseOnGeneralAllotSoldierOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int cityID;
            cityID = os.ReadInt();
            string generalName;
            generalName = os.ReadString();
            int leadSoldierID;
            leadSoldierID = os.ReadInt();
            int leadSoldierNum;
            leadSoldierNum = os.ReadInt();
            bool autoSupplySoldier;
            // autoSupplySoldier is the only bool read anywhere in this dispatcher; ReadBool takes
            // whatever width OutStream gives a bool.
            autoSupplySoldier = os.ReadBool();
            int lastLeadCitySoldierID;
            lastLeadCitySoldierID = os.ReadInt();
            int lastLeadCitySoldierCurrNum;
            lastLeadCitySoldierCurrNum = os.ReadInt();
            int newLeadCitySoldierCurrNum;
            newLeadCitySoldierCurrNum = os.ReadInt();
            callbacker.OnGeneralAllotSoldierOK(cityID, generalName, leadSoldierID, leadSoldierNum, autoSupplySoldier, lastLeadCitySoldierID, lastLeadCitySoldierCurrNum, newLeadCitySoldierCurrNum, sessionID);
        }
        /// <summary>
        /// Standard four-field general failure, read in the same order as the fire and upgrade
        /// failures.
        /// </summary>
        public static void __parseOnGeneralAllotSoldierFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int errCode;
            errCode = os.ReadInt();
            string errMsg;
            errMsg = os.ReadString();
            int cityID;
            cityID = os.ReadInt();
            string generalName;
            generalName = os.ReadString();
            callbacker.OnGeneralAllotSoldierFail(errCode, errMsg, cityID, generalName, sessionID);
        }
        /// <summary>
        /// Returns true when the leading int matches one of the 29 callback ids in the switch and
        /// that id's parser has run. It returns false otherwise, in which case only the leading int
        /// has been read and no handler is called.
        /// </summary>
        public static bool Parse(IReceiveCallback callbacker, byte[] stream, short sessionID)
        {
            OutStream os;
            // A fresh OutStream is built for each call, so no read position is shared between
            // calls.
            os = new OutStream(stream);
            int type;
            type = 0;

            // The callback id is the first int of the buffer; everything after it belongs to the
            // chosen parser. Example: for CallbackID_OnRequestFireGeneralOK the following bytes
            // are read as an int city id and a string name. OnRequestFireGeneralOK(cityID,
            // generalName, sessionID) is then called and Parse returns true.
            type = os.ReadInt();
            switch (type)
            {
                case METHOD.CallbackID_OnRequestGetGeneralsInHotelOK:
                    __parseOnRequestGetGeneralsInHotelOK(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnRequestGetGeneralsInHotelFail:
                    __parseOnRequestGetGeneralsInHotelFail(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnRequestRecruitInHotelGeneralOK:
                    __parseOnRequestRecruitInHotelGeneralOK(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnRequestRecruitInHotelGeneralFail:
                    __parseOnRequestRecruitInHotelGeneralFail(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnRequestRecruitCaptivedGeneralOK:
                    __parseOnRequestRecruitCaptivedGeneralOK(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnRequestRecruitCaptivedGeneralFail:
                    __parseOnRequestRecruitCaptivedGeneralFail(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnRequestFireGeneralOK:
                    __parseOnRequestFireGeneralOK(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnRequestFireGeneralFail:
                    __parseOnRequestFireGeneralFail(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnRequestReleaseCaptivedGeneralOK:
                    __parseOnRequestReleaseCaptivedGeneralOK(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnRequestReleaseCaptivedGeneralFail:
                    __parseOnRequestReleaseCaptivedGeneralFail(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnRequestSetCityGuardOK:
                    __parseOnRequestSetCityGuardOK(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnRequestSetCityGuardFail:
                    __parseOnRequestSetCityGuardFail(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnChangeGeneralNameOK:
                    __parseOnChangeGeneralNameOK(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnChangeGeneralNameFail:
                    __parseOnChangeGeneralNameFail(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnRequestGetGeneralsOK:
                    __parseOnRequestGetGeneralsOK(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnRequestGetGeneralsFail:
                    __parseOnRequestGetGeneralsFail(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnGeneralUpgradeOK:
                    __parseOnGeneralUpgradeOK(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnGeneralUpgradeFail:
                    __parseOnGeneralUpgradeFail(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnGeneralWashPointOK:
                    __parseOnGeneralWashPointOK(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnGeneralWashPointFail:
                    __parseOnGeneralWashPointFail(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnGeneralSavePointOK:
                    __parseOnGeneralSavePointOK(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnGeneralSavePointFail:
                    __parseOnGeneralSavePointFail(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnSendGeneralCumulateEffect:
                    __parseOnSendGeneralCumulateEffect(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnGeneralUseCimeliaOK:
                    __parseOnGeneralUseCimeliaOK(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnGeneralUseCimeliaFail:
                    __parseOnGeneralUseCimeliaFail(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnGeneralLargessOK:
                    __parseOnGeneralLargessOK(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnGeneralLargessFail:
                    __parseOnGeneralLargessFail(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnGeneralAllotSoldierOK:
                    __parseOnGeneralAllotSoldierOK(callbacker, os, sessionID);
                    return true;
                case METHOD.CallbackID_OnGeneralAllotSoldierFail:
                    __parseOnGeneralAllotSoldierFail(callbacker, os, sessionID);
                    return true;
                // An id that matches no case leaves the switch here, and control falls through to
                // the false return.
                default:
                    break;
            }
            return false;
        }
    }
}
