/*
 * Gives integer identifiers to request, callback and return messages, and defines small record
 * structs that copy their fields to and from VirtualWorld streams. The METHOD class holds only
 * constants, grouped by the prefixes RequestID_, CallbackID_ and ReturnID_. Each struct has a
 * static Write that pushes its fields into a VirtualWorld.InStream and a static Read that builds a
 * new value from a VirtualWorld.OutStream. The calls pass no field names, only values in sequence,
 * so Read must visit the same fields, in the same order and with the same int or string call, as
 * Write. The structs share no state, and no order is needed between different structs.
 */
namespace FengShenProtocolClient {
  /// <summary>
  /// Holds only public const int members, so it carries no instance data and is used through its
  /// type name. C# copies const values into the calling code at compile time, so a changed value
  /// reaches another assembly only when that assembly is rebuilt. Nothing here checks that two
  /// constants differ. A switch with one case per constant would fail to compile if two of them
  /// shared a value. When adding an entry, keep the prefix that matches the others of its kind.
  /// </summary>
  public class METHOD {
		// RequestID_AdvanceMoveCity
		public const int RequestID_AdvanceMoveCity = -1279411684;
		// RequestID_RequestRecruitSolider
		public const int RequestID_RequestRecruitSolider = 1488434999;
		// CallbackID_OnSearchPlayerInfoOK
		public const int CallbackID_OnSearchPlayerInfoOK = -476315092;
		// CallbackID_OnRequestTechnologyResearchAccelerateFail
		public const int CallbackID_OnRequestTechnologyResearchAccelerateFail = -307378862;
		// RequestID_PlayerLogout
		public const int RequestID_PlayerLogout = -424132879;
		// CallbackID_OnSendMallGoods
		public const int CallbackID_OnSendMallGoods = 1719161406;
		// CallbackID_OnChangeGoodsInfoFail
		public const int CallbackID_OnChangeGoodsInfoFail = 728881614;
		// CallbackID_OnRequestTechnologyResearchOK
		public const int CallbackID_OnRequestTechnologyResearchOK = 1911808448;
		// RequestID_GeneralLargess
		public const int RequestID_GeneralLargess = 1668662957;
		// CallbackID_OnRequestFireGeneralOK
		public const int CallbackID_OnRequestFireGeneralOK = -308731355;
		// RequestID_ModifyTaxRate
		public const int RequestID_ModifyTaxRate = -1706829676;
		// RequestID_RequestRefreshResource
		public const int RequestID_RequestRefreshResource = -751737688;
		// CallbackID_OnRequestBuildDefenceOK
		public const int CallbackID_OnRequestBuildDefenceOK = 1632563904;
		// CallbackID_OnStopBlockUserOK
		public const int CallbackID_OnStopBlockUserOK = -1675128765;
		// RequestID_RequestDiscountMallGoods
		public const int RequestID_RequestDiscountMallGoods = -450477779;
		// RequestID_GetPlayeraAllInfo
		public const int RequestID_GetPlayeraAllInfo = -2108250677;
		// RequestID_RequestCancelBuildUpgrade
		public const int RequestID_RequestCancelBuildUpgrade = -1596898201;
		// RequestID_SearchPlayerInfo
		public const int RequestID_SearchPlayerInfo = -1804997155;
		// RequestID_GetRechageRecord
		public const int RequestID_GetRechageRecord = -638900561;
		// CallbackID_OnPlayerLoginOK
		public const int CallbackID_OnPlayerLoginOK = -224699831;
		// RequestID_DeleteSystemMailByTitle
		public const int RequestID_DeleteSystemMailByTitle = -1564930246;
		// RequestID_UpdatePrice
		public const int RequestID_UpdatePrice = 1998484594;
		// CallbackID_OnModifyTaxRateFail
		public const int CallbackID_OnModifyTaxRateFail = -1748539911;
		// CallbackID_OnGeneralLargessOK
		public const int CallbackID_OnGeneralLargessOK = 91920483;
		// CallbackID_OnGiveupCityFail
		public const int CallbackID_OnGiveupCityFail = -247697821;
		// CallbackID_OnRequestSpyOK
		public const int CallbackID_OnRequestSpyOK = -763352347;
		// RequestID_ChangeGoodsInfo
		public const int RequestID_ChangeGoodsInfo = 727091410;
		// CallbackID_OnUpdateLevelFail
		public const int CallbackID_OnUpdateLevelFail = -1371606321;
		// RequestID_GeneralWashPoint
		public const int RequestID_GeneralWashPoint = 1227377488;
		// CallbackID_OnRequestBuildUpgradeFail
		public const int CallbackID_OnRequestBuildUpgradeFail = 1695257369;
		// CallbackID_OnRequestReleaseCaptivedGeneralFail
		public const int CallbackID_OnRequestReleaseCaptivedGeneralFail = -761563697;
		// CallbackID_OnChatInPrivateFail
		public const int CallbackID_OnChatInPrivateFail = 134284056;
		// RequestID_UpdateGMLevel
		public const int RequestID_UpdateGMLevel = 235649813;
		// CallbackID_OnEmperorBreakAwayNewStatus
		public const int CallbackID_OnEmperorBreakAwayNewStatus = -1973864617;
		// RequestID_GMLogin
		public const int RequestID_GMLogin = -19249758;
		// CallbackID_OnGMLoginOK
		public const int CallbackID_OnGMLoginOK = 78356784;
		// CallbackID_OnGoodsAvailableActionOK
		public const int CallbackID_OnGoodsAvailableActionOK = -163549567;
		// RequestID_RequestRecruitInHotelGeneral
		public const int RequestID_RequestRecruitInHotelGeneral = -1402731919;
		// RequestID_GetPlayerCumulateEffectInfo
		public const int RequestID_GetPlayerCumulateEffectInfo = -378487953;
		// CallbackID_OnChangeEmperorNameOK
		public const int CallbackID_OnChangeEmperorNameOK = 1411788548;
		// CallbackID_OnRequestCancelTechnologyResearchOK
		public const int CallbackID_OnRequestCancelTechnologyResearchOK = 1752987380;
		// RequestID_AddSystemMail
		public const int RequestID_AddSystemMail = -1794195696;
		// CallbackID_OnSearchPlayerInfoFail
		public const int CallbackID_OnSearchPlayerInfoFail = -11773369;
		// CallbackID_OnGMLoginFail
		public const int CallbackID_OnGMLoginFail = 509550958;
		// CallbackID_OnInitEmperorOK
		public const int CallbackID_OnInitEmperorOK = -399652714;
		// RequestID_MoveCity
		public const int RequestID_MoveCity = -168577232;
		// CallbackID_OnSuasiveFleeSoldierOK
		public const int CallbackID_OnSuasiveFleeSoldierOK = -611527303;
		// CallbackID_OnRequestTechnologyResearchFail
		public const int CallbackID_OnRequestTechnologyResearchFail = -1409544534;
		// RequestID_RequestBackoutDefence
		public const int RequestID_RequestBackoutDefence = 417884645;
		// CallbackID_OnGetPlayerBuyRecord
		public const int CallbackID_OnGetPlayerBuyRecord = -1264431449;
		// RequestID_GetPlayerUserInfoList
		public const int RequestID_GetPlayerUserInfoList = -2042376668;
		// RequestID_RequestGeneralCumulateEffect
		public const int RequestID_RequestGeneralCumulateEffect = -56349156;
		// CallbackID_OnRequestBuildAccelerateOK
		public const int CallbackID_OnRequestBuildAccelerateOK = -809615001;
		// CallbackID_OnGetPlayerDistributeInfoFaild
		public const int CallbackID_OnGetPlayerDistributeInfoFaild = 1689192447;
		// RequestID_DeleteFavorite
		public const int RequestID_DeleteFavorite = -677994899;
		// CallbackID_OnRequestRecruitCaptivedGeneralOK
		public const int CallbackID_OnRequestRecruitCaptivedGeneralOK = 1155985334;
		// CallbackID_OnSoldierTrainDone
		public const int CallbackID_OnSoldierTrainDone = 1832155038;
		// CallbackID_OnRequestRobOK
		public const int CallbackID_OnRequestRobOK = -87132451;
		// CallbackID_OnChatInWorldFail
		public const int CallbackID_OnChatInWorldFail = 883281424;
		// CallbackID_OnRequestFireGeneralFail
		public const int CallbackID_OnRequestFireGeneralFail = 183045606;
		// CallbackID_OnRequestBuildUpgradeOK
		public const int CallbackID_OnRequestBuildUpgradeOK = 614447503;
		// CallbackID_RefreshEmperorAndCityList
		public const int CallbackID_RefreshEmperorAndCityList = 1577649378;
		// CallbackID_OnRequestBuildAccelerateFail
		public const int CallbackID_OnRequestBuildAccelerateFail = -1062145738;
		// CallbackID_OnChangeFlagNameOK
		public const int CallbackID_OnChangeFlagNameOK = -1387518245;
		// RequestID_CollectMapPos
		public const int RequestID_CollectMapPos = -1791930951;
		// CallbackID_OnRefreshResource
		public const int CallbackID_OnRefreshResource = -1106786255;
		// RequestID_GeneralUseCimelia
		public const int RequestID_GeneralUseCimelia = -497293364;
		// CallbackID_OnGetPlayerCumulateEffectInfoOK
		public const int CallbackID_OnGetPlayerCumulateEffectInfoOK = 1353882994;
		// CallbackID_OnChangeAllHotsGoodsInfoOK
		public const int CallbackID_OnChangeAllHotsGoodsInfoOK = -1771585387;
		// RequestID_ChangeGeneralName
		public const int RequestID_ChangeGeneralName = 347453223;
		// CallbackID_OnUseBagGoodsFail
		public const int CallbackID_OnUseBagGoodsFail = 981926501;
		// CallbackID_OnModifyOpenRateOK
		public const int CallbackID_OnModifyOpenRateOK = -1265354177;
		// RequestID_ResumeSpyQueue
		public const int RequestID_ResumeSpyQueue = 1814414685;
		// CallbackID_OnErrorMsg
		public const int CallbackID_OnErrorMsg = -719422245;
		// CallbackID_OnMoveCityOK
		public const int CallbackID_OnMoveCityOK = -2121148259;
		// CallbackID_OnEnslaveCityMiss
		public const int CallbackID_OnEnslaveCityMiss = 1409204953;
		// RequestID_RequestOccupy
		public const int RequestID_RequestOccupy = 1978184257;
		// RequestID_SetDefenceTactics
		public const int RequestID_SetDefenceTactics = -1492787356;
		// RequestID_ChatInWorld
		public const int RequestID_ChatInWorld = -1428840339;
		// CallbackID_OnChangeGeneralNameFail
		public const int CallbackID_OnChangeGeneralNameFail = 1016353318;
		// CallbackID_OnUpdatePriceOK
		public const int CallbackID_OnUpdatePriceOK = -630336464;
		// CallbackID_OnChatInWorldOK
		public const int CallbackID_OnChatInWorldOK = 689637671;
		// CallbackID_OnRequestDismissSoliderFail
		public const int CallbackID_OnRequestDismissSoliderFail = -424151568;
		// RequestID_RequestBuildAccelerate
		public const int RequestID_RequestBuildAccelerate = -636704653;
		// CallbackID_OnSetDefenceTacticsFail
		public const int CallbackID_OnSetDefenceTacticsFail = 50963202;
		// CallbackID_OnGiveupFieldOK
		public const int CallbackID_OnGiveupFieldOK = -1523470901;
		// RequestID_RequestBuildDefence
		public const int RequestID_RequestBuildDefence = -510288175;
		// RequestID_GeneralSavePoint
		public const int RequestID_GeneralSavePoint = -224965653;
		// CallbackID_OnCallbackArmyFail
		public const int CallbackID_OnCallbackArmyFail = -1243382589;
		// CallbackID_OnRequestCancelTechnologyResearchFail
		public const int CallbackID_OnRequestCancelTechnologyResearchFail = -433889985;
		// RequestID_GeneralAllotSoldier
		public const int RequestID_GeneralAllotSoldier = 512472129;
		// RequestID_GiveupField
		public const int RequestID_GiveupField = -369071132;
		// CallbackID_OnRequestGetGeneralsFail
		public const int CallbackID_OnRequestGetGeneralsFail = -2124322217;
		// CallbackID_OnTreatInjuredSoldierOK
		public const int CallbackID_OnTreatInjuredSoldierOK = 482768353;
		// CallbackID_OnGetLeagueInfoListFailed
		public const int CallbackID_OnGetLeagueInfoListFailed = -1153897412;
		// RequestID_RequestTechnologyResearch
		public const int RequestID_RequestTechnologyResearch = 605666520;
		// CallbackID_OnModifyDepotSaveRateOK
		public const int CallbackID_OnModifyDepotSaveRateOK = -80112581;
		// ReturnID_ReturnValue
		public const int ReturnID_ReturnValue = -1050137448;
		// RequestID_RequestCancelRecruitSolider
		public const int RequestID_RequestCancelRecruitSolider = -1884546041;
		// CallbackID_OnRequestRecruitSoliderOK
		public const int CallbackID_OnRequestRecruitSoliderOK = -360427754;
		// RequestID_RequestFireGeneral
		public const int RequestID_RequestFireGeneral = 884994408;
		// RequestID_DeleteGM
		public const int RequestID_DeleteGM = -945328929;
		// CallbackID_OnLevyResourceFail
		public const int CallbackID_OnLevyResourceFail = -1461175719;
		// CallbackID_OnRequestTransitFail
		public const int CallbackID_OnRequestTransitFail = -1561939906;
		// CallbackID_OnDeleteFavoriteFail
		public const int CallbackID_OnDeleteFavoriteFail = -1390352025;
		// RequestID_SoliderRecruitQuery
		public const int RequestID_SoliderRecruitQuery = -899197513;
		// CallbackID_OnSendArmyList
		public const int CallbackID_OnSendArmyList = -1738523782;
		// RequestID_PlayerLogin
		public const int RequestID_PlayerLogin = -809877798;
		// RequestID_UpdatePlayerGoodsInfo
		public const int RequestID_UpdatePlayerGoodsInfo = -739815282;
		// RequestID_GetGoodsInMallByType
		public const int RequestID_GetGoodsInMallByType = 1996454112;
		// CallbackID_OnGetGuildInfoOK
		public const int CallbackID_OnGetGuildInfoOK = 860428488;
		// CallbackID_OnAppeasePeopleOK
		public const int CallbackID_OnAppeasePeopleOK = 1193019489;
		// CallbackID_OnBlockUserFail
		public const int CallbackID_OnBlockUserFail = -998267988;
		// CallbackID_OnAdvanceMoveCityFail
		public const int CallbackID_OnAdvanceMoveCityFail = -461747690;
		// CallbackID_OnSuasiveFleeSoldierFail
		public const int CallbackID_OnSuasiveFleeSoldierFail = -2127488892;
		// CallbackID_OnAddOperateRecordFail
		public const int CallbackID_OnAddOperateRecordFail = 442955612;
		// RequestID_BlockUser
		public const int RequestID_BlockUser = 1800278924;
		// CallbackID_OnRequestRecruitInHotelGeneralOK
		public const int CallbackID_OnRequestRecruitInHotelGeneralOK = 2049109930;
		// CallbackID_OnGetLeagueInfoListOK
		public const int CallbackID_OnGetLeagueInfoListOK = -257593403;
		// RequestID_RequestBagGoods
		public const int RequestID_RequestBagGoods = -941252661;
		// CallbackID_OnChangePlayerCityNameOK
		public const int CallbackID_OnChangePlayerCityNameOK = 352643089;
		// RequestID_ChangeCityName
		public const int RequestID_ChangeCityName = -1227852158;
		// CallbackID_OnGeneralAllotSoldierOK
		public const int CallbackID_OnGeneralAllotSoldierOK = -1998055318;
		// CallbackID_OnRequestBackoutBuildFail
		public const int CallbackID_OnRequestBackoutBuildFail = -922518248;
		// CallbackID_OnRequestTransitOK
		public const int CallbackID_OnRequestTransitOK = 8583270;
		// CallbackID_OnAddSystemMailFail
		public const int CallbackID_OnAddSystemMailFail = 1392357706;
		// CallbackID_OnGetGoodsInMallOK
		public const int CallbackID_OnGetGoodsInMallOK = 924338613;
		// CallbackID_OnRequestTechnologyResearchAccelerateOK
		public const int CallbackID_OnRequestTechnologyResearchAccelerateOK = 1944109208;
		// CallbackID_OnBuildCityFail
		public const int CallbackID_OnBuildCityFail = 970515339;
		// RequestID_SearchBulletinRequest
		public const int RequestID_SearchBulletinRequest = 815593509;
		// CallbackID_OnChatInLeagueFail
		public const int CallbackID_OnChatInLeagueFail = -339316368;
		// CallbackID_OnRequestRecruitCaptivedGeneralFail
		public const int CallbackID_OnRequestRecruitCaptivedGeneralFail = -2144186451;
		// CallbackID_OnRequestDispatchOK
		public const int CallbackID_OnRequestDispatchOK = -117583459;
		// RequestID_SearchGMList
		public const int RequestID_SearchGMList = -1520779214;
		// RequestID_ActivePing
		public const int RequestID_ActivePing = 1658061966;
		// RequestID_BuildUpgradeQuery
		public const int RequestID_BuildUpgradeQuery = -1157108191;
		// RequestID_GMLoginOut
		public const int RequestID_GMLoginOut = -925674791;
		// CallbackID_OnInitEmperorFail
		public const int CallbackID_OnInitEmperorFail = 1256025017;
		// CallbackID_OnRequestReleaseCaptivedGeneralOK
		public const int CallbackID_OnRequestReleaseCaptivedGeneralOK = 1553810902;
		// CallbackID_OnCallbackArmyOK
		public const int CallbackID_OnCallbackArmyOK = 663824631;
		// RequestID_RequestMallGoods
		public const int RequestID_RequestMallGoods = -1282038791;
		// RequestID_ChangePlayerCityName
		public const int RequestID_ChangePlayerCityName = 525985741;
		// CallbackID_OnActiveTimeOut
		public const int CallbackID_OnActiveTimeOut = -853893500;
		// CallbackID_OnSendBulletin
		public const int CallbackID_OnSendBulletin = -989917223;
		// RequestID_DeleteSystemMail
		public const int RequestID_DeleteSystemMail = 583443840;
		// CallbackID_OnAddBulletinOK
		public const int CallbackID_OnAddBulletinOK = 149186553;
		// RequestID_SuasiveFleeSoldier
		public const int RequestID_SuasiveFleeSoldier = -12341397;
		// CallbackID_OnRequestSpyFail
		public const int CallbackID_OnRequestSpyFail = -1220748478;
		// RequestID_RequestTransit
		public const int RequestID_RequestTransit = -1226724791;
		// CallbackID_OnChangeFlagNameFail
		public const int CallbackID_OnChangeFlagNameFail = 892525381;
		// CallbackID_OnGeneralSavePointFail
		public const int CallbackID_OnGeneralSavePointFail = 1801700813;
		// RequestID_GetPlayerDistributeInfo
		public const int RequestID_GetPlayerDistributeInfo = -1737280600;
		// RequestID_RequestCancelBackoutBuild
		public const int RequestID_RequestCancelBackoutBuild = -1707369664;
		// CallbackID_OnTreatInjuredSoldierFail
		public const int CallbackID_OnTreatInjuredSoldierFail = 1009961986;
		// CallbackID_OnChangeEmperorNameFail
		public const int CallbackID_OnChangeEmperorNameFail = 1623810871;
		// CallbackID_OnUseBagGoodsOK
		public const int CallbackID_OnUseBagGoodsOK = 1458928956;
		// CallbackID_OnRequestSetCityGuardOK
		public const int CallbackID_OnRequestSetCityGuardOK = 1626762853;
		// CallbackID_OnGoodsAvailableActionFail
		public const int CallbackID_OnGoodsAvailableActionFail = -1634523759;
		// CallbackID_OnRequestOccupyOK
		public const int CallbackID_OnRequestOccupyOK = 577289684;
		// CallbackID_OnDeleteMailByTitelOK
		public const int CallbackID_OnDeleteMailByTitelOK = 1128171693;
		// CallbackID_OnStopBlockUserFail
		public const int CallbackID_OnStopBlockUserFail = 1993552152;
		// CallbackID_OnRequestGetGeneralsInHotelOK
		public const int CallbackID_OnRequestGetGeneralsInHotelOK = 1783653798;
		// CallbackID_OnUpdateLevelOK
		public const int CallbackID_OnUpdateLevelOK = -1719998199;
		// RequestID_RequestRecruitCaptivedGeneral
		public const int RequestID_RequestRecruitCaptivedGeneral = 1803100298;
		// ReturnID_InvalidParameter
		public const int ReturnID_InvalidParameter = -1310754785;
		// CallbackID_OnLevyResourceOK
		public const int CallbackID_OnLevyResourceOK = -461640448;
		// RequestID_GiveupCity
		public const int RequestID_GiveupCity = 578879188;
		// CallbackID_OnSendGeneralCumulateEffect
		public const int CallbackID_OnSendGeneralCumulateEffect = 913620644;
		// RequestID_AddGMOperate
		public const int RequestID_AddGMOperate = -1613136417;
		// CallbackID_OnUpdatePriceFail
		public const int CallbackID_OnUpdatePriceFail = 1250569;
		// RequestID_GetGMOperate
		public const int RequestID_GetGMOperate = -1821715123;
		// CallbackID_OnUpdatePlayerGoodsInfoOK
		public const int CallbackID_OnUpdatePlayerGoodsInfoOK = 706546489;
		// CallbackID_OnPlayerRegisterOK
		public const int CallbackID_OnPlayerRegisterOK = -938749333;
		// CallbackID_RefreshEmperorAndCityInfoAfterFight
		public const int CallbackID_RefreshEmperorAndCityInfoAfterFight = -283879947;
		// RequestID_BuildCity
		public const int RequestID_BuildCity = 1704981082;
		// RequestID_RequestGetGeneralsInHotel
		public const int RequestID_RequestGetGeneralsInHotel = 1738284443;
		// RequestID_GetArmyList
		public const int RequestID_GetArmyList = 352197286;
		// RequestID_RequestGetGenerals
		public const int RequestID_RequestGetGenerals = 1923608309;
		// RequestID_TechnologyResearchQuery
		public const int RequestID_TechnologyResearchQuery = 861212936;
		// CallbackID_OnAddGMOK
		public const int CallbackID_OnAddGMOK = -460441126;
		// CallbackID_OnChangePlayerCityNameFail
		public const int CallbackID_OnChangePlayerCityNameFail = 1292945892;
		// CallbackID_OnSoliderRecruitQueryDone
		public const int CallbackID_OnSoliderRecruitQueryDone = 128446533;
		// RequestID_GetUserInfoList
		public const int RequestID_GetUserInfoList = 900212688;
		// CallbackID_OnGetPlayerAllInfoRecord
		public const int CallbackID_OnGetPlayerAllInfoRecord = 1692573974;
		// RequestID_ChangeFlagName
		public const int RequestID_ChangeFlagName = 287219716;
		// CallbackID_OnGiveupFieldFail
		public const int CallbackID_OnGiveupFieldFail = 1930620956;
		// CallbackID_OnRequestRobFail
		public const int CallbackID_OnRequestRobFail = -360556682;
		// CallbackID_OnVerifyLoginName
		public const int CallbackID_OnVerifyLoginName = -1331417156;
		// RequestID_ChangeAllHotsGoodsInfo
		public const int RequestID_ChangeAllHotsGoodsInfo = 1328659114;
		// CallbackID_OnResumeSpyQueueOK
		public const int CallbackID_OnResumeSpyQueueOK = 1803855395;
		// CallbackID_OnBuildUpgradeDone
		public const int CallbackID_OnBuildUpgradeDone = -429314519;
		// CallbackID_OnChangePlayerStatusOK
		public const int CallbackID_OnChangePlayerStatusOK = -619810357;
		// CallbackID_OnOneChatInLeague
		public const int CallbackID_OnOneChatInLeague = -1667976393;
		// CallbackID_OnRequestRecruitInHotelGeneralFail
		public const int CallbackID_OnRequestRecruitInHotelGeneralFail = -1997266596;
		// CallbackID_GetBuyByBisniesListFaild
		public const int CallbackID_GetBuyByBisniesListFaild = -1762863150;
		// CallbackID_OnRequestGetGeneralsInHotelFail
		public const int CallbackID_OnRequestGetGeneralsInHotelFail = -1768018816;
		// CallbackID_OnSendHotSellMallGoods
		public const int CallbackID_OnSendHotSellMallGoods = -451825896;
		// CallbackID_OnGeneralUseCimeliaFail
		public const int CallbackID_OnGeneralUseCimeliaFail = 345208200;
		// CallbackID_OnRequestCancelBuildUpgradeFail
		public const int CallbackID_OnRequestCancelBuildUpgradeFail = -1687188796;
		// RequestID_PlayerRegister
		public const int RequestID_PlayerRegister = 1910639542;
		// CallbackID_OnGetOperateRecordOK
		public const int CallbackID_OnGetOperateRecordOK = -1584785241;
		// CallbackID_OnSendArmyInfo
		public const int CallbackID_OnSendArmyInfo = -1297097292;
		// RequestID_RequestTechnologyResearchAccelerate
		public const int RequestID_RequestTechnologyResearchAccelerate = -78396548;
		// CallbackID_OnGetUserInfoListRecordOK
		public const int CallbackID_OnGetUserInfoListRecordOK = -136452738;
		// RequestID_RequestSetCityGuard
		public const int RequestID_RequestSetCityGuard = -438054833;
		// CallbackID_OnSearchBulletinListOK
		public const int CallbackID_OnSearchBulletinListOK = 409324371;
		// RequestID_RequestDispatch
		public const int RequestID_RequestDispatch = -626199920;
		// RequestID_ModifyFavorite
		public const int RequestID_ModifyFavorite = -87443720;
		// CallbackID_OnDeleteMailByTitelFail
		public const int CallbackID_OnDeleteMailByTitelFail = 1207678717;
		// CallbackID_OnGetPlayerAllInfoRecordFail
		public const int CallbackID_OnGetPlayerAllInfoRecordFail = 1597442892;
		// RequestID_VerifyLoginName
		public const int RequestID_VerifyLoginName = -767532115;
		// CallbackID_OnBuildBackoutDone
		public const int CallbackID_OnBuildBackoutDone = 645782298;
		// CallbackID_OnRequestCancelSoldierTrainFail
		public const int CallbackID_OnRequestCancelSoldierTrainFail = 1557661505;
		// CallbackID_OnRequestCancelBuildDefenceFail
		public const int CallbackID_OnRequestCancelBuildDefenceFail = 787396869;
		// CallbackID_OnTechnologyResearchQueryDone
		public const int CallbackID_OnTechnologyResearchQueryDone = 456411820;
		// RequestID_RequestDismissSolider
		public const int RequestID_RequestDismissSolider = -718714691;
		// CallbackID_OnRequestRecruitSoliderAccelerateOK
		public const int CallbackID_OnRequestRecruitSoliderAccelerateOK = -1159237635;
		// CallbackID_OnChangePlayerStatusFail
		public const int CallbackID_OnChangePlayerStatusFail = 1322629542;
		// CallbackID_OnDefenceBuildQueryDone
		public const int CallbackID_OnDefenceBuildQueryDone = 1085422409;
		// CallbackID_OnGetPlayerUserInfoListFail
		public const int CallbackID_OnGetPlayerUserInfoListFail = -1995338868;
		// RequestID_DefenceBuildQuery
		public const int RequestID_DefenceBuildQuery = -108723785;
		// RequestID_BugGoods
		public const int RequestID_BugGoods = -1599923928;
		// CallbackID_OnBuildCityOK
		public const int CallbackID_OnBuildCityOK = -1185919423;
		// RequestID_LevyResource
		public const int RequestID_LevyResource = 1504271496;
		// CallbackID_OnSendDiscountMallGoods
		public const int CallbackID_OnSendDiscountMallGoods = 231957714;
		// RequestID_SearchGoodsList
		public const int RequestID_SearchGoodsList = 2082232264;
		// CallbackID_OnBugGoodsFail
		public const int CallbackID_OnBugGoodsFail = -257377790;
		// RequestID_ChangePlayerStatus
		public const int RequestID_ChangePlayerStatus = -237318833;
		// CallbackID_OnGetPlayerDistributeInfoOK
		public const int CallbackID_OnGetPlayerDistributeInfoOK = -683223915;
		// RequestID_RequestBagEquip
		public const int RequestID_RequestBagEquip = -684678024;
		// CallbackID_OnGeneralLargessFail
		public const int CallbackID_OnGeneralLargessFail = 412628325;
		// RequestID_ChangeEmperorName
		public const int RequestID_ChangeEmperorName = 449557001;
		// CallbackID_OnRequestDismissSoliderOK
		public const int CallbackID_OnRequestDismissSoliderOK = 2037213844;
		// CallbackID_OnGeneralWashPointFail
		public const int CallbackID_OnGeneralWashPointFail = -71216166;
		// CallbackID_OnChangeGoodsInfoOK
		public const int CallbackID_OnChangeGoodsInfoOK = -656138840;
		// CallbackID_OnGetGoodsInMallFail
		public const int CallbackID_OnGetGoodsInMallFail = -665049462;
		// CallbackID_OnChangeAllHotsGoodsInfoFail
		public const int CallbackID_OnChangeAllHotsGoodsInfoFail = -1715632912;
		// CallbackID_OnSearchNamedListOK
		public const int CallbackID_OnSearchNamedListOK = -1895121962;
		// CallbackID_OnRequestDispatchFail
		public const int CallbackID_OnRequestDispatchFail = -334652400;
		// RequestID_RequestRob
		public const int RequestID_RequestRob = 403004076;
		// CallbackID_OnRequestOccupyFail
		public const int CallbackID_OnRequestOccupyFail = 1249460270;
		// RequestID_GetGuildInfo
		public const int RequestID_GetGuildInfo = -660120102;
		// RequestID_RequestCancelTechnologyResearch
		public const int RequestID_RequestCancelTechnologyResearch = -623118251;
		// RequestID_RequestMapData
		public const int RequestID_RequestMapData = 1965829535;
		// CallbackID_OnChangeGeneralNameOK
		public const int CallbackID_OnChangeGeneralNameOK = -1715311844;
		// CallbackID_OnLairdCityMiss
		public const int CallbackID_OnLairdCityMiss = 1004830987;
		// CallbackID_OnSearchGoodsListOK
		public const int CallbackID_OnSearchGoodsListOK = -147143023;
		// CallbackID_OnBlockUserOK
		public const int CallbackID_OnBlockUserOK = 1952283528;
		// RequestID_Ping
		public const int RequestID_Ping = -1631971722;
		// CallbackID_OnDeleteOK
		public const int CallbackID_OnDeleteOK = -1646215342;
		// CallbackID_OnSearchGMListOK
		public const int CallbackID_OnSearchGMListOK = -1612159063;
		// RequestID_GetBuyByBisniesList
		public const int RequestID_GetBuyByBisniesList = -529928564;
		// CallbackID_OnGeneralAllotSoldierFail
		public const int CallbackID_OnGeneralAllotSoldierFail = 2012009350;
		// CallbackID_OnDeleteFail
		public const int CallbackID_OnDeleteFail = 1239996740;
		// ReturnID_UnkownMethod
		public const int ReturnID_UnkownMethod = 2008059688;
		// ReturnID_AppException
		public const int ReturnID_AppException = 1926371055;
		// RequestID_RequestRecruitSoliderAccelerate
		public const int RequestID_RequestRecruitSoliderAccelerate = 1383073817;
		// CallbackID_OnRequestGetGeneralsOK
		public const int CallbackID_OnRequestGetGeneralsOK = -149005153;
		// CallbackID_OnDeleteFavoriteOK
		public const int CallbackID_OnDeleteFavoriteOK = -1223642157;
		// CallbackID_OnModifyTaxRateOK
		public const int CallbackID_OnModifyTaxRateOK = -1601400504;
		// CallbackID_OnGetPlayerUserInfoListOK
		public const int CallbackID_OnGetPlayerUserInfoListOK = -457239781;
		// CallbackID_OnRequestBackoutDefenceFail
		public const int CallbackID_OnRequestBackoutDefenceFail = -1381349944;
		// CallbackID_OnGeneralUseCimeliaOK
		public const int CallbackID_OnGeneralUseCimeliaOK = 935564671;
		// CallbackID_OnDeleteMailOK
		public const int CallbackID_OnDeleteMailOK = -1826999687;
		// RequestID_ChatInPrivate
		public const int RequestID_ChatInPrivate = 1125132435;
		// CallbackID_OnRequestBackoutDefenceOK
		public const int CallbackID_OnRequestBackoutDefenceOK = 1417573176;
		// RequestID_ModifyDepotSaveRate
		public const int RequestID_ModifyDepotSaveRate = -2076205528;
		// CallbackID_OnAddOperateRecordOK
		public const int CallbackID_OnAddOperateRecordOK = 593654738;
		// RequestID_AddGM
		public const int RequestID_AddGM = 1729480969;
		// CallbackID_OnRequestMapDataDone
		public const int CallbackID_OnRequestMapDataDone = 555128212;
		// RequestID_RequestHotSellMallGoods
		public const int RequestID_RequestHotSellMallGoods = 1298488927;
		// CallbackID_OnAddBulletinFail
		public const int CallbackID_OnAddBulletinFail = -1164472900;
		// CallbackID_OnPing
		public const int CallbackID_OnPing = 1360438950;
		// CallbackID_OnModifyOpenRateFail
		public const int CallbackID_OnModifyOpenRateFail = 321874423;
		// CallbackID_OnBugGoodsOK
		public const int CallbackID_OnBugGoodsOK = 1464343018;
		// CallbackID_OnOneChatInPrivate
		public const int CallbackID_OnOneChatInPrivate = -457197519;
		// CallbackID_OnChangeCityNameOK
		public const int CallbackID_OnChangeCityNameOK = 389518453;
		// CallbackID_OnRequestBackoutBuildOK
		public const int CallbackID_OnRequestBackoutBuildOK = -1979273386;
		// RequestID_InitEmperor
		public const int RequestID_InitEmperor = 896773610;
		// CallbackID_OnGeneralWashPointOK
		public const int CallbackID_OnGeneralWashPointOK = 511471522;
		// CallbackID_OnModifyDepotSaveRateFail
		public const int CallbackID_OnModifyDepotSaveRateFail = 1389644205;
		// CallbackID_OnChangeCityNameFail
		public const int CallbackID_OnChangeCityNameFail = -659685220;
		// RequestID_RequestBuildUpgrade
		public const int RequestID_RequestBuildUpgrade = -633842058;
		// CallbackID_OnResumeSpyQueueFail
		public const int CallbackID_OnResumeSpyQueueFail = 1824674942;
		// CallbackID_OnLairdOwnerChange
		public const int CallbackID_OnLairdOwnerChange = 586382460;
		// CallbackID_OnAddGMFail
		public const int CallbackID_OnAddGMFail = 1286819548;
		// CallbackID_OnRequestRecruitSoliderFail
		public const int CallbackID_OnRequestRecruitSoliderFail = -917129333;
		// CallbackID_OnSendBagGoods
		public const int CallbackID_OnSendBagGoods = -1096396804;
		// CallbackID_OnSearchBulletinListFail
		public const int CallbackID_OnSearchBulletinListFail = -539502908;
		// CallbackID_GetBuyByBisniesListOK
		public const int CallbackID_GetBuyByBisniesListOK = 1737577426;
		// RequestID_RequestBackoutBuild
		public const int RequestID_RequestBackoutBuild = 1374656495;
		// CallbackID_OnRequestCancelBuildDefenceOK
		public const int CallbackID_OnRequestCancelBuildDefenceOK = 212938509;
		// CallbackID_OnGiveupCityOK
		public const int CallbackID_OnGiveupCityOK = 259955110;
		// RequestID_AppeasePeople
		public const int RequestID_AppeasePeople = 1070017371;
		// CallbackID_NeedInitEmperor
		public const int CallbackID_NeedInitEmperor = 1748707605;
		// CallbackID_OnRequestCancelBackoutBuildOK
		public const int CallbackID_OnRequestCancelBackoutBuildOK = 202909774;
		// ReturnID_SysException
		public const int ReturnID_SysException = -832147179;
		// RequestID_RequestCancelBuildDefence
		public const int RequestID_RequestCancelBuildDefence = -438773424;
		// RequestID_GetLeagueInfoList
		public const int RequestID_GetLeagueInfoList = 843883046;
		// CallbackID_OnUpdatePlayerGoodsInfoFail
		public const int CallbackID_OnUpdatePlayerGoodsInfoFail = 518085618;
		// CallbackID_OnSendBagEquip
		public const int CallbackID_OnSendBagEquip = -477812999;
		// CallbackID_OnRequestBuildDefenceFail
		public const int CallbackID_OnRequestBuildDefenceFail = -204847028;
		// RequestID_GoodsAvailableAction
		public const int RequestID_GoodsAvailableAction = -2111578869;
		// RequestID_SearchNamedList
		public const int RequestID_SearchNamedList = -240027040;
		// RequestID_GetGMOperateByTime
		public const int RequestID_GetGMOperateByTime = 1955925237;
		// CallbackID_OnTechnologyResearchDone
		public const int CallbackID_OnTechnologyResearchDone = 2114410831;
		// CallbackID_OnGetUserInfoListRecordFail
		public const int CallbackID_OnGetUserInfoListRecordFail = 142704044;
		// RequestID_RequestCumulateEffect
		public const int RequestID_RequestCumulateEffect = 1709828800;
		// RequestID_ChatInLeague
		public const int RequestID_ChatInLeague = 188861514;
		// RequestID_UseBagGoods
		public const int RequestID_UseBagGoods = -1155417275;
		// CallbackID_OnBuildUpgradeQueryDone
		public const int CallbackID_OnBuildUpgradeQueryDone = -1777473562;
		// CallbackID_OnCloseTimeOut
		public const int CallbackID_OnCloseTimeOut = 826941152;
		// CallbackID_OnRequestCancelSoldierTrainOK
		public const int CallbackID_OnRequestCancelSoldierTrainOK = -643885932;
		// CallbackID_OnGeneralSavePointOK
		public const int CallbackID_OnGeneralSavePointOK = 2052506637;
		// CallbackID_OnPlayerRegisterFail
		public const int CallbackID_OnPlayerRegisterFail = -1216464421;
		// RequestID_StopBlockUser
		public const int RequestID_StopBlockUser = 1184457921;
		// CallbackID_OnGeneralUpgradeOK
		public const int CallbackID_OnGeneralUpgradeOK = -1040951509;
		// CallbackID_OnDefenceBuildDone
		public const int CallbackID_OnDefenceBuildDone = 1997679032;
		// CallbackID_OnRequestCancelBuildUpgradeOK
		public const int CallbackID_OnRequestCancelBuildUpgradeOK = -444292414;
		// CallbackID_OnSearchSystemMailOK
		public const int CallbackID_OnSearchSystemMailOK = -210930264;
		// RequestID_CallbackArmy
		public const int RequestID_CallbackArmy = -1518890347;
		// CallbackID_OnDeleteMailFail
		public const int CallbackID_OnDeleteMailFail = -1524539827;
		// RequestID_GeneralUpgrade
		public const int RequestID_GeneralUpgrade = 953053988;
		// RequestID_RequestSpy
		public const int RequestID_RequestSpy = -1977919485;
		// CallbackID_OnRequestSetCityGuardFail
		public const int CallbackID_OnRequestSetCityGuardFail = 669550669;
		// CallbackID_OnPlayerLoginFail
		public const int CallbackID_OnPlayerLoginFail = 37377083;
		// CallbackID_OnGeneralUpgradeFail
		public const int CallbackID_OnGeneralUpgradeFail = 1499607529;
		// RequestID_RequestReleaseCaptivedGeneral
		public const int RequestID_RequestReleaseCaptivedGeneral = -1858897040;
		// RequestID_TreatInjuredSoldier
		public const int RequestID_TreatInjuredSoldier = -255282486;
		// CallbackID_OnMoveCityFail
		public const int CallbackID_OnMoveCityFail = -1450438252;
		// CallbackID_OnSetDefenceTacticsOK
		public const int CallbackID_OnSetDefenceTacticsOK = -558888919;
		// CallbackID_OnRequestRecruitSoliderAccelerateFail
		public const int CallbackID_OnRequestRecruitSoliderAccelerateFail = 98642508;
		// CallbackID_OnCityOwnerChange
		public const int CallbackID_OnCityOwnerChange = -485292820;
		// CallbackID_OnAppeasePeopleFail
		public const int CallbackID_OnAppeasePeopleFail = -1723445905;
		// CallbackID_OnRequestCancelBackoutBuildFail
		public const int CallbackID_OnRequestCancelBackoutBuildFail = 2048731436;
		// RequestID_GetPlayerBuyRecord
		public const int RequestID_GetPlayerBuyRecord = -58738371;
		// CallbackID_OnGetRechageRecord
		public const int CallbackID_OnGetRechageRecord = -518908496;
		// CallbackID_OnAddSystemMailOK
		public const int CallbackID_OnAddSystemMailOK = 1565746719;
		// CallbackID_OnSendCumulateEffect
		public const int CallbackID_OnSendCumulateEffect = -1577759201;
		// RequestID_AddBulletinInfo
		public const int RequestID_AddBulletinInfo = -2008395922;
		// RequestID_SearchSystemMail
		public const int RequestID_SearchSystemMail = 1931652829;
		// RequestID_ModifyOpenRate
		public const int RequestID_ModifyOpenRate = -1055332188;


	}

