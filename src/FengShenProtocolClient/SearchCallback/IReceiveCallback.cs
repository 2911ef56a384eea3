/*
 * Declares GM query-side callbacks: searching players, bulletins, goods, mail, GM accounts,
 * operation records, recharge and purchase logs, leagues, guilds and cumulative effects, and
 * confirming updates such as prices, blocks, deletions and renames. Result types are plain record
 * lists, not the Pt-prefixed types used by the other callback interfaces. Failure calls carry only
 * a text reason or nothing, and many queries have no failure call at all. Every member ends with
 * the session ID.
 */
namespace FengShenProtocolClient.SearchCallback
{
    //游戏回调接口
    public interface IReceiveCallback
    {
        void OnSearchPlayerInfoOK(PlayerInfos the_PlayerInfo,short sessionID);
        void OnSearchPlayerInfoFail(string the_Mession, short sessionID);

        /// <summary>
        /// Two lists arrive together: ordinary bulletins and loop bulletins.
        /// </summary>
        void OnSearchBulletinListOK(BulletinInfoList the_BulletinList, BulletinInfoList the_LoopBulletinList, short sessionID);
        void OnSearchBulletinListFail(string Reason, short sessionID);

        void OnSearchGoodsListOK(GoodsInfoList the_GoodsList,short sessionID);

        void OnSearchNamedListOK(NamedInfoList the_NamedList, short sessionID);

        void OnUpdatePriceOK(short sessionID);
        void OnUpdatePriceFail(string Reason, short sessionID);

        void OnUpdatePlayerGoodsInfoOK(short sessionID);
        void OnUpdatePlayerGoodsInfoFail(string Reason, short sessionID);

        void OnAddSystemMailOK(short sessionID);
        void OnAddSystemMailFail(string Reason, short sessionID);
        void OnSearchSystemMailOK(MailInfoList the_MailInfoList, short sessionID);
        
        void OnSearchGMListOK(GMInfoList the_GMList, short sessionID);

        void OnBlockUserOK(short sessionID);
        void OnBlockUserFail(string Reason, short sessionID);
        void OnAddOperateRecordOK(short sessionID);
        void OnAddOperateRecordFail(string Reason, short sessionID);
        void OnGetOperateRecordOK(OperateInfoList the_OperateRecordList, short sessionID);
        /// <summary>
        /// Level updates and deletions return the refreshed GM list, so the view can be redrawn
        /// without searching again.
        /// </summary>
        void OnUpdateLevelOK(GMInfoList the_GMList, short sessionID);
        void OnUpdateLevelFail(string Reason, short sessionID);
        void OnDeleteOK(GMInfoList the_GMList, short sessionID);
        void OnDeleteFail(string Reason, short sessionID);
        void OnStopBlockUserOK(short sessionID);
        void OnStopBlockUserFail(string Reason, short sessionID);
        /// <summary>
        /// Deleting mail returns the remaining mail list, while the ByTitel variant returns nothing
        /// on success.
        /// </summary>
        void OnDeleteMailOK(MailInfoList the_MailList, short sessionID);
        void OnDeleteMailFail(string Reason, short sessionID);
        void OnDeleteMailByTitelOK(short sessionID);
        void OnDeleteMailByTitelFail(string Reason, short sessionID);
    
        //获得充值记录
        void OnGetRechageRecord(RechargeRecordList the_RechargeRecordList, short sessionID);
        //获得购买信息
        void OnGetPlayerBuyRecord(PlayerBuyInfoList the_PlayerBuyRecordList ,short sessionID);
        //获得玩家全部信息
        void OnGetPlayerAllInfoRecord(PlayerAllInfo the_PlayerAllInfo, short sessionID);
        /// <summary>
        /// This failure and OnGetUserInfoListRecordFail carry no reason at all.
        /// </summary>
        void OnGetPlayerAllInfoRecordFail(short sessionID);
        //获得玩家信息
        void OnGetUserInfoListRecordOK(int the_AllUserNum, UserInfoList the_UserInfoList,short sessionID);
        void OnGetUserInfoListRecordFail(short sessionID);
        //获得玩家详细
        void OnGetPlayerUserInfoListOK(int the_Length, PlayerUserInfoList the_PlayerUserInfoList,short sessionID);
        void OnGetPlayerUserInfoListFail(string the_MSG,short sessionID);
        //获得金钱变换信息
        void GetBuyByBisniesListOK(int the_Length, MoneyLogInfoList the_MoneyLogInfoList,short sessionID);
        void GetBuyByBisniesListFaild(string the_ErrorInfo, short sessionID);

        void OnGetPlayerDistributeInfoOK(PlayerLeagueContributeList the_PlayerDistributeList, short sessionID);
        void OnGetPlayerDistributeInfoFaild(string the_ErrorInfo, short sessionID);

        void OnGetLeagueInfoListOK(LeagueInfoList the_LegListInfo, short sessionID);
        void OnGetLeagueInfoListFailed(string the_ErrorInfo, short sessionID);

        void OnChangePlayerCityNameOK(short sessionID);
        void OnChangePlayerCityNameFail(string Reason, short sessionID);

        /// <summary>
        /// Guild data and its members arrive together in one call.
        /// </summary>
        void OnGetGuildInfoOK(GuildInfo guildInfo, GuildMemberInfos guildMembers, short sessionID);

        void OnGetPlayerCumulateEffectInfoOK(CumulateEffectInfos cumulateEffectInfos, short sessionID);
    }
}
