using System;
using VirtualWorld;
using DalriTra;

namespace FengShenProtocolClient.BuildCallback
{
    /// <summary>
    /// Static decoders for the building, research, troop, defence and status message group. Each
    /// __parse method reads the fields of one message in wire order and hands them to the matching
    /// IReceiveCallback method along with the session id.
    /// </summary>
    public sealed class ReceiveCallback
    {
        //定义方法
        public static void __parseOnRefreshResource(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// The struct's own Read consumes its bytes from the stream. Later reads rely on the
			// stream position it leaves behind.
			PtCityRefreshInfo actRefreshInfo;
			PtCityRefreshInfo.Read(os, out actRefreshInfo);
			
			callbacker.OnRefreshResource(actRefreshInfo, sessionID);
        }
        
        public static void __parseOnBuildUpgradeQueryDone(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// The query-done messages (building, research, recruit, defence) share one layout: an
			// int, then one or two byte ids, then a PtUpgradeQueryResultList. The list is last, so
			// its variable length does not shift the fixed fields.
			int currentSpace = os.ReadInt();
			byte buildingID = os.ReadByte();
			PtUpgradeQueryResultList actUpgradeResults;
			PtUpgradeQueryResultList.Read(os, out actUpgradeResults);
			
			callbacker.OnBuildUpgradeQueryDone(currentSpace, buildingID, actUpgradeResults, sessionID);
        }
        
        public static void __parseOnRequestBuildUpgradeOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int nobility = os.ReadInt();
			int lordID = os.ReadInt();
			byte buildingDataID = os.ReadByte();
			byte levelTo = os.ReadByte();
			// PtTimeSpend is read between fixed fields, so any change to its wire size moves every
			// field read after it in this message.
			PtTimeSpend actTimeSpend;
			PtTimeSpend.Read(os, out actTimeSpend);
			
			callbacker.OnRequestBuildUpgradeOK(nobility, lordID, buildingDataID, levelTo, actTimeSpend, sessionID);
        }
        
        public static void __parseOnRequestBuildUpgradeFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// Fail messages begin with the same header: result code, a name string, then one or
			// two ints. Only the trailing fields differ per message. Keep the header reads in this
			// order when adding a new fail parser.
			int result = os.ReadInt();
			string nobilityName = os.ReadString();
			int xguodiDollar = os.ReadInt();
			int wootin = os.ReadInt();
			byte buildingDataID = os.ReadByte();
			byte levelTo = os.ReadByte();
			
