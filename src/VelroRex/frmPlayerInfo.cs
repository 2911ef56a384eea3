/*
 * Sends player search, block and lift-block requests and the operation log through SocketLink on
 * session 0, and sends kick-off on the game-server session that PlayerManager holds. The callback
 * methods show failures in a message box and pass successes to Done, which sends an operation
 * record and reports success. Only OnSearchPlayerInfoOK sets m_Player and enables the three action
 * buttons, so a search must succeed before block, stop block or kick off can be used. That
 * game-server session is stored by OnPlayerLoginOK, after OnConnect has sent the login. Raw data
 * arriving on a link is copied in OnRecv and handed to ProtocolParse.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DalriTra;
using FengShenProtocolClient;
using ManageTool;
using VelroRex.Data;
using VelroRex.Func;
using GmRequest = GmProtocolClient.GmRequest;
using LoginRequest = FengShenProtocolClient.LoginRequest;
using SearchRequest = FengShenProtocolClient.SearchRequest;

namespace VelroRex
{
    /// <summary>
    /// Looks a player up by login name, user ID or nickname on the GM server, blocks the account
    /// or lifts the block there, and kicks the player's emperor off the game server.
    /// </summary>
    public partial class frmPlayerInfo : Form, ILinkDele, GmProtocolClient.GmCallback.IReceiveCallback, FengShenProtocolClient.LoginCallback.IReceiveCallback, FengShenProtocolClient.SearchCallback.IReceiveCallback
    {
        /// <summary>The player last found; the buttons act on it.</summary>
        private PlayerInfos m_Player = new PlayerInfos();

        public frmPlayerInfo()
        {
            // Block, stop block and kick off start disabled here and stay so until a search
            // succeeds.
            InitializeComponent();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Each field is trimmed before the check, so one holding only spaces counts as empty;
            // the request is sent only when at least one of the three has text.
            if (tbLoginName.Text.Trim() == string.Empty && tbUserID.Text.Trim() == string.Empty && tbNickName.Text.Trim() == string.Empty)
            {
                MessageBox.Show("please input a login name, user ID or nickname!");
                return;
            }
            // All three trimmed values go in one request, empty ones as empty strings; for example
            // login name "  bob " with the others blank sends "bob", "", "". The form handles the
            // answer in OnSearchPlayerInfoOK or OnSearchPlayerInfoFail.
            SocketLink.Instance.SendMsg(0, SearchRequest.SendRequest.OnSearchPlayerInfo(tbLoginName.Text.Trim(), tbUserID.Text.Trim(), tbNickName.Text.Trim()));
        }

        private void btnBlock_Click(object sender, EventArgs e)
        {
            // Acts on the user ID of the last player found. Forever goes as 1 or 0 beside the
            // minute count, which is sent either way; nudMinutes has no decimal places and runs
            // from 0 to 525600, so the int cast keeps its value, e.g. unchecked with 90 minutes
            // sends 0 and 90. The reason is sent untrimmed, with the current GM name.
            SocketLink.Instance.SendMsg(0, SearchRequest.SendRequest.OnBlockUser(m_Player.m_ID, cbForever.Checked ? 1 : 0,
                (int)nudMinutes.Value, tbReason.Text, GMWork.Instance.GMName));
        }

        private void btnStopBlock_Click(object sender, EventArgs e)
        {
            // Only the user ID of the last player found is sent to lift the block, on session 0
            // like the block request.
            SocketLink.Instance.SendMsg(0, SearchRequest.SendRequest.OnStopBlockUser(m_Player.m_ID));
        }

        private void btnKickOff_Click(object sender, EventArgs e)
        {
            // Unlike the other requests, this goes on the session stored by OnPlayerLoginOK and
            // names the player by nickname rather than by user ID.
            SocketLink.Instance.SendMsg(PlayerManager.Instance.SessionID, GmRequest.SendRequest.OnKickOff(m_Player.m_strNickName));
        }

        /// <summary>Logs an operation on the player found and shows that it is done.</summary>
        private void Done(string operation, string param)
        {
            OperateInfos operate = new OperateInfos();
            // GMLvl is text; int.Parse throws a FormatException if it is not a whole number, and
            // then neither the record nor the message goes out.
            operate.m_iLevel = int.Parse(GMWork.Instance.GMLvl);
            operate.m_strGMName = GMWork.Instance.GMName;
            operate.OperaterType = operation;
            // The record names its target by login name, while the requests themselves use the
            // user ID or the nickname.
            operate.OperaterTarget = m_Player.m_strLoginName;
            operate.OperaterParam = param;
            operate.OperaterTime = "0001-01-01 00:00:00";
            // The record goes on session 0, and the success message is shown straight after
            // sending, without waiting for any reply to the record.
            SocketLink.Instance.SendMsg(0, SearchRequest.SendRequest.OnAddGMOperate(operate));
            MessageBox.Show(operation + " success!");
        }

        public void OnSearchPlayerInfoOK(PlayerInfos the_PlayerInfo, short sessionID)
        {
            // Replaces the previous player, so the buttons act on this one from now on; a later
            // failed search leaves it unchanged.
            m_Player = the_PlayerInfo;
            // A fresh table with twelve text columns is built for each reply, and binding it below
            // replaces the grid's contents, so only the latest player is listed.
            DataTable table = new DataTable("PlayerTable");
            foreach (string column in new string[] { "user ID", "login name", "nickname", "level", "online", "prestige",
                "money", "league", "blocked", "block reason", "block end", "IP" })
            {
                table.Columns.Add(column, typeof(string));
            }
            // Values follow the column order, and the table turns numbers into text. Online and
            // blocked show "yes" only for the value 1; 0, 2 or any other value shows "no".
            table.Rows.Add(m_Player.m_ID, m_Player.m_strLoginName, m_Player.m_strNickName, m_Player.m_iLevel,
                m_Player.m_iOnLine == 1 ? "yes" : "no", m_Player.m_iPrestige, m_Player.m_iMoney, m_Player.m_strLeague,
                m_Player.m_Blocks.m_iState == 1 ? "yes" : "no", m_Player.m_Blocks.m_strReason, m_Player.m_Blocks.m_strEndTime, m_Player.m_CurIP);
            DGVPlayer.DataSource = table;
            // The buttons are enabled only here, and nothing in this form disables them again.
            btnBlock.Enabled = true;
            btnStopBlock.Enabled = true;
            btnKickOff.Enabled = true;
        }

        /// <summary>
        /// The reply's message is shown as it is; m_Player, the grid and the buttons keep their
        /// state.
        /// </summary>
        public void OnSearchPlayerInfoFail(string the_Mession, short sessionID)
        {
            MessageBox.Show(the_Mession);
        }

        public void OnBlockUserOK(short sessionID)
        {
            // The logged parameter is "forever" when the box is checked, else the count with its
            // unit, e.g. 90 gives "90 minutes"; the controls are read when this reply comes in.
            Done("block user", cbForever.Checked ? "forever" : nudMinutes.Value + " minutes");
        }

        public void OnBlockUserFail(string Reason, short sessionID)
        {
            MessageBox.Show(Reason);
        }

        public void OnStopBlockUserOK(short sessionID)
        {
            // Lifting a block has no parameter, so an empty string is logged.
            Done("stop block user", "");
        }

        public void OnStopBlockUserFail(string Reason, short sessionID)
        {
            MessageBox.Show(Reason);
        }

        public void OnKickOffOK(string emperorName, short sessionID)
        {
            // The emperor name from the reply, not m_Player's nickname, is logged as the
            // parameter.
            Done("kick off", emperorName);
        }

        public void OnKickOffFail(int errCode, string errMsg, string emperorName, short sessionID)
        {
            // Only the message is shown; the error code and emperor name go unused.
            MessageBox.Show(errMsg);
        }

        /// <summary>Later game-server requests go on this session.</summary>
        public void OnPlayerLoginOK(PtPlayerInfo playerInfo, string chatServerAddress, int chatServerPort, string serverTime, short sessionID)
        {
            // btnKickOff_Click reads this SessionID, so kick-off requests use this session once it
            // is set; the logged-in player info is kept beside it.
            PlayerManager.Instance.SessionID = sessionID;
            PlayerManager.Instance.LoginedPlayer = playerInfo;
        }

        public void OnPlayerLoginFail(int errCode, string errMsg, string loginName, short sessionID)
        {
            // The error code and message from the reply are not shown; every failure gives the
            // same fixed text.
            MessageBox.Show("Login fail,please try again!");
        }

        #region ILinkDele
        /// <summary>
        /// Nothing happens when a link closes; the saved session and player stay as they are.
        /// </summary>
        public void OnClose(short sid)
        {
        }

        public unsafe void OnRecv(short sid, ref byte data, int len)
        {
            // The data arrives as a reference to its first byte, so len bytes from there are
            // copied into a managed array before parsing.
            byte[] buffer = new byte[len];
            try
            {
                // fixed pins the referenced byte so the pointer stays valid while Marshal.Copy
                // reads from it.
                fixed (byte* pData = &data)
                {
                    System.Runtime.InteropServices.Marshal.Copy((IntPtr)pData, buffer, 0, len);
                }
            }
            catch
            {
                // If the copy throws, the message is dropped without being parsed.
                return;
            }
            // Parsing works on the managed copy, which it can keep after OnRecv returns.
            ProtocolParse.Instance.Parse(sid, buffer);
        }

        public void OnConnect(short sid, ref byte Act)
        {
            // As soon as a link connects, the GM player's name and password from DbAccess are sent
            // as a login on that same link; OnPlayerLoginOK or OnPlayerLoginFail handles the
            // answer.
            SocketLink.Instance.SendMsg(sid, LoginRequest.SendRequest.OnPlayerLogin(DbAccess.Instance.g_strGMPlayerName,
                                                                                 DbAccess.Instance.g_strGMPlayerPass, 1));
        }

        public void OnConnectFailed(ref byte Act)
        {
            // Only a message is shown; no new connection is attempted here.
            MessageBox.Show("Connect Game Server Fail,please check!");
        }
        #endregion

        #region GmProtocolClient.GmCallback.IReceiveCallback
        /// <summary>
        /// Replies of this interface that the form has no use for are left with empty bodies, so
        /// they change nothing and show nothing.
        /// </summary>
        public void OnGMUpdatePointFightTimeOk(string Msg, short sessionID)
        {
        }

        public void OnGMUpdatePointFightTimeFail(int errCode, string errMsg, short sessionID)
        {
        }

        public void OnGetServerShutDownTimeOK(string shutdownTime, int leftSeconds, short sessionID)
        {
        }

        public void OnSetServerShutDownTimeOK(string shutdownTime, int leftSeconds, short sessionID)
        {
        }

        public void OnSetServerShutDownTimeFail(int errCode, string errMsg, string shutdownTime, short sessionID)
        {
        }

        public void OnSendBulletinList(GmProtocolClient.PtBulletinList bulletinList, short sessionID)
        {
        }

        public void OnSendBulletinOK(GmProtocolClient.PtBulletinInfo bulletin, short sessionID)
        {
        }

        public void OnSendBulletinFail(int errCode, string errMsg, short sessionID)
        {
        }

        public void OnRemoveBulletinOK(int bulletinID, short sessionID)
        {
        }

        public void OnRemoveBulletinFail(int errCode, string errMsg, int bulletinID, short sessionID)
        {
        }

        public void OnSendInstantBulletinOK(short sessionID)
        {
        }

        public void OnSendInstantBulletinFail(int errCode, string errMsg, short sessionID)
        {
        }

        public void OnForbidChatOK(string emperorName, int forbidMinutes, short sessionID)
        {
        }

        public void OnForbidedChat(int forbidMinutes, short sessionID)
        {
        }

        public void OnForbidChatFail(int errCode, string errMsg, string emperorName, int forbidMinutes, short sessionID)
        {
        }

        public void OnCancelForbidChatOK(string emperorName, short sessionID)
        {
        }

        public void OnCancelForbidChatFail(int errCode, string errMsg, string emperorName, short sessionID)
        {
        }

        public void GMSendMailResult(int Result, short sessionID)
        {
        }

        /// <summary>
        /// Empty as well: this leaves PlayerManager's session and player as they are.
        /// </summary>
        public void OnKickedOff(short sessionID)
        {
        }

        public void OnGmQueryArmyOK(string emperorName, DalriTra.PtArmyList armyList, short sessionID)
        {
        }

        public void OnGmQueryArmyFail(int errCode, string errMsg, string emperorName, short sessionID)
        {
        }

        public void OnGmCallbackArmyOK(string armyID, short sessionID)
        {
        }

        public void OnGmCallbackArmyFail(int errCode, string errMsg, string armyID, short sessionID)
        {
        }

        public void OnGmCallbackGeneralOK(string emperorName, string generalName, short sessionID)
        {
        }

        public void OnGmCallbackGeneralFail(int errCode, string errMsg, string emperorName, string generalName, short sessionID)
        {
        }

        public void OnReloadGoodsOK(short sessionID)
        {
        }

        public void OnReloadGoodsFail(int errCode, string errMsg, short sessionID)
        {
        }

        public void OnReloadDirtyWordsOK(short sessionID)
        {
        }

        public void OnReloadDirtyWordsFail(int errCode, string errMsg, short sessionID)
        {
        }

        public void OnPresendGoodsOK(string accountName, int presentGoodsID, int presentNum, short sessionID)
        {
        }

        public void OnPresendGoodsFail(int errCode, string errMsg, string accountName, int presentGoodsID, int presentNum, short sessionID)
        {
        }

        public void OnPresendGoods2OK(string accountName, int presentGoodsID, int presentNum, short sessionID)
        {
        }

        public void OnPresendGoods2Fail(int errCode, string errMsg, string accountName, int presentGoodsID, int presentNum, short sessionID)
        {
        }

        public void OnQueryConsumeGoodsInWorldChatOK(bool consumeGoods, short sessionID)
        {
        }

        public void OnSetConsumeGoodsInWorldChatOK(bool consumeGoods, short sessionID)
        {
        }

        public void OnSetConsumeGoodsInWorldChatFail(int errCode, string errMsg, bool consumeGoods, short sessionID)
        {
        }

        public void OnGmQueryGeneralOK(string emperorName, DalriTra.PtGeneralList generalList, short sessionID)
        {
        }

        public void OnGmQueryGeneralFail(int errCode, string errMsg, string emperorName, short sessionID)
        {
        }

        public void OnGmQueryEmperorOK(DalriTra.PtEmperorInfoV2 emperor, DalriTra.PtCityListV2 cityList, short sessionID)
        {
        }

        public void OnGmQueryEmperorFail(int errCode, string errMsg, string emperorName, short sessionID)
        {
        }

        public void OnGmUpdateQuestOK(short sessionID)
        {
        }

        public void OnGmUpdateQuestFail(int errCode, string errMsg, short sessionID)
        {
        }

        public void OnGmReleaseCaptiveGeneralOK(short sessionID)
        {
        }

        public void OnGmReleaseCaptiveGeneralFail(string errMsg, short sessionID)
        {
        }

        public void OnGMChangePlayerCityNameFail(int errCode, string errMsg, short sessionID)
        {
        }

        public void OnGMChangePlayerCityNameOK(short sessionID)
        {
        }

        public void OnGMChangePlayerFlagNameFail(int errCode, string errMsg, short sessionID)
        {
        }

        public void OnGMChangePlayerFlagNameOK(short sessionID)
        {
        }

        public void OnGMChangeGeneralShowNameFail(int errCode, string errMsg, short sessionID)
        {
        }

        public void OnGMChangeGeneralShowNameOK(short sessionID)
        {
        }
        #endregion

        #region FengShenProtocolClient.LoginCallback.IReceiveCallback
        /// <summary>
        /// Like the GM callbacks above, these login callbacks are empty and ignore their replies.
        /// </summary>
        public void OnVerifyLoginName(string loginName, int result, short sessionID)
        {
        }

        public void OnPlayerRegisterOK(string loginName, short sessionID)
        {
        }

        public void OnPlayerRegisterFail(int errCode, string errMsg, string loginName, short sessionID)
        {
        }

        public void NeedInitEmperor(byte initType, string emperorName, byte gender, int icon, byte camp, string flagName, DalriTra.PtAreaList areaList, short sessionID)
        {
        }

        public void OnInitEmperorOK(short sessionID)
        {
        }

        public void OnInitEmperorFail(int errCode, string errMsg, short sessionID)
        {
        }

        public void RefreshEmperorAndCityList(DalriTra.PtEmperorInfo emperor, DalriTra.PtCityList cityList, short sessionID)
        {
        }

        public void OnGMLoginOK(int GMLevel, short sessionID)
        {
        }

        public void OnGMLoginFail(string EMS, short sessionID)
        {
        }
        #endregion

        #region FengShenProtocolClient.SearchCallback.IReceiveCallback
        /// <summary>
        /// Empty too; the only search replies this form acts on are the player search, block and
        /// stop-block ones above.
        /// </summary>
        public void OnSearchBulletinListOK(FengShenProtocolClient.BulletinInfoList the_BulletinList, FengShenProtocolClient.BulletinInfoList the_LoopBulletinList, short sessionID)
        {
        }

        public void OnSearchBulletinListFail(string Reason, short sessionID)
        {
        }

        public void OnSearchGoodsListOK(FengShenProtocolClient.GoodsInfoList the_GoodsList, short sessionID)
        {
        }

        public void OnSearchNamedListOK(FengShenProtocolClient.NamedInfoList the_NamedList, short sessionID)
        {
        }

        public void OnUpdatePriceOK(short sessionID)
        {
        }

        public void OnUpdatePriceFail(string Reason, short sessionID)
        {
        }

        public void OnUpdatePlayerGoodsInfoOK(short sessionID)
        {
        }

        public void OnUpdatePlayerGoodsInfoFail(string Reason, short sessionID)
        {
        }

        public void OnAddSystemMailOK(short sessionID)
        {
        }

        public void OnAddSystemMailFail(string Reason, short sessionID)
        {
        }

        public void OnSearchSystemMailOK(FengShenProtocolClient.MailInfoList the_MailInfoList, short sessionID)
        {
        }

        public void OnSearchGMListOK(FengShenProtocolClient.GMInfoList the_GMList, short sessionID)
        {
        }

        /// <summary>
        /// Empty, so whether an operate record is added or refused, nothing is shown here.
        /// </summary>
        public void OnAddOperateRecordOK(short sessionID)
        {
        }

        public void OnAddOperateRecordFail(string Reason, short sessionID)
        {
        }

        public void OnGetOperateRecordOK(FengShenProtocolClient.OperateInfoList the_OperateRecordList, short sessionID)
        {
        }

        public void OnUpdateLevelOK(FengShenProtocolClient.GMInfoList the_GMList, short sessionID)
        {
        }

        public void OnUpdateLevelFail(string Reason, short sessionID)
        {
        }

        public void OnDeleteOK(FengShenProtocolClient.GMInfoList the_GMList, short sessionID)
        {
        }

        public void OnDeleteFail(string Reason, short sessionID)
        {
        }

        public void OnDeleteMailOK(FengShenProtocolClient.MailInfoList the_MailList, short sessionID)
        {
        }

        public void OnDeleteMailFail(string Reason, short sessionID)
        {
        }

        public void OnDeleteMailByTitelOK(short sessionID)
        {
        }

        public void OnDeleteMailByTitelFail(string Reason, short sessionID)
        {
        }

        public void OnGetRechageRecord(FengShenProtocolClient.RechargeRecordList the_RechargeRecordList, short sessionID)
        {
        }

        public void OnGetPlayerBuyRecord(FengShenProtocolClient.PlayerBuyInfoList the_PlayerBuyRecordList, short sessionID)
        {
        }

        public void OnGetPlayerAllInfoRecord(FengShenProtocolClient.PlayerAllInfo the_PlayerAllInfo, short sessionID)
        {
        }

        public void OnGetPlayerAllInfoRecordFail(short sessionID)
        {
        }

        public void OnGetUserInfoListRecordOK(int the_AllUserNum, FengShenProtocolClient.UserInfoList the_UserInfoList, short sessionID)
        {
        }

        public void OnGetUserInfoListRecordFail(short sessionID)
        {
        }

        public void OnGetPlayerUserInfoListOK(int the_Length, FengShenProtocolClient.PlayerUserInfoList the_PlayerUserInfoList, short sessionID)
        {
        }

        public void OnGetPlayerUserInfoListFail(string the_MSG, short sessionID)
        {
        }

        public void GetBuyByBisniesListOK(int the_Length, FengShenProtocolClient.MoneyLogInfoList the_MoneyLogInfoList, short sessionID)
        {
        }

        public void GetBuyByBisniesListFaild(string the_ErrorInfo, short sessionID)
        {
        }

        public void OnGetPlayerDistributeInfoOK(FengShenProtocolClient.PlayerLeagueContributeList the_PlayerDistributeList, short sessionID)
        {
        }

        public void OnGetPlayerDistributeInfoFaild(string the_ErrorInfo, short sessionID)
        {
        }

        public void OnGetLeagueInfoListOK(FengShenProtocolClient.LeagueInfoList the_LegListInfo, short sessionID)
        {
        }

        public void OnGetLeagueInfoListFailed(string the_ErrorInfo, short sessionID)
        {
        }

        public void OnChangePlayerCityNameOK(short sessionID)
        {
        }

        public void OnChangePlayerCityNameFail(string Reason, short sessionID)
        {
        }

        public void OnGetGuildInfoOK(FengShenProtocolClient.GuildInfo guildInfo, FengShenProtocolClient.GuildMemberInfos guildMembers, short sessionID)
        {
        }

        public void OnGetPlayerCumulateEffectInfoOK(FengShenProtocolClient.CumulateEffectInfos cumulateEffectInfos, short sessionID)
        {
        }
        #endregion
    }
}