  /// <summary>
  /// Pairs a name string with a count, sent as one string followed by one int.
  /// </summary>
  public struct BagGoodsInfo {
	/// <summary>
	/// Written first, with WriteString, so it also comes first on the read side.
	/// </summary>
	public string m_strName;
	/// <summary>
	/// Despite the str prefix, this field is an int on the wire: Write calls WriteInt and Read
	/// calls ReadInt. If its type were changed to string, both calls would have to change together.
	/// </summary>
	public int m_strNum;
    /// <summary>
    /// The struct is passed by value, so Write gets its own copy and cannot change the caller's
    /// value. For example, a value with name "A" and count 3 goes out as WriteString("A") and then
    /// WriteInt(3).
    /// </summary>
    public static void Write(VirtualWorld.InStream ins, BagGoodsInfo v) {
      // The name must go before the count, because Read expects a string first. If the order were
      // swapped here, Read would try to take the int as a string.
      ins.WriteString(v.m_strName);
      ins.WriteInt(v.m_strNum);
    }
    /// <summary>
    /// Fills the out parameter from the stream. Tracing the example above: ReadString gives "A" and
    /// ReadInt gives 3, so the stream ends up past both fields, ready for whatever was written
    /// next.
    /// </summary>
    public static void Read(VirtualWorld.OutStream os, out BagGoodsInfo v) {
      // An out parameter must be assigned before the method returns. Creating a default value
      // first means every field has a set value (null for the string, 0 for the int) before the
      // reads fill them in.
      v = new BagGoodsInfo();
      v.m_strName = os.ReadString();
      v.m_strNum = os.ReadInt();
    }
  }
  /// <summary>
  /// Two strings, the login name and then the emperor name, with no other fields.
  /// </summary>
  public struct UserInfo {
	public string m_strLoginName;
	public string m_strEmperorName;
    /// <summary>
    /// Writes the login name first and the emperor name second. Both are strings, so nothing in the
    /// types would catch a mismatch with Read.
    /// </summary>
    public static void Write(VirtualWorld.InStream ins, UserInfo v) {
      ins.WriteString(v.m_strLoginName);
      ins.WriteString(v.m_strEmperorName);
    }
    /// <summary>
    /// Must read the two strings in the same order Write wrote them. Because both calls are
    /// ReadString, swapping these two lines would not fail: it would silently put the emperor name
    /// in m_strLoginName and the other way round.
    /// </summary>
    public static void Read(VirtualWorld.OutStream os, out UserInfo v) {
      // Assigning a fresh value first satisfies the out rule, so the two string reads only need to
      // overwrite fields.
      v = new UserInfo();
      v.m_strLoginName = os.ReadString();
      v.m_strEmperorName = os.ReadString();
    }
  }
  /// <summary>
  /// One contribution record: an int id, the login name, an int amount, and the contribution time
  /// as text. On the wire the order is int, string, int, string.
  /// </summary>
  public struct PlayerLeagueContribute {
	/// <summary>
	/// Written first, as an int.
	/// </summary>
	public int m_ID;
	public string m_LoginName;
	/// <summary>
	/// Sent with WriteInt between the two strings. Any change to its type must change both Write
	/// and Read at this same position.
	/// </summary>
	public int m_Money;
	/// <summary>
	/// The time is carried as a plain string. Its format is not checked or parsed anywhere in this
	/// code, so whatever text the sender writes is what Read returns.
	/// </summary>
	public string m_ContributeTime;
    /// <summary>
    /// Writes the four fields in their declared order. Write and Read alternate int and string the
    /// same way, so a field added at the end must be added at the end of both methods.
    /// </summary>
    public static void Write(VirtualWorld.InStream ins, PlayerLeagueContribute v) {
      ins.WriteInt(v.m_ID);
      ins.WriteString(v.m_LoginName);
      ins.WriteInt(v.m_Money);
      ins.WriteString(v.m_ContributeTime);
    }
    /// <summary>
    /// Mirrors Write call for call. If one read were dropped or out of place, every later read
    /// would land on the wrong bytes, and the first type mismatch could cause the remaining fields
    /// to be read wrongly as well.
    /// </summary>
    public static void Read(VirtualWorld.OutStream os, out PlayerLeagueContribute v) {
      // Starts from the default value, so m_LoginName and m_ContributeTime are null and the ints
      // are 0 until each read assigns them.
      v = new PlayerLeagueContribute();
      v.m_ID = os.ReadInt();
      v.m_LoginName = os.ReadString();
      v.m_Money = os.ReadInt();
      v.m_ContributeTime = os.ReadString();
    }
  }
  /// <summary>
  /// A bulletin record laid out as one int, five strings, then two ints. That gives eight wire
  /// items in the order m_iID, m_strGM, m_strContent, m_strStartTime, m_strEndTime, m_strSendTime,
  /// m_iSueTime, m_iType.
  /// </summary>
  public struct BulletinInfos {
	public int m_iID;
	public string m_strGM;
	public string m_strContent;
	/// <summary>
	/// The start, end and send times are all strings. They sit next to each other, so their
	/// relative order matters: a mix-up between Write and Read would go unnoticed, because every
	/// one of them uses the string call.
	/// </summary>
	public string m_strStartTime;
	public string m_strEndTime;
	public string m_strSendTime;
	/// <summary>
	/// Like m_iType, this is an int written after all five strings. Its meaning is not defined in
	/// this code; it is copied through unchanged.
	/// </summary>
	public int m_iSueTime;
	public int m_iType;
    /// <summary>
    /// Writes the id, then the five strings in declared order, then the two ints. The struct is
    /// received as a copy, so writing never changes the caller's value.
    /// </summary>
    public static void Write(VirtualWorld.InStream ins, BulletinInfos v) {
      ins.WriteInt(v.m_iID);
      ins.WriteString(v.m_strGM);
      ins.WriteString(v.m_strContent);
      ins.WriteString(v.m_strStartTime);
      ins.WriteString(v.m_strEndTime);
      ins.WriteString(v.m_strSendTime);
      ins.WriteInt(v.m_iSueTime);
      ins.WriteInt(v.m_iType);
    }
    /// <summary>
    /// Reads the eight items in exactly the order Write produced them: ReadInt once, ReadString
    /// five times, then ReadInt twice. The count of each call must stay equal to the matching count
    /// of writes for the stream to stay aligned.
    /// </summary>
    public static void Read(VirtualWorld.OutStream os, out BulletinInfos v) {
      // Gives every field its default before the reads, as the out parameter requires.
      v = new BulletinInfos();
      v.m_iID = os.ReadInt();
      v.m_strGM = os.ReadString();
      v.m_strContent = os.ReadString();
      v.m_strStartTime = os.ReadString();
      v.m_strEndTime = os.ReadString();
      v.m_strSendTime = os.ReadString();
      v.m_iSueTime = os.ReadInt();
      v.m_iType = os.ReadInt();
    }
  }
  /// <summary>
  /// The smallest id-and-name pair here: one int followed by one string.
  /// </summary>
  public struct NamedInfos {
	public int m_ID;
	public string m_Name;
    /// <summary>
    /// Writes the id before the name. For example, id 7 with name "X" goes out as WriteInt(7) and
    /// then WriteString("X").
    /// </summary>
    public static void Write(VirtualWorld.InStream ins, NamedInfos v) {
      ins.WriteInt(v.m_ID);
      ins.WriteString(v.m_Name);
    }
    /// <summary>
    /// Reads the int and then the string, which turns the example back into id 7 and name "X". Each
    /// assignment goes straight into the caller's variable, because v is an out reference.
    /// </summary>
    public static void Read(VirtualWorld.OutStream os, out NamedInfos v) {
      v = new NamedInfos();
      v.m_ID = os.ReadInt();
      v.m_Name = os.ReadString();
    }
  }
  /// <summary>
  /// A goods-use record on the wire: int id, goods name string, int quantity, then two strings for
  /// the time and the use type.
  /// </summary>
  public struct PlayerUserInfos {
	public int m_ID;
	public string m_GoodsName;
	public int m_GoodsNum;
	public string m_UseTime;
	/// <summary>
	/// This field is a string, not a numeric code, so Write and Read both use the string calls for
	/// it.
	/// </summary>
	public string m_UseType;
    /// <summary>
    /// Writes the five fields in declared order. The last two are both strings, so their positions
    /// must stay the same on both sides.
    /// </summary>
    public static void Write(VirtualWorld.InStream ins, PlayerUserInfos v) {
      ins.WriteInt(v.m_ID);
      ins.WriteString(v.m_GoodsName);
      ins.WriteInt(v.m_GoodsNum);
      ins.WriteString(v.m_UseTime);
      ins.WriteString(v.m_UseType);
    }
    /// <summary>
    /// Mirrors Write. It reads the two ints at the first and third positions, with strings
    /// everywhere else.
    /// </summary>
    public static void Read(VirtualWorld.OutStream os, out PlayerUserInfos v) {
      // Default value first, so this compiles under the out rule and no field is left unset.
      v = new PlayerUserInfos();
      v.m_ID = os.ReadInt();
      v.m_GoodsName = os.ReadString();
      v.m_GoodsNum = os.ReadInt();
      v.m_UseTime = os.ReadString();
      v.m_UseType = os.ReadString();
    }
  }
  /// <summary>
  /// An operation log entry: an int id, the GM name string, an int level, then four strings for
  /// type, parameter, target and time.
  /// </summary>
  public struct OperateInfos {
	public int m_iID;
	public string m_strGMName;
	public int m_iLevel;
	/// <summary>
	/// These four fields have no m_ prefix, unlike the first three. They are still serialized in
	/// declared order right after m_iLevel, so the naming difference has no effect on the wire.
	/// </summary>
	public string OperaterType;
	public string OperaterParam;
	public string OperaterTarget;
	public string OperaterTime;
    /// <summary>
    /// Writes int, string, int, then the four strings. That makes seven wire items, with the ints
    /// at the first and third positions.
    /// </summary>
    public static void Write(VirtualWorld.InStream ins, OperateInfos v) {
      ins.WriteInt(v.m_iID);
      ins.WriteString(v.m_strGMName);
      ins.WriteInt(v.m_iLevel);
      ins.WriteString(v.OperaterType);
      ins.WriteString(v.OperaterParam);
      ins.WriteString(v.OperaterTarget);
      // The time is last on the wire. A field appended after it would have to go after this line
      // and after the matching read in Read.
      ins.WriteString(v.OperaterTime);
    }
    /// <summary>
    /// Reads the seven items in the same sequence as Write. Since the last four are all strings, a
    /// reordering here would quietly mix up type, parameter, target and time rather than fail.
    /// </summary>
    public static void Read(VirtualWorld.OutStream os, out OperateInfos v) {
      // Creates the default value that each following read partly overwrites.
      v = new OperateInfos();
      v.m_iID = os.ReadInt();
      v.m_strGMName = os.ReadString();
      v.m_iLevel = os.ReadInt();
      v.OperaterType = os.ReadString();
      v.OperaterParam = os.ReadString();
      v.OperaterTarget = os.ReadString();
      v.OperaterTime = os.ReadString();
    }
  }
  /// <summary>
  /// Per-city resource totals: the city id, then the city name as the only string, then six ints
  /// (m_iPeople, m_iGold, m_iRice, m_iWold, m_iStone, m_iTong).
  /// </summary>
  public struct CityResourceInfo {
	public int m_iCityID;
	public string m_strCityName;
	public int m_iPeople;
	public int m_iGold;
	public int m_iRice;
	/// <summary>
	/// One of six ints in a row. Because they all use the int calls, the order of these six is kept
	/// only by matching line order in Write and Read.
	/// </summary>
	public int m_iWold;
	public int m_iStone;
	public int m_iTong;
    /// <summary>
    /// Writes the id, the name, and the six ints in declared order, eight items in all. Only the
    /// second item is a string.
    /// </summary>
    public static void Write(VirtualWorld.InStream ins, CityResourceInfo v) {
      ins.WriteInt(v.m_iCityID);
      ins.WriteString(v.m_strCityName);
      ins.WriteInt(v.m_iPeople);
      ins.WriteInt(v.m_iGold);
      ins.WriteInt(v.m_iRice);
      ins.WriteInt(v.m_iWold);
      ins.WriteInt(v.m_iStone);
      ins.WriteInt(v.m_iTong);
    }
    /// <summary>
    /// Reads ReadInt, ReadString, then ReadInt six times, matching Write exactly. Inserting a new
    /// int among the six on one side only would shift every later amount into its neighbour's
    /// field.
    /// </summary>
    public static void Read(VirtualWorld.OutStream os, out CityResourceInfo v) {
      // Starts from the default value, so all seven ints are 0 and the name is null until the
      // reads below fill them.
      v = new CityResourceInfo();
      v.m_iCityID = os.ReadInt();
      v.m_strCityName = os.ReadString();
      v.m_iPeople = os.ReadInt();
      v.m_iGold = os.ReadInt();
      v.m_iRice = os.ReadInt();
      v.m_iWold = os.ReadInt();
      v.m_iStone = os.ReadInt();
      // The last read. After it, the stream sits just past this record, so a caller reading
      // several records in a row can call Read again straight away for the next one.
      v.m_iTong = os.ReadInt();
    }
  }
}