			// The handler receives the fields unchanged. No range checks are made here, so the
			// byte fields arrive as 0..255 and the ints as whatever the server sent.
			callbacker.OnRequestBuildUpgradeFail(result, nobilityName, xguodiDollar, wootin, buildingDataID, levelTo, sessionID);
        }
        
        public static void __parseOnBuildUpgradeDone(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int targetLordID = os.ReadInt();
			int soliderCount = os.ReadInt();
			byte buildDataID = os.ReadByte();
			byte level = os.ReadByte();
			
			callbacker.OnBuildUpgradeDone(targetLordID, soliderCount, buildDataID, level, sessionID);
        }
        
        public static void __parseOnRequestCancelBuildUpgradeOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int nobility = os.ReadInt();
			int lordID = os.ReadInt();
			byte buildingID = os.ReadByte();
			byte levelTo = os.ReadByte();
			
			callbacker.OnRequestCancelBuildUpgradeOK(nobility, lordID, buildingID, levelTo, sessionID);
        }
        
        public static void __parseOnRequestCancelBuildUpgradeFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int result = os.ReadInt();
			string nobilityName = os.ReadString();
			int xguodiDollar = os.ReadInt();
			int wootin = os.ReadInt();
			byte buildingID = os.ReadByte();
			
			callbacker.OnRequestCancelBuildUpgradeFail(result, nobilityName, xguodiDollar, wootin, buildingID, sessionID);
        }
        
        public static void __parseOnRequestBackoutBuildOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int nobility = os.ReadInt();
			int lordID = os.ReadInt();
			byte buildingDataID = os.ReadByte();
			// The bool sits between buildingDataID and levelTo. Moving it breaks the decode of
			// levelTo and the PtTimeSpend that follows.
			bool needFreeSpace = os.ReadBool();
			byte levelTo = os.ReadByte();
			PtTimeSpend actTimeSpend;
			PtTimeSpend.Read(os, out actTimeSpend);
			
			callbacker.OnRequestBackoutBuildOK(nobility, lordID, buildingDataID, needFreeSpace, levelTo, actTimeSpend, sessionID);
        }
        
        public static void __parseOnRequestBackoutBuildFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int result = os.ReadInt();
			string nobilityName = os.ReadString();
			int xguodiDollar = os.ReadInt();
			int wootin = os.ReadInt();
			byte buildingDataID = os.ReadByte();
			// This is the only backout-fail field that the cancel-backout fail message lacks; the
			// two layouts differ only in this trailing bool.
			bool isbyOthers = os.ReadBool();
			
			callbacker.OnRequestBackoutBuildFail(result, nobilityName, xguodiDollar, wootin, buildingDataID, isbyOthers, sessionID);
        }
        
        public static void __parseOnBuildBackoutDone(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int targetLordID = os.ReadInt();
			int soliderCount = os.ReadInt();
			byte buildDataID = os.ReadByte();
			byte level = os.ReadByte();
			
			callbacker.OnBuildBackoutDone(targetLordID, soliderCount, buildDataID, level, sessionID);
        }
        
        public static void __parseOnRequestCancelBackoutBuildOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int nobility = os.ReadInt();
			int lordID = os.ReadInt();
			byte buildingDataID = os.ReadByte();
			byte levelTo = os.ReadByte();
			
			callbacker.OnRequestCancelBackoutBuildOK(nobility, lordID, buildingDataID, levelTo, sessionID);
        }
        
        public static void __parseOnRequestCancelBackoutBuildFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int result = os.ReadInt();
			string nobilityName = os.ReadString();
			int xguodiDollar = os.ReadInt();
			int wootin = os.ReadInt();
			byte buildingDataID = os.ReadByte();
			
			callbacker.OnRequestCancelBackoutBuildFail(result, nobilityName, xguodiDollar, wootin, buildingDataID, sessionID);
        }
        
        public static void __parseOnRequestBuildAccelerateOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int nobility = os.ReadInt();
			int lordID = os.ReadInt();
			byte accelerateType = os.ReadByte();
			// cardID is an int here, while accelerateType is a single byte; the byte must be read
			// first or the card id picks up a wrong offset.
			int cardID = os.ReadInt();
			PtTimeSpend actTimeSpend;
			PtTimeSpend.Read(os, out actTimeSpend);
			// needWootinOrPoint follows the PtTimeSpend, so it can only be read correctly after
			// the struct has consumed its full length.
			int needWootinOrPoint = os.ReadInt();
			
			callbacker.OnRequestBuildAccelerateOK(nobility, lordID, accelerateType, cardID, actTimeSpend, needWootinOrPoint, sessionID);
        }
        
        public static void __parseOnRequestBuildAccelerateFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int result = os.ReadInt();
			string nobilityName = os.ReadString();
			int xguodiDollar = os.ReadInt();
			int wootin = os.ReadInt();
			byte accelerateType = os.ReadByte();
			int cardID = os.ReadInt();
			
			callbacker.OnRequestBuildAccelerateFail(result, nobilityName, xguodiDollar, wootin, accelerateType, cardID, sessionID);
        }
        
        public static void __parseOnTechnologyResearchQueryDone(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int currentSpace = os.ReadInt();
			byte researchID = os.ReadByte();
			PtUpgradeQueryResultList actUpgradeResults;
			PtUpgradeQueryResultList.Read(os, out actUpgradeResults);
			
			callbacker.OnTechnologyResearchQueryDone(currentSpace, researchID, actUpgradeResults, sessionID);
        }
        
        public static void __parseOnRequestTechnologyResearchOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int nobility = os.ReadInt();
			int lordID = os.ReadInt();
			byte buildingDataID = os.ReadByte();
			PtTimeSpend actTimeSpend;
			PtTimeSpend.Read(os, out actTimeSpend);
			
			callbacker.OnRequestTechnologyResearchOK(nobility, lordID, buildingDataID, actTimeSpend, sessionID);
        }
        
        public static void __parseOnRequestTechnologyResearchFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int result = os.ReadInt();
			string nobilityName = os.ReadString();
			int xguodiDollar = os.ReadInt();
			int wootin = os.ReadInt();
			byte researchID = os.ReadByte();
			
			callbacker.OnRequestTechnologyResearchFail(result, nobilityName, xguodiDollar, wootin, researchID, sessionID);
        }
        
        public static void __parseOnTechnologyResearchDone(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int nobility = os.ReadInt();
			int lordID = os.ReadInt();
			byte researchID = os.ReadByte();
			
			// This message carries no PtTimeSpend; it ends after the research byte id.
			callbacker.OnTechnologyResearchDone(nobility, lordID, researchID,sessionID);
        }
        
        public static void __parseOnRequestCancelTechnologyResearchOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int nobility = os.ReadInt();
			int lordID = os.ReadInt();
			byte buildingDataID = os.ReadByte();
			
			callbacker.OnRequestCancelTechnologyResearchOK(nobility, lordID, buildingDataID, sessionID);
        }
        
        public static void __parseOnRequestCancelTechnologyResearchFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int result = os.ReadInt();
			string nobilityName = os.ReadString();
			int xguodiDollar = os.ReadInt();
			int wootin = os.ReadInt();
			
			callbacker.OnRequestCancelTechnologyResearchFail(result, nobilityName, xguodiDollar, wootin, sessionID);
        }
        
        public static void __parseOnRequestTechnologyResearchAccelerateOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int nobility = os.ReadInt();
			int lordID = os.ReadInt();
			int cardID = os.ReadInt();
			PtTimeSpend actTimeSpend;
			PtTimeSpend.Read(os, out actTimeSpend);
			int needWootinOrPoint = os.ReadInt();
			
			callbacker.OnRequestTechnologyResearchAccelerateOK(nobility, lordID, cardID, actTimeSpend, needWootinOrPoint, sessionID);
        }
        
        public static void __parseOnRequestTechnologyResearchAccelerateFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int result = os.ReadInt();
			string nobilityName = os.ReadString();
			int xguodiDollar = os.ReadInt();
			int wootin = os.ReadInt();
			int cardID = os.ReadInt();
			
			callbacker.OnRequestTechnologyResearchAccelerateFail(result, nobilityName, xguodiDollar, wootin, cardID, sessionID);
        }
        
        public static void __parseOnSoliderRecruitQueryDone(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int currentSpace = os.ReadInt();
			byte soliderType = os.ReadByte();
			// Recruit queries carry two byte keys, type and level, before the result list, unlike
			// the single-id building and research queries.
			byte soliderLevel = os.ReadByte();
			PtUpgradeQueryResultList actSoliderResults;
			PtUpgradeQueryResultList.Read(os, out actSoliderResults);
			
			callbacker.OnSoliderRecruitQueryDone(currentSpace, soliderType, soliderLevel, actSoliderResults, sessionID);
        }
        
        public static void __parseOnRequestRecruitSoliderOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int nobility = os.ReadInt();
			byte soliderType = os.ReadByte();
			int soliderCount = os.ReadInt();
			int cityID = os.ReadInt();
			string cityName = os.ReadString();
			PtTimeSpend actTimeSpend;
			PtTimeSpend.Read(os, out actTimeSpend);
			// isLast is the final field and is passed through as received.
			bool isLast = os.ReadBool();
			
			callbacker.OnRequestRecruitSoliderOK(nobility, soliderType, soliderCount, cityID, cityName, actTimeSpend, isLast, sessionID);
        }
        
        public static void __parseOnRequestRecruitSoliderFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int result = os.ReadInt();
			string nobilityName = os.ReadString();
			int xguodiDollar = os.ReadInt();
			// This fail layout has only one int after the name, then the soldier type byte, unlike
			// the building fail messages that read two ints.
			byte soliderType = os.ReadByte();
			int soliderCount = os.ReadInt();
			int surplusCount = os.ReadInt();
			byte soliderLevel = os.ReadByte();
			
			callbacker.OnRequestRecruitSoliderFail(result, nobilityName, xguodiDollar, soliderType, soliderCount, surplusCount, soliderLevel, sessionID);
        }
        
        public static void __parseOnSoldierTrainDone(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int targetLordID = os.ReadInt();
			byte soliderType = os.ReadByte();
			int soliderCount = os.ReadInt();
			string cityName = os.ReadString();
			int cityID = os.ReadInt();
			string lordOrFollowerName = os.ReadString();
			
			callbacker.OnSoldierTrainDone(targetLordID, soliderType, soliderCount, cityName, cityID, lordOrFollowerName, sessionID);
        }
        
        public static void __parseOnRequestCancelSoldierTrainOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int nobility = os.ReadInt();
			byte trainSoliderType = os.ReadByte();
			string soliderName = os.ReadString();
			string trainCityName = os.ReadString();
			
			callbacker.OnRequestCancelSoldierTrainOK(nobility, trainSoliderType, soliderName, trainCityName, sessionID);
        }
        
        public static void __parseOnRequestCancelSoldierTrainFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int result = os.ReadInt();
			string nobilityName = os.ReadString();
			int xguodiDollar = os.ReadInt();
			byte trainSoliderType = os.ReadByte();
			// surplusCount is read as a string here, not an int, and is handed to the callback as
			// a string. The read must stay ReadString or the stream desynchronises.
			string surplusCount = os.ReadString();
			
			callbacker.OnRequestCancelSoldierTrainFail(result, nobilityName, xguodiDollar, trainSoliderType, surplusCount, sessionID);
        }
        
        public static void __parseOnRequestRecruitSoliderAccelerateOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int nobility = os.ReadInt();
			byte trainSoliderType = os.ReadByte();
			string trainCityName = os.ReadString();
			int cardID = os.ReadInt();
			PtTimeSpend actTimeSpend;
			PtTimeSpend.Read(os, out actTimeSpend);
			int needWootinOrPoint = os.ReadInt();
			
			callbacker.OnRequestRecruitSoliderAccelerateOK(nobility, trainSoliderType, trainCityName, cardID, actTimeSpend, needWootinOrPoint, sessionID);
        }
        
        public static void __parseOnRequestRecruitSoliderAccelerateFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int result = os.ReadInt();
			string nobilityName = os.ReadString();
			int xguodiDollar = os.ReadInt();
			byte trainSoliderType = os.ReadByte();
			string trainCityName = os.ReadString();
			int cardID = os.ReadInt();
			
			callbacker.OnRequestRecruitSoliderAccelerateFail(result, nobilityName, xguodiDollar, trainSoliderType, trainCityName, cardID, sessionID);
        }
        
        public static void __parseOnRequestDismissSoliderOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int nobility = os.ReadInt();
			int lordID = os.ReadInt();
			// In the dismiss messages soldierType is a four-byte int, whereas the recruit and
			// train messages read it as one byte.
			int soliderType = os.ReadInt();
			int count = os.ReadInt();
			
			callbacker.OnRequestDismissSoliderOK(nobility, lordID, soliderType, count, sessionID);
        }
        
        public static void __parseOnRequestDismissSoliderFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int result = os.ReadInt();
			string nobilityName = os.ReadString();
			int xguodiDollar = os.ReadInt();
			int wootin = os.ReadInt();
			int soliderType = os.ReadInt();
			
			callbacker.OnRequestDismissSoliderFail(result, nobilityName, xguodiDollar, wootin, soliderType, sessionID);
        }
        
        public static void __parseOnDefenceBuildQueryDone(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int currentSpace = os.ReadInt();
			byte buildingID = os.ReadByte();
			PtUpgradeQueryResultList actUpgradeResults;
			PtUpgradeQueryResultList.Read(os, out actUpgradeResults);
			
			callbacker.OnDefenceBuildQueryDone(currentSpace, buildingID, actUpgradeResults, sessionID);
        }
        
        public static void __parseOnRequestBuildDefenceOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int nobility = os.ReadInt();
			int lordID = os.ReadInt();
			int cityID = os.ReadInt();
			string cityName = os.ReadString();
			PtTimeSpend actTimeSpend;
			PtTimeSpend.Read(os, out actTimeSpend);
			bool isLast = os.ReadBool();
			
			callbacker.OnRequestBuildDefenceOK(nobility, lordID, cityID, cityName, actTimeSpend, isLast, sessionID);
        }
        
        public static void __parseOnRequestBuildDefenceFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int result = os.ReadInt();
			string nobilityName = os.ReadString();
			int xguodiDollar = os.ReadInt();
			int wootin = os.ReadInt();
			int cityID = os.ReadInt();
			byte buildingDataID = os.ReadByte();
			
			callbacker.OnRequestBuildDefenceFail(result, nobilityName, xguodiDollar, wootin, cityID, buildingDataID, sessionID);
        }
        
        public static void __parseOnDefenceBuildDone(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int targetLordID = os.ReadInt();
			int cityID = os.ReadInt();
			string cityName = os.ReadString();
			// The defence-done id is read as an int, whereas the building-done messages read their
			// data id as a byte.
			int buildDataID = os.ReadInt();
			string buildDefenceName = os.ReadString();
			
			callbacker.OnDefenceBuildDone(targetLordID, cityID, cityName, buildDataID, buildDefenceName, sessionID);
        }
        
        public static void __parseOnRequestCancelBuildDefenceOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int nobility = os.ReadInt();
			string cityName = os.ReadString();
			string buildDefenceName = os.ReadString();
			
			callbacker.OnRequestCancelBuildDefenceOK(nobility, cityName, buildDefenceName, sessionID);
        }
        
        public static void __parseOnRequestCancelBuildDefenceFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int result = os.ReadInt();
			string nobilityName = os.ReadString();
			int xguodiDollar = os.ReadInt();
			string cityName = os.ReadString();
			
			callbacker.OnRequestCancelBuildDefenceFail(result, nobilityName, xguodiDollar, cityName, sessionID);
        }
        
        public static void __parseOnRequestBackoutDefenceOK(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int nobility = os.ReadInt();
			int lordID = os.ReadInt();
			int cityID = os.ReadInt();
			// In backout messages the defence data id is an int, while the build-defence fail
			// message reads its buildingDataID as a byte.
			int buildDefenceDataID = os.ReadInt();
			
			callbacker.OnRequestBackoutDefenceOK(nobility, lordID, cityID, buildDefenceDataID, sessionID);
        }
        
        public static void __parseOnRequestBackoutDefenceFail(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			int result = os.ReadInt();
			string nobilityName = os.ReadString();
			int xguodiDollar = os.ReadInt();
			int cityID = os.ReadInt();
			int buildDefenceDataID = os.ReadInt();
			
			callbacker.OnRequestBackoutDefenceFail(result, nobilityName, xguodiDollar, cityID, buildDefenceDataID, sessionID);
        }
        
        public static void __parseOnEmperorBreakAwayNewStatus(IReceiveCallback callbacker, OutStream os, short sessionID)
        {
			// The whole payload is a single byte passed through undecoded.
			byte newStatus = os.ReadByte();
			
			callbacker.OnEmperorBreakAwayNewStatus(newStatus, sessionID);
        }
        //定义方法结束
        
        public static bool Parse(IReceiveCallback callbacker, byte[] stream, short sessionID)
        {
            // Each call decodes a single message; the OutStream is built over the whole byte array
            // and read strictly forward, so the array must hold exactly one message starting with
            // its id.
            OutStream os = new OutStream(stream);
            Int32 msgid = 0;

            // The first int in every message is the message id. Every field after it is read in
            // the order the server wrote it. There are no length prefixes or field tags, so the
            // reads are positional.
            msgid = os.ReadInt();

            // Each case label is a fixed id that the server also uses. The comment beside a label
            // names the handler it routes to. Changing or reusing a number silently sends messages
            // to the wrong parser, which then misreads every field after the id.
            switch (msgid)
            {
                case -1106786255://OnRefreshResource
					__parseOnRefreshResource(callbacker, os, sessionID);
                    break;
                case -1777473562://OnBuildUpgradeQueryDone
					__parseOnBuildUpgradeQueryDone(callbacker, os, sessionID);
                    break;
                case 614447503://OnRequestBuildUpgradeOK
					__parseOnRequestBuildUpgradeOK(callbacker, os, sessionID);
                    break;
                case 1695257369://OnRequestBuildUpgradeFail
					__parseOnRequestBuildUpgradeFail(callbacker, os, sessionID);
                    break;
                case -429314519://OnBuildUpgradeDone
					__parseOnBuildUpgradeDone(callbacker, os, sessionID);
                    break;
                case -444292414://OnRequestCancelBuildUpgradeOK
					__parseOnRequestCancelBuildUpgradeOK(callbacker, os, sessionID);
                    break;
                case -1687188796://OnRequestCancelBuildUpgradeFail
					__parseOnRequestCancelBuildUpgradeFail(callbacker, os, sessionID);
                    break;
                case -1979273386://OnRequestBackoutBuildOK
					__parseOnRequestBackoutBuildOK(callbacker, os, sessionID);
                    break;
                case -922518248://OnRequestBackoutBuildFail
					__parseOnRequestBackoutBuildFail(callbacker, os, sessionID);
                    break;
                case 645782298://OnBuildBackoutDone
					__parseOnBuildBackoutDone(callbacker, os, sessionID);
                    break;
                case 202909774://OnRequestCancelBackoutBuildOK
					__parseOnRequestCancelBackoutBuildOK(callbacker, os, sessionID);
                    break;
                case 2048731436://OnRequestCancelBackoutBuildFail
					__parseOnRequestCancelBackoutBuildFail(callbacker, os, sessionID);
                    break;
                case -809615001://OnRequestBuildAccelerateOK
					__parseOnRequestBuildAccelerateOK(callbacker, os, sessionID);
                    break;
                case -1062145738://OnRequestBuildAccelerateFail
					__parseOnRequestBuildAccelerateFail(callbacker, os, sessionID);
                    break;
                case 456411820://OnTechnologyResearchQueryDone
					__parseOnTechnologyResearchQueryDone(callbacker, os, sessionID);
                    break;
                case 1911808448://OnRequestTechnologyResearchOK
					__parseOnRequestTechnologyResearchOK(callbacker, os, sessionID);
                    break;
                case -1409544534://OnRequestTechnologyResearchFail
					__parseOnRequestTechnologyResearchFail(callbacker, os, sessionID);
                    break;
                case 2114410831://OnTechnologyResearchDone
					__parseOnTechnologyResearchDone(callbacker, os, sessionID);
                    break;
                case 1752987380://OnRequestCancelTechnologyResearchOK
					__parseOnRequestCancelTechnologyResearchOK(callbacker, os, sessionID);
                    break;
                case -433889985://OnRequestCancelTechnologyResearchFail
					__parseOnRequestCancelTechnologyResearchFail(callbacker, os, sessionID);
                    break;
                case 1944109208://OnRequestTechnologyResearchAccelerateOK
					__parseOnRequestTechnologyResearchAccelerateOK(callbacker, os, sessionID);
                    break;
                case -307378862://OnRequestTechnologyResearchAccelerateFail
					__parseOnRequestTechnologyResearchAccelerateFail(callbacker, os, sessionID);
                    break;
                case 128446533://OnSoliderRecruitQueryDone
					__parseOnSoliderRecruitQueryDone(callbacker, os, sessionID);
                    break;
                case -360427754://OnRequestRecruitSoliderOK
					__parseOnRequestRecruitSoliderOK(callbacker, os, sessionID);
                    break;
                case -917129333://OnRequestRecruitSoliderFail
					__parseOnRequestRecruitSoliderFail(callbacker, os, sessionID);
                    break;
                case 1832155038://OnSoldierTrainDone
					__parseOnSoldierTrainDone(callbacker, os, sessionID);
                    break;
                case -643885932://OnRequestCancelSoldierTrainOK
					__parseOnRequestCancelSoldierTrainOK(callbacker, os, sessionID);
                    break;
                case 1557661505://OnRequestCancelSoldierTrainFail
					__parseOnRequestCancelSoldierTrainFail(callbacker, os, sessionID);
                    break;
                case -1159237635://OnRequestRecruitSoliderAccelerateOK
					__parseOnRequestRecruitSoliderAccelerateOK(callbacker, os, sessionID);
                    break;
                case 98642508://OnRequestRecruitSoliderAccelerateFail
					__parseOnRequestRecruitSoliderAccelerateFail(callbacker, os, sessionID);
                    break;
                case 2037213844://OnRequestDismissSoliderOK
					__parseOnRequestDismissSoliderOK(callbacker, os, sessionID);
                    break;
                case -424151568://OnRequestDismissSoliderFail
					__parseOnRequestDismissSoliderFail(callbacker, os, sessionID);
                    break;
                case 1085422409://OnDefenceBuildQueryDone
					__parseOnDefenceBuildQueryDone(callbacker, os, sessionID);
                    break;
                case 1632563904://OnRequestBuildDefenceOK
					__parseOnRequestBuildDefenceOK(callbacker, os, sessionID);
                    break;
                case -204847028://OnRequestBuildDefenceFail
					__parseOnRequestBuildDefenceFail(callbacker, os, sessionID);
                    break;
                case 1997679032://OnDefenceBuildDone
					__parseOnDefenceBuildDone(callbacker, os, sessionID);
                    break;
                case 212938509://OnRequestCancelBuildDefenceOK
					__parseOnRequestCancelBuildDefenceOK(callbacker, os, sessionID);
                    break;
                case 787396869://OnRequestCancelBuildDefenceFail
					__parseOnRequestCancelBuildDefenceFail(callbacker, os, sessionID);
                    break;
                case 1417573176://OnRequestBackoutDefenceOK
					__parseOnRequestBackoutDefenceOK(callbacker, os, sessionID);
                    break;
                case -1381349944://OnRequestBackoutDefenceFail
					__parseOnRequestBackoutDefenceFail(callbacker, os, sessionID);
                    break;
                case -1973864617://OnEmperorBreakAwayNewStatus
					__parseOnEmperorBreakAwayNewStatus(callbacker, os, sessionID);
                    break;
                // Unknown ids return false without reading further or calling the handler. A
                // caller can use this to try the next message group's parser on the same bytes.
                default:
                    return false;
            }//end switch
            // True only means the id matched and the callback ran. It does not mean the whole
            // payload was consumed; any trailing bytes are ignored.
            return true;
        }//end Parse
    }//end class
}//end namespace
