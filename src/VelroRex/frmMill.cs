/*
 * Sends a mail over the game-server link and, once the game server accepts it, files a mail record
 * and an operation entry over session 0. Control runs in a fixed order: OnConnect sends the login,
 * OnPlayerLoginOK stores the returned session and enables the send button, btnSend_Click fills
 * m_Mail and sends the mail request, and GMSendMailResult turns a success into the two record
 * requests. OnRecv copies each incoming packet into a managed array and passes it, with its
 * session id, to the shared protocol parser. The steps share m_Mail and the session and player
 * held by PlayerManager.
 */
using System;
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
    /// Writes a system mail: the game server sends it (to one player, or to the whole server when
    /// the receiver is empty), then the GM server records it for the system mail records.
    /// </summary>
    public partial class frmMill : Form, ILinkDele, GmProtocolClient.GmCallback.IReceiveCallback, FengShenProtocolClient.LoginCallback.IReceiveCallback, FengShenProtocolClient.SearchCallback.IReceiveCallback
    {
        /// <summary>The GMSendMailResult of a mail that was sent.</summary>
        private const int SEND_MAIL_OK = 0;

        /// <summary>The mail last sent, recorded once the game server has sent it.</summary>
        private MailInfos m_Mail = new MailInfos();

        public frmMill()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds a fresh m_Mail from the form and sends only its GM name, receiver, title and
        /// content to the game server. The start, end and send times never go to the game server;
        /// they are kept for the record that GMSendMailResult files later.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // Rejects a title that is empty or only whitespace, but the stored title keeps its
            // spaces; the receiver is trimmed, and empty content is allowed.
            if (tbTitle.Text.Trim() == string.Empty)
            {
                // Nothing is built or sent, and any m_Mail from an earlier click is left as it
                // was.
                MessageBox.Show("please input the mail's title!");
                return;
            }
            // A new object on each click, so GMSendMailResult records whatever mail was sent last;
            // a second click before the first answer arrives replaces the mail that answer will
            // record.
            m_Mail = new MailInfos();
            m_Mail.m_strGMName = GMWork.Instance.GMName;
            m_Mail.m_strReceiver = tbReceiver.Text.Trim();
            m_Mail.m_strTitle = tbTitle.Text;
            m_Mail.m_strContents = tbContent.Text;
            // Both picker values and the current time are stored as text in the same
            // year-month-day hour:minute:second layout, with a 24-hour clock.
            m_Mail.m_strStartTime = DTPStart.Value.ToString("yyyy-MM-dd HH:mm:ss");
            m_Mail.m_strEndTime = DTPEnd.Value.ToString("yyyy-MM-dd HH:mm:ss");
            m_Mail.m_strSendTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // Goes on PlayerManager.Instance.SessionID, which OnPlayerLoginOK sets; the game
            // server's answer is expected in GMSendMailResult.
            SocketLink.Instance.SendMsg(PlayerManager.Instance.SessionID, GmRequest.SendRequest.OnGMSendMail(
                m_Mail.m_strGMName, m_Mail.m_strReceiver, m_Mail.m_strTitle, m_Mail.m_strContents));
        }

        /// <summary>
        /// Acts only on result 0 (SEND_MAIL_OK); any other code is shown to the user and nothing is
        /// recorded. On success it sends two requests on session 0, the system mail record built
        /// from m_Mail and then an operation entry, without waiting for the first to be answered.
        /// </summary>
        public void GMSendMailResult(int result, short sessionID)
        {
            if (result != SEND_MAIL_OK)
            {
                MessageBox.Show("send mail fail, result: " + result);
                return;
            }
            SocketLink.Instance.SendMsg(0, SearchRequest.SendRequest.OnAddSystemMail(m_Mail));
            OperateInfos operate = new OperateInfos();
            // int.Parse throws a FormatException if the stored GM level is not whole-number text,
            // which stops the operation entry after the mail record has already been sent.
            operate.m_iLevel = int.Parse(GMWork.Instance.GMLvl);
            operate.m_strGMName = GMWork.Instance.GMName;
            // The entry names the action, takes the mail receiver as its target (empty for a
            // server-wide mail) and the mail title as its parameter; frmOperate shows these as its
            // type, target and parameter columns.
            operate.OperaterType = "send system mail";
            operate.OperaterTarget = m_Mail.m_strReceiver;
            operate.OperaterParam = m_Mail.m_strTitle;
            operate.OperaterTime = "0001-01-01 00:00:00";
            SocketLink.Instance.SendMsg(0, SearchRequest.SendRequest.OnAddGMOperate(operate));
        }

        /// <summary>
        /// Clears title and content once the mail record is stored but keeps the receiver, so
        /// another mail to the same receiver needs only new text.
        /// </summary>
        public void OnAddSystemMailOK(short sessionID)
        {
            tbTitle.Text = "";
            tbContent.Text = "";
        }

        /// <summary>
        /// Shows the reason the record was refused; the game server has already sent the mail by
        /// then, and the form is not cleared.
        /// </summary>
        public void OnAddSystemMailFail(string Reason, short sessionID)
        {
            MessageBox.Show(Reason);
        }

        /// <summary>Later game-server requests go on this session.</summary>
        public void OnPlayerLoginOK(PtPlayerInfo playerInfo, string chatServerAddress, int chatServerPort, string serverTime, short sessionID)
        {
            // btnSend_Click sends on this session, so both values are set before the button is
            // enabled on the next lines.
            PlayerManager.Instance.SessionID = sessionID;
            PlayerManager.Instance.LoginedPlayer = playerInfo;
            this.btnSend.Enabled = true;
        }

        /// <summary>
        /// Shows one fixed message whatever the error code or text, and leaves the send button as
        /// it was.
        /// </summary>
        public void OnPlayerLoginFail(int errCode, string errMsg, string loginName, short sessionID)
        {
            MessageBox.Show("Login fail,please try again!");
        }

        #region ILinkDele
        /// <summary>
        /// Closing the link changes nothing here; the send button stays enabled and a later click
        /// still uses the stored session id.
        /// </summary>
        public void OnClose(short sid)
        {
        }

        /// <summary>
        /// Pins the referenced first byte and copies len bytes from there into a new array, so the
        /// parser works on a managed copy that does not depend on the caller's memory after the
        /// call.
        /// </summary>
        public unsafe void OnRecv(short sid, ref byte data, int len)
        {
            byte[] buffer = new byte[len];
            try
            {
                fixed (byte* pData = &data)
                {
                    // Marshal.Copy throws if len is negative or larger than the array; a len of
                    // zero copies nothing and an empty array is parsed.
                    System.Runtime.InteropServices.Marshal.Copy((IntPtr)pData, buffer, 0, len);
                }
            }
            catch
            {
                // A failed copy drops the packet with no message to the user.
                return;
            }
            ProtocolParse.Instance.Parse(sid, buffer);
        }

        /// <summary>
        /// Logs in as soon as the link is up, on the same session that connected, using the player
        /// name and password kept by DbAccess.
        /// </summary>
        public void OnConnect(short sid, ref byte Act)
        {
            SocketLink.Instance.SendMsg(sid, LoginRequest.SendRequest.OnPlayerLogin(DbAccess.Instance.g_strGMPlayerName,
                                                                                 DbAccess.Instance.g_strGMPlayerPass, 1));
        }

        /// <summary>
        /// Only reports the failure; no retry is made here.
        /// </summary>
        public void OnConnectFailed(ref byte Act)
        {
            MessageBox.Show("Connect Game Server Fail,please check!");
        }
        #endregion

        #region GmProtocolClient.GmCallback.IReceiveCallback
        /// <summary>
        /// Every handler in this group does nothing, so replies of these kinds that reach this form
        /// are ignored.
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

        public void OnKickOffOK(string emperorName, short sessionID)
        {
        }

        public void OnKickedOff(short sessionID)
        {
        }

        public void OnKickOffFail(int errCode, string errMsg, string emperorName, short sessionID)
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
        /// The login replies in this group are ignored, OnGMLoginOK and OnGMLoginFail included;
        /// only the player login pair above has an effect.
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
        /// Search replies other than the system mail pair above are ignored; OnAddOperateRecordOK
        /// and OnAddOperateRecordFail are empty too, so no operation-record reply is shown to the
        /// user.
        /// </summary>
        public void OnSearchPlayerInfoOK(FengShenProtocolClient.PlayerInfos the_PlayerInfo, short sessionID)
        {
        }

        public void OnSearchPlayerInfoFail(string the_Mession, short sessionID)
        {
        }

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

        public void OnSearchSystemMailOK(FengShenProtocolClient.MailInfoList the_MailInfoList, short sessionID)
        {
        }

        public void OnSearchGMListOK(FengShenProtocolClient.GMInfoList the_GMList, short sessionID)
        {
        }

        public void OnBlockUserOK(short sessionID)
        {
        }

        public void OnBlockUserFail(string Reason, short sessionID)
        {
        }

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

        public void OnStopBlockUserOK(short sessionID)
        {
        }

        public void OnStopBlockUserFail(string Reason, short sessionID)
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

        /// <summary>
        /// Empty members such as this one must stay, because the form has to implement every member
        /// of the search callback interface.
        /// </summary>
        public void OnGetPlayerCumulateEffectInfoOK(FengShenProtocolClient.CumulateEffectInfos cumulateEffectInfos, short sessionID)
        {
        }
        #endregion
    }
}
