/*
 * Decodes binary server messages about building upgrades and backouts, technology research,
 * soldier recruitment and dismissal, defence construction and one player-status value, turning
 * each one into a single call on an IReceiveCallback. Parse wraps the raw bytes in an OutStream,
 * reads a leading int message id and hands the same stream to the matching __parse method. Each of
 * those reads its fields in a fixed wire order and forwards them, plus the caller's sessionID, to
 * the callback method of the same name. The stream's read position is the only state the steps
 * share, so each decoder expects the id to have been consumed already. Unknown ids make Parse
 * return false without calling the callback.
 */
using System;
using VirtualWorld;
using DalriTra;

namespace FengShenProtocolClient.BuildCallback
{
    /// <summary>
    /// Has no instance state; every member is static and receives the callback, the positioned
    /// stream and the session id as arguments.
    /// </summary>
    public sealed class ReceiveCallback
    {
        //定义方法
        public static void __parseOnRefreshResource(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// The whole payload after the message id is one PtCityRefreshInfo, so its Read alone
			// decides how far this message advances the stream.
			PtCityRefreshInfo cityRefreshInfo;
			PtCityRefreshInfo.Read(os, out cityRefreshInfo);
			
			// As in every decoder here, the callback runs only after all fields are read, and
			// sessionID is passed through from the caller rather than read from the stream.
			callbacker.OnRefreshResource(cityRefreshInfo, sessionID);
        }
        
        public static void __parseOnBuildUpgradeQueryDone(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// Wire order is the city id (int), a one-byte result, then the result list. The list
			// is decoded whatever value result holds, so the payload has to contain a list even
			// when result signals no data.
			int cityID = os.ReadInt();
			byte result = os.ReadByte();
			PtUpgradeQueryResultList upgradeQueryResultList;
			PtUpgradeQueryResultList.Read(os, out upgradeQueryResultList);
			
			callbacker.OnBuildUpgradeQueryDone(cityID, result, upgradeQueryResultList, sessionID);
        }
        
        public static void __parseOnRequestBuildUpgradeOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// Layout is two ints, two single bytes, then a PtTimeSpend. Because buildPos and
			// targetLevel are read as bytes, this message cannot carry a position or level above
			// 255.
			int cityID = os.ReadInt();
			int buildNamedID = os.ReadInt();
			byte buildPos = os.ReadByte();
			byte targetLevel = os.ReadByte();
			PtTimeSpend timeSpend;
			PtTimeSpend.Read(os, out timeSpend);
			
			callbacker.OnRequestBuildUpgradeOK(cityID, buildNamedID, buildPos, targetLevel, timeSpend, sessionID);
        }
        
        public static void __parseOnRequestBuildUpgradeFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// Like every Fail decoder in this class, the error code and error message come first
			// and the remaining fields echo the failed request. Here doubleNum is the last field
			// and is read as one byte.
			int errCode = os.ReadInt();
			string errMsg = os.ReadString();
			int cityID = os.ReadInt();
			int buildNamedID = os.ReadInt();
			byte buildPos = os.ReadByte();
			byte doubleNum = os.ReadByte();
			
