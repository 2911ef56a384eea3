/*
 * Decodes army-related messages from the server into calls on an IReceiveCallback. Parse wraps the
 * raw bytes in a VirtualWorld.OutStream, reads a leading int command id, and hands the stream to
 * the matching __parse method. That method reads the message's fields in a fixed order and passes
 * them, with the caller's sessionID, to one IReceiveCallback method. The stream is the only state
 * the steps share: each read advances it, so a parser must read exactly the fields the sender
 * wrote, in the same order and with the same types. Parse returns true after dispatching and
 * returns false, calling nothing, when the id matches no case.
 */
namespace FengShenProtocolClient.ArmyCallback {

using DalriTra;

    /// <summary>
    /// Has only static methods and no fields, so the result of each Parse call depends only on its
    /// arguments.
    /// </summary>
    public sealed class ReceiveCallback {
        
        /// <summary>
        /// The first field is read as a single byte, not an int like the ids and codes elsewhere;
        /// reading it with ReadInt would shift every field of the PtArmyList that follows.
        /// </summary>
        public static void __parseOnSendArmyList(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID) {
            byte armyType = os.ReadByte();
            PtArmyList armyList;
            // PtArmyList.Read starts at the current stream position, just after the type byte, and
            // the stream is left after the bytes it consumes.
            DalriTra.PtArmyList.Read(os, out armyList);
            callbacker.OnSendArmyList(armyType, armyList, sessionID);
        }

        /// <summary>
        /// Same layout as the army list message: one type byte, then a structured record, here a
        /// PtArmyInfo.
        /// </summary>
        public static void __parseOnSendArmyInfo(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID) {
            byte armyInfoType = os.ReadByte();
            PtArmyInfo armyInfo;
            DalriTra.PtArmyInfo.Read(os, out armyInfo);
            callbacker.OnSendArmyInfo(armyInfoType, armyInfo, sessionID);
        }

        /// <summary>
        /// The OK replies for calling back, spying, transit, dispatch, robbing and occupying all
        /// share this layout: an int city id followed by a PtArmyInfo record.
        /// </summary>
        public static void __parseOnCallbackArmyOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID) {
            int cityID = os.ReadInt();
            PtArmyInfo army;
            DalriTra.PtArmyInfo.Read(os, out army);
            callbacker.OnCallbackArmyOK(cityID, army, sessionID);
        }

        /// <summary>
        /// Unlike the other fail replies, this one ends with the army id as a string instead of a
        /// city id and a target position, so its read order differs from theirs after the message
        /// string.
        /// </summary>
        public static void __parseOnCallbackArmyFail(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID) {
            int errCode = os.ReadInt();
            string errMsg = os.ReadString();
            string armyID = os.ReadString();
            callbacker.OnCallbackArmyFail(errCode, errMsg, armyID, sessionID);
        }

