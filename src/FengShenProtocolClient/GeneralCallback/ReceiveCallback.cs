using DalriTra;
using VirtualWorld;

namespace FengShenProtocolClient.GeneralCallback
{
    /// <summary>
    /// Decodes general-related server replies (hotel recruiting, captives, dismissal, upgrades,
    /// point washing and saving, items, soldier allotment) and passes each decoded reply to the
    /// matching IReceiveCallback method.
    /// </summary>
    public sealed class ReceiveCallback
    {
        /// <summary>
        /// Every parser reads its fields in the exact order the sender wrote them; the stream has
        /// no field tags, so reordering or dropping a read shifts every later value.
        /// </summary>
        public static void __parseOnRequestGetGeneralsInHotelOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            // The id leads every general reply, so the handler can match the reply to its request
            // before the payload is read.
            int generalIdentifyID;
            generalIdentifyID = os.ReadInt();
            PtGeneralList in_hotel_general_list;
            PtGeneralList.Read(os, out in_hotel_general_list);
            callbacker.OnRequestGetGeneralsInHotelOK(generalIdentifyID, in_hotel_general_list, sessionID);
        }
        /// <summary>
        /// Failure layout here is id, reason, code, with no detail string, unlike most other
        /// general failures.
        /// </summary>
        public static void __parseOnRequestGetGeneralsInHotelFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int generalIdentifyID;
            generalIdentifyID = os.ReadInt();
            string reason;
            reason = os.ReadString();
            int code;
            code = os.ReadInt();
            callbacker.OnRequestGetGeneralsInHotelFail(generalIdentifyID, reason, code, sessionID);
        }
        public static void __parseOnRequestRecruitInHotelGeneralOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int generalIdentifyID;
            generalIdentifyID = os.ReadInt();
            PtGeneralInfo new_general_info;
            PtGeneralInfo.Read(os, out new_general_info);
            callbacker.OnRequestRecruitInHotelGeneralOK(generalIdentifyID, new_general_info, sessionID);
        }
        /// <summary>
        /// Failure layout is id, reason, code, detail; the detail string comes last and must still
        /// be read to keep the stream aligned.
        /// </summary>
        public static void __parseOnRequestRecruitInHotelGeneralFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int generalIdentifyID;
            generalIdentifyID = os.ReadInt();
            string reason;
            reason = os.ReadString();
            int code;
            code = os.ReadInt();
            string detail;
            detail = os.ReadString();
            callbacker.OnRequestRecruitInHotelGeneralFail(generalIdentifyID, reason, code, detail, sessionID);
        }
        public static void __parseOnRequestRecruitCaptivedGeneralOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int generalIdentifyID;
            generalIdentifyID = os.ReadInt();
            PtGeneralInfo new_general_info;
            PtGeneralInfo.Read(os, out new_general_info);
            callbacker.OnRequestRecruitCaptivedGeneralOK(generalIdentifyID, new_general_info, sessionID);
        }
        public static void __parseOnRequestRecruitCaptivedGeneralFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int generalIdentifyID;
            generalIdentifyID = os.ReadInt();
            string reason;
            reason = os.ReadString();
            int code;
            code = os.ReadInt();
            string detail;
            detail = os.ReadString();
            callbacker.OnRequestRecruitCaptivedGeneralFail(generalIdentifyID, reason, code, detail, sessionID);
        }
        public static void __parseOnRequestFireGeneralOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int generalIdentifyID;
            generalIdentifyID = os.ReadInt();
            string general_name;
            general_name = os.ReadString();
            callbacker.OnRequestFireGeneralOK(generalIdentifyID, general_name, sessionID);
        }
        public static void __parseOnRequestFireGeneralFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int generalIdentifyID;
            generalIdentifyID = os.ReadInt();
            string reason;
            reason = os.ReadString();
            int code;
            code = os.ReadInt();
            string detail;
            detail = os.ReadString();
            callbacker.OnRequestFireGeneralFail(generalIdentifyID, reason, code, detail, sessionID);
        }
        public static void __parseOnRequestReleaseCaptivedGeneralOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int generalIdentifyID;
            generalIdentifyID = os.ReadInt();
            string general_name;
            general_name = os.ReadString();
            callbacker.OnRequestReleaseCaptivedGeneralOK(generalIdentifyID, general_name, sessionID);
        }
        public static void __parseOnRequestReleaseCaptivedGeneralFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int generalIdentifyID;
            generalIdentifyID = os.ReadInt();
            string reason;
            reason = os.ReadString();
            int code;
            code = os.ReadInt();
            string detail;
            detail = os.ReadString();
            callbacker.OnRequestReleaseCaptivedGeneralFail(generalIdentifyID, reason, code, detail, sessionID);
        }
        /// <summary>
        /// The success reply also carries a string, read into reason, and the handler receives it.
        /// </summary>
        public static void __parseOnRequestSetCityGuardOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int generalIdentifyID;
            generalIdentifyID = os.ReadInt();
            string reason;
            reason = os.ReadString();
            callbacker.OnRequestSetCityGuardOK(generalIdentifyID, reason, sessionID);
        }
        public static void __parseOnRequestSetCityGuardFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int generalIdentifyID;
            generalIdentifyID = os.ReadInt();
            string reason;
            reason = os.ReadString();
            int code;
            code = os.ReadInt();
            string detail;
            detail = os.ReadString();
            callbacker.OnRequestSetCityGuardFail(generalIdentifyID, reason, code, detail, sessionID);
        }
        /// <summary>
        /// The old name is read before the new one; swapping the reads would swap the names passed
        /// to the handler.
        /// </summary>
        public static void __parseOnChangeGeneralNameOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int generalIdentifyID;
            generalIdentifyID = os.ReadInt();
            string old_name;
            old_name = os.ReadString();
            string new_name;
            new_name = os.ReadString();
            callbacker.OnChangeGeneralNameOK(generalIdentifyID, old_name, new_name, sessionID);
        }
        /// <summary>
        /// Failure layout is only id and reason, with no code.
        /// </summary>
        public static void __parseOnChangeGeneralNameFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int generalIdentifyID;
            generalIdentifyID = os.ReadInt();
            string reason;
            reason = os.ReadString();
            callbacker.OnChangeGeneralNameFail(generalIdentifyID, reason, sessionID);
        }
        public static void __parseOnRequestGetGeneralsOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int generalIdentifyID;
            generalIdentifyID = os.ReadInt();
            PtGeneralList general_list;
            PtGeneralList.Read(os, out general_list);
            callbacker.OnRequestGetGeneralsOK(generalIdentifyID, general_list, sessionID);
        }
        public static void __parseOnRequestGetGeneralsFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int generalIdentifyID;
            generalIdentifyID = os.ReadInt();
            string reason;
            reason = os.ReadString();
            int code;
            code = os.ReadInt();
            callbacker.OnRequestGetGeneralsFail(generalIdentifyID, reason, code, sessionID);
        }
        public static void __parseOnGeneralUpgradeOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int generalIdentifyID;
            generalIdentifyID = os.ReadInt();
            PtGeneralInfo general_info;
            PtGeneralInfo.Read(os, out general_info);
            callbacker.OnGeneralUpgradeOK(generalIdentifyID, general_info, sessionID);
        }
        public static void __parseOnGeneralUpgradeFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int generalIdentifyID;
            generalIdentifyID = os.ReadInt();
            string reason;
            reason = os.ReadString();
            int code;
            code = os.ReadInt();
            string detail;
            detail = os.ReadString();
            callbacker.OnGeneralUpgradeFail(generalIdentifyID, reason, code, detail, sessionID);
        }
        /// <summary>
        /// The general info is read before the trailing cost and remain_point ints, because
        /// PtGeneralInfo.Read consumes a variable amount of the stream and the ints follow it.
        /// </summary>
        public static void __parseOnGeneralWashPointOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int generalIdentifyID;
            generalIdentifyID = os.ReadInt();
            PtGeneralInfo new_general_info;
            PtGeneralInfo.Read(os, out new_general_info);
            int cost;
            cost = os.ReadInt();
            int remain_point;
            remain_point = os.ReadInt();
            callbacker.OnGeneralWashPointOK(generalIdentifyID, new_general_info, cost, remain_point, sessionID);
        }
        public static void __parseOnGeneralWashPointFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int generalIdentifyID;
            generalIdentifyID = os.ReadInt();
            string reason;
            reason = os.ReadString();
            int code;
            code = os.ReadInt();
            string detail;
            detail = os.ReadString();
            callbacker.OnGeneralWashPointFail(generalIdentifyID, reason, code, detail, sessionID);
        }
        public static void __parseOnGeneralSavePointOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int generalIdentifyID;
            generalIdentifyID = os.ReadInt();
            PtGeneralInfo new_general_info;
            PtGeneralInfo.Read(os, out new_general_info);
            callbacker.OnGeneralSavePointOK(generalIdentifyID, new_general_info, sessionID);
        }
        public static void __parseOnGeneralSavePointFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int generalIdentifyID;
            generalIdentifyID = os.ReadInt();
            string reason;
            reason = os.ReadString();
            int code;
            code = os.ReadInt();
            string detail;
            detail = os.ReadString();
            callbacker.OnGeneralSavePointFail(generalIdentifyID, reason, code, detail, sessionID);
        }
        /// <summary>
        /// This is the only message in this class keyed by a string name instead of an int id.
        /// </summary>
        public static void __parseOnSendGeneralCumulateEffect(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            string identifyName;
            identifyName = os.ReadString();
            PtCumulateEffectList cumulate_list;
            PtCumulateEffectList.Read(os, out cumulate_list);
            callbacker.OnSendGeneralCumulateEffect(identifyName, cumulate_list, sessionID);
        }
        /// <summary>
        /// The two effect ints follow the general info and are read after it.
        /// </summary>
        public static void __parseOnGeneralUseCimeliaOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int generalIdentifyID;
            generalIdentifyID = os.ReadInt();
            PtGeneralInfo new_general_info;
            PtGeneralInfo.Read(os, out new_general_info);
            int effect_type;
            effect_type = os.ReadInt();
            int effect_magnitude;
            effect_magnitude = os.ReadInt();
            callbacker.OnGeneralUseCimeliaOK(generalIdentifyID, new_general_info, effect_type, effect_magnitude, sessionID);
        }
        /// <summary>
        /// Item failures carry an extra trailing cimelia_type after the usual four fields.
        /// </summary>
        public static void __parseOnGeneralUseCimeliaFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int generalIdentifyID;
            generalIdentifyID = os.ReadInt();
            string reason;
            reason = os.ReadString();
            int code;
            code = os.ReadInt();
            string detail;
            detail = os.ReadString();
            int cimelia_type;
            cimelia_type = os.ReadInt();
            callbacker.OnGeneralUseCimeliaFail(generalIdentifyID, reason, code, detail, cimelia_type, sessionID);
        }
        /// <summary>
        /// Same layout as the item-use success, plus a trailing effect name string.
        /// </summary>
        public static void __parseOnGeneralLargessOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int generalIdentifyID;
            generalIdentifyID = os.ReadInt();
            PtGeneralInfo new_general_info;
            PtGeneralInfo.Read(os, out new_general_info);
            int effect_type;
            effect_type = os.ReadInt();
            int effect_magnitude;
            effect_magnitude = os.ReadInt();
            string effect_name;
            effect_name = os.ReadString();
            callbacker.OnGeneralLargessOK(generalIdentifyID, new_general_info, effect_type, effect_magnitude, effect_name, sessionID);
        }
        public static void __parseOnGeneralLargessFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int generalIdentifyID;
            generalIdentifyID = os.ReadInt();
            string reason;
            reason = os.ReadString();
            int code;
            code = os.ReadInt();
            string detail;
            detail = os.ReadString();
            int cimelia_type;
            cimelia_type = os.ReadInt();
            callbacker.OnGeneralLargessFail(generalIdentifyID, reason, code, detail, cimelia_type, sessionID);
        }
        /// <summary>
        /// Reads seven fields after the id in a fixed order: string, int, int, bool, int, int, int.
        /// The bool sits between ints, so its width in the stream decides where the following
        /// values start.
        /// </summary>
        public static void __parseOnGeneralAllotSoldierOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int generalIdentifyID;
            generalIdentifyID = os.ReadInt();
            string reason;
            reason = os.ReadString();
            int grow;
            grow = os.ReadInt();
            int clock_count;
            clock_count = os.ReadInt();
            bool morale_increased;
            morale_increased = os.ReadBool();
            int general_ucmd;
            general_ucmd = os.ReadInt();
            int new_faith;
            new_faith = os.ReadInt();
            int captive_money;
            captive_money = os.ReadInt();
            callbacker.OnGeneralAllotSoldierOK(generalIdentifyID, reason, grow, clock_count, morale_increased, general_ucmd, new_faith, captive_money, sessionID);
        }
        public static void __parseOnGeneralAllotSoldierFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
            int generalIdentifyID;
            generalIdentifyID = os.ReadInt();
            string reason;
            reason = os.ReadString();
            int code;
            code = os.ReadInt();
            string detail;
            detail = os.ReadString();
            callbacker.OnGeneralAllotSoldierFail(generalIdentifyID, reason, code, detail, sessionID);
        }
        /// <summary>
        /// Reads the leading int message type and dispatches to the parser registered for it.
        /// Returns true when the type is known and handled, and false for any other type; the rest
        /// of the payload is then left unread. One OutStream is shared, so each parser starts right
        /// after the type int.
        /// </summary>
        public static bool Parse(IReceiveCallback callbacker, byte[] stream, short sessionID)
        {
            OutStream os;
            os = new OutStream(stream);
            int type;
            type = 0;

            // The initial zero is always overwritten here; the type is the first four bytes of
            // every reply.
            type = os.ReadInt();
            switch (type)
            {
                case 1783653798:
                    __parseOnRequestGetGeneralsInHotelOK(callbacker, os, sessionID);
                    return true;
                case -1768018816:
                    __parseOnRequestGetGeneralsInHotelFail(callbacker, os, sessionID);
                    return true;
                case 2049109930:
                    __parseOnRequestRecruitInHotelGeneralOK(callbacker, os, sessionID);
                    return true;
                case -1997266596:
                    __parseOnRequestRecruitInHotelGeneralFail(callbacker, os, sessionID);
                    return true;
                case 1155985334:
                    __parseOnRequestRecruitCaptivedGeneralOK(callbacker, os, sessionID);
                    return true;
                case -2144186451:
                    __parseOnRequestRecruitCaptivedGeneralFail(callbacker, os, sessionID);
                    return true;
                case -308731355:
                    __parseOnRequestFireGeneralOK(callbacker, os, sessionID);
                    return true;
                case 183045606:
                    __parseOnRequestFireGeneralFail(callbacker, os, sessionID);
                    return true;
                case 1553810902:
                    __parseOnRequestReleaseCaptivedGeneralOK(callbacker, os, sessionID);
                    return true;
                case -761563697:
                    __parseOnRequestReleaseCaptivedGeneralFail(callbacker, os, sessionID);
                    return true;
                case 1626762853:
                    __parseOnRequestSetCityGuardOK(callbacker, os, sessionID);
                    return true;
                case 669550669:
                    __parseOnRequestSetCityGuardFail(callbacker, os, sessionID);
                    return true;
                case -1715311844:
                    __parseOnChangeGeneralNameOK(callbacker, os, sessionID);
                    return true;
                case 1016353318:
                    __parseOnChangeGeneralNameFail(callbacker, os, sessionID);
                    return true;
                case -149005153:
                    __parseOnRequestGetGeneralsOK(callbacker, os, sessionID);
                    return true;
                case -2124322217:
                    __parseOnRequestGetGeneralsFail(callbacker, os, sessionID);
                    return true;
                case -1040951509:
                    __parseOnGeneralUpgradeOK(callbacker, os, sessionID);
                    return true;
                case 1499607529:
                    __parseOnGeneralUpgradeFail(callbacker, os, sessionID);
                    return true;
                case 511471522:
                    __parseOnGeneralWashPointOK(callbacker, os, sessionID);
                    return true;
                case -71216166:
                    __parseOnGeneralWashPointFail(callbacker, os, sessionID);
                    return true;
                case 2052506637:
                    __parseOnGeneralSavePointOK(callbacker, os, sessionID);
                    return true;
                case 1801700813:
                    __parseOnGeneralSavePointFail(callbacker, os, sessionID);
                    return true;
                case 913620644:
                    __parseOnSendGeneralCumulateEffect(callbacker, os, sessionID);
                    return true;
                case 935564671:
                    __parseOnGeneralUseCimeliaOK(callbacker, os, sessionID);
                    return true;
                case 345208200:
                    __parseOnGeneralUseCimeliaFail(callbacker, os, sessionID);
                    return true;
                case 91920483:
                    __parseOnGeneralLargessOK(callbacker, os, sessionID);
                    return true;
                case 412628325:
                    __parseOnGeneralLargessFail(callbacker, os, sessionID);
                    return true;
                case -1998055318:
                    __parseOnGeneralAllotSoldierOK(callbacker, os, sessionID);
                    return true;
                case 2012009350:
                    __parseOnGeneralAllotSoldierFail(callbacker, os, sessionID);
                    return true;
                // Unknown types fall through to false so the caller can try another decoder.
                default:
                    break;
            }
            return false;
        }
    }
}