			callbacker.OnRequestBuildUpgradeFail(errCode, errMsg, cityID, buildNamedID, buildPos, doubleNum, sessionID);
        }
        
        public static void __parseOnBuildUpgradeDone(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// Same four-field layout as the cancel-upgrade OK message (int, int, byte, byte); only
			// the callback that receives the values differs.
			int cityID = os.ReadInt();
			int buildNamedID = os.ReadInt();
			byte buildPos = os.ReadByte();
			byte doneLevel = os.ReadByte();
			
			callbacker.OnBuildUpgradeDone(cityID, buildNamedID, buildPos, doneLevel, sessionID);
        }
        
        public static void __parseOnRequestCancelBuildUpgradeOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// The level here is a single byte, read after buildPos exactly as in the done message
			// above.
			int cityID = os.ReadInt();
			int buildNamedID = os.ReadInt();
			byte buildPos = os.ReadByte();
			byte level = os.ReadByte();
			
			callbacker.OnRequestCancelBuildUpgradeOK(cityID, buildNamedID, buildPos, level, sessionID);
        }
        
        public static void __parseOnRequestCancelBuildUpgradeFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// Unlike the upgrade Fail message, nothing follows buildPos here: no doubleNum byte is
			// read.
			int errCode = os.ReadInt();
			string errMsg = os.ReadString();
			int cityID = os.ReadInt();
			int buildNamedID = os.ReadInt();
			byte buildPos = os.ReadByte();
			
			callbacker.OnRequestCancelBuildUpgradeFail(errCode, errMsg, cityID, buildNamedID, buildPos, sessionID);
        }
        
        public static void __parseOnRequestBackoutBuildOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// Layout is int, int, byte, bool, byte, then a PtTimeSpend; the bool sits in the
			// middle of the fixed fields.
			int cityID = os.ReadInt();
			int buildNamedID = os.ReadInt();
			byte buildPos = os.ReadByte();
			// The bool sits between buildPos and targetLevel. Moving it breaks the decode of
			// targetLevel and the PtTimeSpend that follows.
			bool directBackout = os.ReadBool();
			byte targetLevel = os.ReadByte();
			PtTimeSpend timeSpend;
			PtTimeSpend.Read(os, out timeSpend);
			
			callbacker.OnRequestBackoutBuildOK(cityID, buildNamedID, buildPos, directBackout, targetLevel, timeSpend, sessionID);
        }
        
        public static void __parseOnRequestBackoutBuildFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// The error pair is followed by two ints, a byte and a bool. directBackout is the last
			// field here, whereas in the OK message a level byte and a PtTimeSpend follow it.
			int errCode = os.ReadInt();
			string errMsg = os.ReadString();
			int cityID = os.ReadInt();
			int buildNamedID = os.ReadInt();
			byte buildPos = os.ReadByte();
			bool directBackout = os.ReadBool();
			
			callbacker.OnRequestBackoutBuildFail(errCode, errMsg, cityID, buildNamedID, buildPos, directBackout, sessionID);
        }
        
        public static void __parseOnBuildBackoutDone(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// Shares the int, int, byte, byte layout of the upgrade-done message, with doneLevel
			// as the final byte.
			int cityID = os.ReadInt();
			int buildNamedID = os.ReadInt();
			byte buildPos = os.ReadByte();
			byte doneLevel = os.ReadByte();
			
			callbacker.OnBuildBackoutDone(cityID, buildNamedID, buildPos, doneLevel, sessionID);
        }
        
        public static void __parseOnRequestCancelBackoutBuildOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// Same layout as the cancel-upgrade OK message; the two are told apart only by their
			// message id.
			int cityID = os.ReadInt();
			int buildNamedID = os.ReadInt();
			byte buildPos = os.ReadByte();
			byte level = os.ReadByte();
			
			callbacker.OnRequestCancelBackoutBuildOK(cityID, buildNamedID, buildPos, level, sessionID);
        }
        
        public static void __parseOnRequestCancelBackoutBuildFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// Same shape as the cancel-upgrade Fail message: after the error pair come two ints
			// and the byte position, with nothing after it.
			int errCode = os.ReadInt();
			string errMsg = os.ReadString();
			int cityID = os.ReadInt();
			int buildNamedID = os.ReadInt();
			byte buildPos = os.ReadByte();
			
			callbacker.OnRequestCancelBackoutBuildFail(errCode, errMsg, cityID, buildNamedID, buildPos, sessionID);
        }
        
        public static void __parseOnRequestBuildAccelerateOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// Full layout is int, int, byte, int, PtTimeSpend, int, so three different field
			// widths precede the time data.
			int cityID = os.ReadInt();
			int buildNamedID = os.ReadInt();
			byte buildPos = os.ReadByte();
			// cimeliaID is an int here, while buildPos is a single byte; the byte must be read
			// first or the cimelia id picks up a wrong offset.
			int cimeliaID = os.ReadInt();
			PtTimeSpend newTimeSpend;
			PtTimeSpend.Read(os, out newTimeSpend);
			// prolongTime follows the PtTimeSpend, so it can only be read correctly after
			// the struct has consumed its full length.
			int prolongTime = os.ReadInt();
			
			callbacker.OnRequestBuildAccelerateOK(cityID, buildNamedID, buildPos, cimeliaID, newTimeSpend, prolongTime, sessionID);
        }
        
        public static void __parseOnRequestBuildAccelerateFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// After the error pair the failed request is echoed as int, int, byte, int; no time
			// data is read on failure.
			int errCode = os.ReadInt();
			string errMsg = os.ReadString();
			int cityID = os.ReadInt();
			int buildNamedID = os.ReadInt();
			byte buildPos = os.ReadByte();
			int cimeliaID = os.ReadInt();
			
			callbacker.OnRequestBuildAccelerateFail(errCode, errMsg, cityID, buildNamedID, buildPos, cimeliaID, sessionID);
        }
        
        public static void __parseOnTechnologyResearchQueryDone(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// Same layout as the building upgrade query (int, byte, PtUpgradeQueryResultList),
			// reusing the same list type for research results.
			int cityID = os.ReadInt();
			byte result = os.ReadByte();
			PtUpgradeQueryResultList upgradeQueryResultList;
			PtUpgradeQueryResultList.Read(os, out upgradeQueryResultList);
			
			callbacker.OnTechnologyResearchQueryDone(cityID, result, upgradeQueryResultList, sessionID);
        }
        
        public static void __parseOnRequestTechnologyResearchOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// Unlike the building messages there is no position byte; the research is identified
			// by city and techNamedID, followed by the target level byte and a PtTimeSpend.
			int cityID = os.ReadInt();
			int techNamedID = os.ReadInt();
			byte targetLevel = os.ReadByte();
			PtTimeSpend timeSpend;
			PtTimeSpend.Read(os, out timeSpend);
			
			callbacker.OnRequestTechnologyResearchOK(cityID, techNamedID, targetLevel, timeSpend, sessionID);
        }
        
        public static void __parseOnRequestTechnologyResearchFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// Two ints and one byte follow the error pair; doubleNum again closes the message as a
			// single byte.
			int errCode = os.ReadInt();
			string errMsg = os.ReadString();
			int cityID = os.ReadInt();
			int techNamedID = os.ReadInt();
			byte doubleNum = os.ReadByte();
			
			callbacker.OnRequestTechnologyResearchFail(errCode, errMsg, cityID, techNamedID, doubleNum, sessionID);
        }
        
        public static void __parseOnTechnologyResearchDone(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// This done message starts with a userID, not a cityID as the other research messages
			// do; the value is forwarded as the first callback argument.
			int userID = os.ReadInt();
			int techNamedID = os.ReadInt();
			byte doneLevel = os.ReadByte();
			
			callbacker.OnTechnologyResearchDone(userID, techNamedID, doneLevel,sessionID);
        }
        
        public static void __parseOnRequestCancelTechnologyResearchOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// Layout is int, int, byte, mirroring the research done message but keyed by cityID.
			int cityID = os.ReadInt();
			int techNamedID = os.ReadInt();
			byte level = os.ReadByte();
			
			callbacker.OnRequestCancelTechnologyResearchOK(cityID, techNamedID, level, sessionID);
        }
        
        public static void __parseOnRequestCancelTechnologyResearchFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// Only two ints follow the error pair; no level or doubleNum byte is read.
			int errCode = os.ReadInt();
			string errMsg = os.ReadString();
			int cityID = os.ReadInt();
			int techNamedID = os.ReadInt();
			
			callbacker.OnRequestCancelTechnologyResearchFail(errCode, errMsg, cityID, techNamedID, sessionID);
        }
        
        public static void __parseOnRequestTechnologyResearchAccelerateOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// Same order as the building accelerate message minus buildPos: three ints, a
			// PtTimeSpend, then prolongTime as an int.
			int cityID = os.ReadInt();
			int techNamedID = os.ReadInt();
			int cimeliaID = os.ReadInt();
			PtTimeSpend newTimeSpend;
			PtTimeSpend.Read(os, out newTimeSpend);
			int prolongTime = os.ReadInt();
			
			callbacker.OnRequestTechnologyResearchAccelerateOK(cityID, techNamedID, cimeliaID, newTimeSpend, prolongTime, sessionID);
        }
        
        public static void __parseOnRequestTechnologyResearchAccelerateFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// The error pair is followed by exactly three ints, which echo the city, technology
			// and cimelia ids of the failed request.
			int errCode = os.ReadInt();
			string errMsg = os.ReadString();
			int cityID = os.ReadInt();
			int techNamedID = os.ReadInt();
			int cimeliaID = os.ReadInt();
			
			callbacker.OnRequestTechnologyResearchAccelerateFail(errCode, errMsg, cityID, techNamedID, cimeliaID, sessionID);
        }
        
        public static void __parseOnSoliderRecruitQueryDone(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// The barrackPos byte sits between cityID and result, so this query payload is one
			// byte longer before the list than the other query messages.
			int cityID = os.ReadInt();
			byte barrackPos = os.ReadByte();
			byte result = os.ReadByte();
			PtUpgradeQueryResultList upgradeQueryResultList;
			PtUpgradeQueryResultList.Read(os, out upgradeQueryResultList);
			
			callbacker.OnSoliderRecruitQueryDone(cityID, barrackPos, result, upgradeQueryResultList, sessionID);
        }
        
        public static void __parseOnRequestRecruitSoliderOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// Mixed layout: int, byte, two ints, a string, a PtTimeSpend and a bool. The
			// train-done, cancel and accelerate decoders below also read recruitID as a string.
			int cityID = os.ReadInt();
			byte barrackPos = os.ReadByte();
			int soldierID = os.ReadInt();
			int recruitNum = os.ReadInt();
			string recruitID = os.ReadString();
			PtTimeSpend timeSpend;
			PtTimeSpend.Read(os, out timeSpend);
			// waitSequence is the final field and is passed through as received.
			bool waitSequence = os.ReadBool();
			
			callbacker.OnRequestRecruitSoliderOK(cityID, barrackPos, soldierID, recruitNum, recruitID, timeSpend, waitSequence, sessionID);
        }
        
        public static void __parseOnRequestRecruitSoliderFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// No recruitID is read here; the failed request is echoed as cityID, barrack position,
			// soldier id, count and a one-byte doubleNum.
			int errCode = os.ReadInt();
			string errMsg = os.ReadString();
			int cityID = os.ReadInt();
			byte barrackPos = os.ReadByte();
			int soldierID = os.ReadInt();
			int recruitNum = os.ReadInt();
			byte doubleNum = os.ReadByte();
			
			callbacker.OnRequestRecruitSoliderFail(errCode, errMsg, cityID, barrackPos, soldierID, recruitNum, doubleNum, sessionID);
        }
        
        public static void __parseOnSoldierTrainDone(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// Order matters: recruitID comes before recruitNum, and nextRecruitID is read last, so
			// two strings are separated by one int.
			int cityID = os.ReadInt();
			byte barrackPos = os.ReadByte();
			int soldierID = os.ReadInt();
			string recruitID = os.ReadString();
			int recruitNum = os.ReadInt();
			string nextRecruitID = os.ReadString();
			
			callbacker.OnSoldierTrainDone(cityID, barrackPos, soldierID, recruitID, recruitNum, nextRecruitID, sessionID);
        }
        
        public static void __parseOnRequestCancelSoldierTrainOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// Two strings are read back to back after the int and byte; each ReadString has to
			// consume exactly its own string for the second to decode.
			int cityID = os.ReadInt();
			byte barrackPos = os.ReadByte();
			string recruitID = os.ReadString();
			string nextRecruitID = os.ReadString();
			
			callbacker.OnRequestCancelSoldierTrainOK(cityID, barrackPos, recruitID, nextRecruitID, sessionID);
        }
        
        public static void __parseOnRequestCancelSoldierTrainFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int errCode = os.ReadInt();
			string errMsg = os.ReadString();
			int cityID = os.ReadInt();
			byte barrackPos = os.ReadByte();
			// recruitID is read as a string here, not an int, and is handed to the callback as
			// a string. The read must stay ReadString or the stream desynchronises.
			string recruitID = os.ReadString();
			
			callbacker.OnRequestCancelSoldierTrainFail(errCode, errMsg, cityID, barrackPos, recruitID, sessionID);
        }
        
        public static void __parseOnRequestRecruitSoliderAccelerateOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// Here recruitID is a string placed before cimeliaID, unlike the building and research
			// accelerate messages, whose ids are all ints.
			int cityID = os.ReadInt();
			byte barrackPos = os.ReadByte();
			string recruitID = os.ReadString();
			int cimeliaID = os.ReadInt();
			PtTimeSpend newTimeSpend;
			PtTimeSpend.Read(os, out newTimeSpend);
			int prolongTime = os.ReadInt();
			
			callbacker.OnRequestRecruitSoliderAccelerateOK(cityID, barrackPos, recruitID, cimeliaID, newTimeSpend, prolongTime, sessionID);
        }
        
        public static void __parseOnRequestRecruitSoliderAccelerateFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// After the error pair: int, byte, string, int. The string sits in the middle, so the
			// final cimeliaID is correct only if ReadString consumes exactly the encoded string.
			int errCode = os.ReadInt();
			string errMsg = os.ReadString();
			int cityID = os.ReadInt();
			byte barrackPos = os.ReadByte();
			string recruitID = os.ReadString();
			int cimeliaID = os.ReadInt();
			
			callbacker.OnRequestRecruitSoliderAccelerateFail(errCode, errMsg, cityID, barrackPos, recruitID, cimeliaID, sessionID);
        }
        
        public static void __parseOnRequestDismissSoliderOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// Four ints in a row and no byte or string fields, so the payload after the id is all
			// fixed width.
			int cityID = os.ReadInt();
			int soldierID = os.ReadInt();
			int dismissNum = os.ReadInt();
			int leftNum = os.ReadInt();
			
			callbacker.OnRequestDismissSoliderOK(cityID, soldierID, dismissNum, leftNum, sessionID);
        }
        
        public static void __parseOnRequestDismissSoliderFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// Echoes the three request ints after the error pair; leftNum is not part of the
			// failure message.
			int errCode = os.ReadInt();
			string errMsg = os.ReadString();
			int cityID = os.ReadInt();
			int soldierID = os.ReadInt();
			int dismissNum = os.ReadInt();
			
			callbacker.OnRequestDismissSoliderFail(errCode, errMsg, cityID, soldierID, dismissNum, sessionID);
        }
        
        public static void __parseOnDefenceBuildQueryDone(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// Same layout as the building and research queries, with no position byte unlike the
			// barrack query.
			int cityID = os.ReadInt();
			byte result = os.ReadByte();
			PtUpgradeQueryResultList upgradeQueryResultList;
			PtUpgradeQueryResultList.Read(os, out upgradeQueryResultList);
			
			callbacker.OnDefenceBuildQueryDone(cityID, result, upgradeQueryResultList, sessionID);
        }
        
        public static void __parseOnRequestBuildDefenceOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// Parallels the recruit OK message without a barrack position: int, int, int, string,
			// PtTimeSpend, then the waitSequence bool.
			int cityID = os.ReadInt();
			int defenceID = os.ReadInt();
			int buildNum = os.ReadInt();
			string buildID = os.ReadString();
			PtTimeSpend timeSpend;
			PtTimeSpend.Read(os, out timeSpend);
			bool waitSequence = os.ReadBool();
			
			callbacker.OnRequestBuildDefenceOK(cityID, defenceID, buildNum, buildID, timeSpend, waitSequence, sessionID);
        }
        
        public static void __parseOnRequestBuildDefenceFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// After the error pair come three ints and a one-byte doubleNum, the same closing
			// field as the other build and recruit Fail messages.
			int errCode = os.ReadInt();
			string errMsg = os.ReadString();
			int cityID = os.ReadInt();
			int defenceID = os.ReadInt();
			int buildNum = os.ReadInt();
			byte doubleNum = os.ReadByte();
			
			callbacker.OnRequestBuildDefenceFail(errCode, errMsg, cityID, defenceID, buildNum, doubleNum, sessionID);
        }
        
        public static void __parseOnDefenceBuildDone(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// Mirrors the soldier train-done layout: buildID, then buildNum, then nextBuildID,
			// with strings on either side of the int.
			int cityID = os.ReadInt();
			int defenceID = os.ReadInt();
			string buildID = os.ReadString();
			int buildNum = os.ReadInt();
			string nextBuildID = os.ReadString();
			
			callbacker.OnDefenceBuildDone(cityID, defenceID, buildID, buildNum, nextBuildID, sessionID);
        }
        
        public static void __parseOnRequestCancelBuildDefenceOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// One int followed by two strings; the defence type id is not part of this message.
			int cityID = os.ReadInt();
			string buildID = os.ReadString();
			string nextBuildID = os.ReadString();
			
			callbacker.OnRequestCancelBuildDefenceOK(cityID, buildID, nextBuildID, sessionID);
        }
        
        public static void __parseOnRequestCancelBuildDefenceFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// Only the city id and the build id string follow the error pair.
			int errCode = os.ReadInt();
			string errMsg = os.ReadString();
			int cityID = os.ReadInt();
			string buildID = os.ReadString();
			
			callbacker.OnRequestCancelBuildDefenceFail(errCode, errMsg, cityID, buildID, sessionID);
        }
        
        public static void __parseOnRequestBackoutDefenceOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// Four ints in a row, matching the dismiss-soldier OK layout.
			int cityID = os.ReadInt();
			int defenceID = os.ReadInt();
			int backoutNum = os.ReadInt();
			// In backout messages the left number is an int, while the build-defence fail
			// message reads its doubleNum as a byte.
			int leftNum = os.ReadInt();
			
			callbacker.OnRequestBackoutDefenceOK(cityID, defenceID, backoutNum, leftNum, sessionID);
        }
        
        public static void __parseOnRequestBackoutDefenceFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// Echoes three request ints after the error pair, again without leftNum.
			int errCode = os.ReadInt();
			string errMsg = os.ReadString();
			int cityID = os.ReadInt();
			int defenceID = os.ReadInt();
			int backoutNum = os.ReadInt();
			
			callbacker.OnRequestBackoutDefenceFail(errCode, errMsg, cityID, defenceID, backoutNum, sessionID);
        }
        
        public static void __parseOnEmperorBreakAwayNewStatus(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// The payload is a single byte, so the status value is limited to 0 to 255.
			byte newPlayerStatus = os.ReadByte();
			
			callbacker.OnEmperorBreakAwayNewStatus(newPlayerStatus, sessionID);
        }
        //定义方法结束
        
        public static bool Parse(IReceiveCallback callbacker, byte[] stream, short sessionID)
        {
            // A new OutStream is built for each call, so every byte array is decoded on its own
            // and must begin with the message id.
            OutStream os = new OutStream(stream);
            Int32 msgid = 0;

            // The id is always the first value; everything after it belongs to the decoder chosen
            // below.
            msgid = os.ReadInt();

            // Each case hands the stream to exactly one decoder. Bytes left over after that
            // decoder finishes are not checked, and the method still returns true.
            switch (msgid)
            {
                // Example: a payload whose id equals CallbackID_OnRefreshResource reaches
                // __parseOnRefreshResource, which reads one PtCityRefreshInfo and calls
                // OnRefreshResource with it and the sessionID.
                case METHOD.CallbackID_OnRefreshResource:
					__parseOnRefreshResource(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnBuildUpgradeQueryDone:
					__parseOnBuildUpgradeQueryDone(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestBuildUpgradeOK:
					__parseOnRequestBuildUpgradeOK(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestBuildUpgradeFail:
					__parseOnRequestBuildUpgradeFail(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnBuildUpgradeDone:
					__parseOnBuildUpgradeDone(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestCancelBuildUpgradeOK:
					__parseOnRequestCancelBuildUpgradeOK(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestCancelBuildUpgradeFail:
					__parseOnRequestCancelBuildUpgradeFail(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestBackoutBuildOK:
					__parseOnRequestBackoutBuildOK(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestBackoutBuildFail:
					__parseOnRequestBackoutBuildFail(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnBuildBackoutDone:
					__parseOnBuildBackoutDone(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestCancelBackoutBuildOK:
					__parseOnRequestCancelBackoutBuildOK(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestCancelBackoutBuildFail:
					__parseOnRequestCancelBackoutBuildFail(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestBuildAccelerateOK:
					__parseOnRequestBuildAccelerateOK(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestBuildAccelerateFail:
					__parseOnRequestBuildAccelerateFail(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnTechnologyResearchQueryDone:
					__parseOnTechnologyResearchQueryDone(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestTechnologyResearchOK:
					__parseOnRequestTechnologyResearchOK(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestTechnologyResearchFail:
					__parseOnRequestTechnologyResearchFail(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnTechnologyResearchDone:
					__parseOnTechnologyResearchDone(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestCancelTechnologyResearchOK:
					__parseOnRequestCancelTechnologyResearchOK(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestCancelTechnologyResearchFail:
					__parseOnRequestCancelTechnologyResearchFail(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestTechnologyResearchAccelerateOK:
					__parseOnRequestTechnologyResearchAccelerateOK(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestTechnologyResearchAccelerateFail:
					__parseOnRequestTechnologyResearchAccelerateFail(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnSoliderRecruitQueryDone:
					__parseOnSoliderRecruitQueryDone(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestRecruitSoliderOK:
					__parseOnRequestRecruitSoliderOK(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestRecruitSoliderFail:
					__parseOnRequestRecruitSoliderFail(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnSoldierTrainDone:
					__parseOnSoldierTrainDone(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestCancelSoldierTrainOK:
					__parseOnRequestCancelSoldierTrainOK(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestCancelSoldierTrainFail:
					__parseOnRequestCancelSoldierTrainFail(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestRecruitSoliderAccelerateOK:
					__parseOnRequestRecruitSoliderAccelerateOK(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestRecruitSoliderAccelerateFail:
					__parseOnRequestRecruitSoliderAccelerateFail(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestDismissSoliderOK:
					__parseOnRequestDismissSoliderOK(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestDismissSoliderFail:
					__parseOnRequestDismissSoliderFail(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnDefenceBuildQueryDone:
					__parseOnDefenceBuildQueryDone(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestBuildDefenceOK:
					__parseOnRequestBuildDefenceOK(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestBuildDefenceFail:
					__parseOnRequestBuildDefenceFail(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnDefenceBuildDone:
					__parseOnDefenceBuildDone(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestCancelBuildDefenceOK:
					__parseOnRequestCancelBuildDefenceOK(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestCancelBuildDefenceFail:
					__parseOnRequestCancelBuildDefenceFail(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestBackoutDefenceOK:
					__parseOnRequestBackoutDefenceOK(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnRequestBackoutDefenceFail:
					__parseOnRequestBackoutDefenceFail(callbacker, os, sessionID);
                    break;
                case METHOD.CallbackID_OnEmperorBreakAwayNewStatus:
					__parseOnEmperorBreakAwayNewStatus(callbacker, os, sessionID);
                    break;
                // An id with no case returns false before any callback runs; by then only the id
                // has been read from the stream.
                default:
                    return false;
            }//end switch
            // True means a decoder ran and its callback returned; it reports nothing about what
            // the callback did with the data.
            return true;
        }//end Parse
    }//end class
}//end namespace