        /// <summary>
        /// Same int city id plus PtArmyInfo layout as __parseOnCallbackArmyOK.
        /// </summary>
        public static void __parseOnRequestSpyOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID) {
            int cityID = os.ReadInt();
            PtArmyInfo army;
            DalriTra.PtArmyInfo.Read(os, out army);
            callbacker.OnRequestSpyOK(cityID, army, sessionID);
        }

        /// <summary>
        /// Fail layout shared by spy, transit, dispatch, rob and occupy: an int error code, the
        /// error string, an int city id, then the target X and Y as ints, read in that order.
        /// </summary>
        public static void __parseOnRequestSpyFail(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID) {
            int errCode = os.ReadInt();
            string errMsg = os.ReadString();
            int cityID = os.ReadInt();
            int targetPosX = os.ReadInt();
            int targetPosY = os.ReadInt();
            callbacker.OnRequestSpyFail(errCode, errMsg, cityID, targetPosX, targetPosY, sessionID);
        }

        public static void __parseOnRequestTransitOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID) {
            int cityID = os.ReadInt();
            PtArmyInfo army;
            DalriTra.PtArmyInfo.Read(os, out army);
            callbacker.OnRequestTransitOK(cityID, army, sessionID);
        }

        /// <summary>
        /// Reads the same five fields as __parseOnRequestSpyFail; only the callback that receives
        /// them differs.
        /// </summary>
        public static void __parseOnRequestTransitFail(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID) {
            int errCode = os.ReadInt();
            string errMsg = os.ReadString();
            int cityID = os.ReadInt();
            int targetPosX = os.ReadInt();
            int targetPosY = os.ReadInt();
            callbacker.OnRequestTransitFail(errCode, errMsg, cityID, targetPosX, targetPosY, sessionID);
        }

        /// <summary>
        /// City id first, then the army record, as in the other OK replies.
        /// </summary>
        public static void __parseOnRequestDispatchOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID) {
            int cityID = os.ReadInt();
            PtArmyInfo army;
            DalriTra.PtArmyInfo.Read(os, out army);
            callbacker.OnRequestDispatchOK(cityID, army, sessionID);
        }

        /// <summary>
        /// Same fail layout as spy and transit, ending with the target X and Y.
        /// </summary>
        public static void __parseOnRequestDispatchFail(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID) {
            int errCode = os.ReadInt();
            string errMsg = os.ReadString();
            int cityID = os.ReadInt();
            int targetPosX = os.ReadInt();
            int targetPosY = os.ReadInt();
            callbacker.OnRequestDispatchFail(errCode, errMsg, cityID, targetPosX, targetPosY, sessionID);
        }

        public static void __parseOnRequestRobOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID) {
            int cityID = os.ReadInt();
            PtArmyInfo army;
            DalriTra.PtArmyInfo.Read(os, out army);
            callbacker.OnRequestRobOK(cityID, army, sessionID);
        }

        /// <summary>
        /// Same five-field fail layout; X is read before Y, matching the order of the callback's
        /// parameters.
        /// </summary>
        public static void __parseOnRequestRobFail(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID) {
            int errCode = os.ReadInt();
            string errMsg = os.ReadString();
            int cityID = os.ReadInt();
            int targetPosX = os.ReadInt();
            int targetPosY = os.ReadInt();
            callbacker.OnRequestRobFail(errCode, errMsg, cityID, targetPosX, targetPosY, sessionID);
        }

        public static void __parseOnRequestOccupyOK(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID) {
            int cityID = os.ReadInt();
            PtArmyInfo army;
            DalriTra.PtArmyInfo.Read(os, out army);
            callbacker.OnRequestOccupyOK(cityID, army, sessionID);
        }

        /// <summary>
        /// Last of the five fail replies that share the error code, message, city id and target
        /// position layout.
        /// </summary>
        public static void __parseOnRequestOccupyFail(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID) {
            int errCode = os.ReadInt();
            string errMsg = os.ReadString();
            int cityID = os.ReadInt();
            int targetPosX = os.ReadInt();
            int targetPosY = os.ReadInt();
            callbacker.OnRequestOccupyFail(errCode, errMsg, cityID, targetPosX, targetPosY, sessionID);
        }

        /// <summary>
        /// No scalar comes first here: the emperor record starts right after the command id and the
        /// city record follows it, so swapping the two reads would misparse both.
        /// </summary>
        public static void __parseRefreshEmperorAndCityInfoAfterFight(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID) {
            PtEmperorInfo emperor;
            DalriTra.PtEmperorInfo.Read(os, out emperor);
            PtCityInfo requesterCity;
            DalriTra.PtCityInfo.Read(os, out requesterCity);
            callbacker.RefreshEmperorAndCityInfoAfterFight(emperor, requesterCity, sessionID);
        }

        /// <summary>
        /// Layout: an int previous owner id, a PtCityInfo record, then the army id string, passed
        /// to the callback in that order.
        /// </summary>
        public static void __parseOnCityOwnerChange(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID) {
            int lastOwnerID = os.ReadInt();
            PtCityInfo newCityInfo;
            DalriTra.PtCityInfo.Read(os, out newCityInfo);
            // The army id string comes after the city info, so it can only be read once
            // PtCityInfo.Read has consumed its bytes.
            string occupyArmyID = os.ReadString();
            callbacker.OnCityOwnerChange(lastOwnerID, newCityInfo, occupyArmyID, sessionID);
        }

        /// <summary>
        /// Four ints come before the enslave record, in the order target user, target city,
        /// previous laird user, previous laird city, and the callback receives them in that same
        /// order.
        /// </summary>
        public static void __parseOnLairdOwnerChange(IReceiveCallback callbacker, VirtualWorld.OutStream os, short sessionID) {
            int targetUserID = os.ReadInt();
            int targetCityID = os.ReadInt();
            int lastLairdUserID = os.ReadInt();
            // lastLairdCityID is passed along as it stands, and the enslave info and trailing string are
            // always read whatever its value.
            int lastLairdCityID = os.ReadInt();
            PtCityEnslaveInfo newCityEnslaveInfo;
            DalriTra.PtCityEnslaveInfo.Read(os, out newCityEnslaveInfo);
            string occupyArmyID = os.ReadString();
            callbacker.OnLairdOwnerChange(targetUserID, targetCityID, lastLairdUserID, lastLairdCityID, newCityEnslaveInfo, occupyArmyID, sessionID);
        }

        /// <summary>
        /// Returns whether the command id was recognised: true means exactly one callback ran,
        /// false means none ran and nothing after the id was read.
        /// </summary>
        public static bool Parse(IReceiveCallback callbacker, byte[] stream, short sessionID) {
            // A new stream is made for each call, so no read position carries over from an earlier
            // message.
            VirtualWorld.OutStream os = new VirtualWorld.OutStream(stream);
            int cmd = 0;
            // The first int of every message selects its layout; everything after it belongs to
            // the parser chosen below.
            cmd = os.ReadInt();
            // C# requires every case label to be a distinct constant, so two callback ids with the
            // same value would fail to compile instead of one hiding the other.
            switch (cmd)
            {
                case FengShenProtocolClient.METHOD.CallbackID_OnSendArmyList:
                    __parseOnSendArmyList(callbacker, os, sessionID);
                    return true;
                case FengShenProtocolClient.METHOD.CallbackID_OnSendArmyInfo:
                    __parseOnSendArmyInfo(callbacker, os, sessionID);
                    return true;
                case FengShenProtocolClient.METHOD.CallbackID_OnCallbackArmyFail:
                    __parseOnCallbackArmyFail(callbacker, os, sessionID);
                    return true;
                case FengShenProtocolClient.METHOD.CallbackID_OnRequestSpyOK:
                    __parseOnRequestSpyOK(callbacker, os, sessionID);
                    return true;
                case FengShenProtocolClient.METHOD.CallbackID_OnRequestSpyFail:
                    __parseOnRequestSpyFail(callbacker, os, sessionID);
                    return true;
                case FengShenProtocolClient.METHOD.CallbackID_OnRequestTransitFail:
                    __parseOnRequestTransitFail(callbacker, os, sessionID);
                    return true;
                case FengShenProtocolClient.METHOD.CallbackID_OnRequestDispatchOK:
                    __parseOnRequestDispatchOK(callbacker, os, sessionID);
                    return true;
                case FengShenProtocolClient.METHOD.CallbackID_OnRequestDispatchFail:
                    __parseOnRequestDispatchFail(callbacker, os, sessionID);
                    return true;
                case FengShenProtocolClient.METHOD.CallbackID_OnRequestRobOK:
                    __parseOnRequestRobOK(callbacker, os, sessionID);
                    return true;
                case FengShenProtocolClient.METHOD.CallbackID_OnRequestRobFail:
                    __parseOnRequestRobFail(callbacker, os, sessionID);
                    return true;
                case FengShenProtocolClient.METHOD.CallbackID_OnCallbackArmyOK:
                    __parseOnCallbackArmyOK(callbacker, os, sessionID);
                    return true;
                case FengShenProtocolClient.METHOD.CallbackID_OnRequestTransitOK:
                    __parseOnRequestTransitOK(callbacker, os, sessionID);
                    return true;
                case FengShenProtocolClient.METHOD.CallbackID_OnRequestOccupyOK:
                    __parseOnRequestOccupyOK(callbacker, os, sessionID);
                    return true;
                case FengShenProtocolClient.METHOD.CallbackID_OnRequestOccupyFail:
                    __parseOnRequestOccupyFail(callbacker, os, sessionID);
                    return true;
                case FengShenProtocolClient.METHOD.CallbackID_RefreshEmperorAndCityInfoAfterFight:
                    __parseRefreshEmperorAndCityInfoAfterFight(callbacker, os, sessionID);
                    return true;
                case FengShenProtocolClient.METHOD.CallbackID_OnCityOwnerChange:
                    __parseOnCityOwnerChange(callbacker, os, sessionID);
                    return true;
                case FengShenProtocolClient.METHOD.CallbackID_OnLairdOwnerChange:
                    __parseOnLairdOwnerChange(callbacker, os, sessionID);
                    return true;
                // Unknown ids end here; no callback is called and the remaining bytes are ignored.
                default:
                    return false;
            }
        }
    }
}
