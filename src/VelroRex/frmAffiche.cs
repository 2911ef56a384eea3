/*
 * Lets the GM write a bulletin and send it one of two ways, chosen by a radio button. A front-page
 * bulletin goes to link 0 as an add-bulletin request of type 0. An in-game bulletin goes to the
 * session kept in PlayerManager. As a link handler, the form logs any newly connected link in with
 * the GM player account, and OnPlayerLoginOK stores that session and enables sending, so that
 * login must finish before an in-game send reaches the right session. Either success reply logs
 * the action on link 0 and clears the text, while failures only show a message.
 */
using System;
using System.Windows.Forms;
using DalriTra;
using FengShenProtocolClient;
using ManageTool;
using VelroRex.Data;
using VelroRex.Func;
using GMDeelRequest = FengShenProtocolClient.GMDeelRequest;
using GmRequest = GmProtocolClient.GmRequest;
using LoginRequest = FengShenProtocolClient.LoginRequest;
using SearchRequest = FengShenProtocolClient.SearchRequest;

namespace VelroRex
{
    /// <summary>
    /// Writes a bulletin: a front-page one goes to the GM server (link 0), an in-game one to the
    /// game server on the GM player's session.
    /// </summary>
    public partial class frmAffiche : Form, ILinkDele, GmProtocolClient.GmCallback.IReceiveCallback, FengShenProtocolClient.LoginCallback.IReceiveCallback, FengShenProtocolClient.GMDeelCallback.IReceiveCallback
    {
        /// <summary>The type that front-page bulletins are stored with.</summary>
        private const int FRONT_PAGE_TYPE = 0;

        public frmAffiche()
        {
            InitializeComponent();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Trimming is used only for this check: text made of spaces alone is rejected, but the
            // text that is sent keeps its leading and trailing spaces.
            if (tbContent.Text.Trim() == string.Empty)
            {
                MessageBox.Show("please input the bulletin's content!");
                return;
            }
            // Both times use a 24-hour clock with seconds, so a picker time of 3:05 PM becomes
            // 15:05:00, and both send paths get the same format.
            string start = DTPStart.Value.ToString("yyyy-MM-dd HH:mm:ss");
            string end = DTPEnd.Value.ToString("yyyy-MM-dd HH:mm:ss");
            // The cast to int drops any fraction of the picker value, so 2.9 would be sent as 2.
            int interval = (int)nudInterval.Value;
            // Only this radio button is read, so whenever it is not checked the bulletin takes the
            // in-game path.
            if (rbFrontPage.Checked)
            {
                // Link 0 is used as is, with no session check, and the bulletin is stored under
                // FRONT_PAGE_TYPE with the GM name that GMWork holds.
                SocketLink.Instance.SendMsg(0, GMDeelRequest.SendRequest.OnAddBulletinInfo(GMWork.Instance.GMName,
                    tbContent.Text, start, end, FRONT_PAGE_TYPE, interval));
            }
            else
            {
                // SessionID is whatever OnPlayerLoginOK last stored, so this send depends on a
                // game-server player login having succeeded earlier.
                SocketLink.Instance.SendMsg(PlayerManager.Instance.SessionID,
                    GmRequest.SendRequest.OnSendBulletin(tbContent.Text, start, end, interval));
            }
        }

        /// <summary>Logs the bulletin sent and clears the content for the next one.</summary>
        private void BulletinSent(string kind)
        {
            // The record carries the GM's level and name, an action text such as "send in-game
            // bulletin", an empty target and the bulletin text as its parameter.
            OperateInfos operate = new OperateInfos();
            // int.Parse throws if GMLvl is not a number; frmLogin stores it with level.ToString(),
            // so after a normal login it parses back to the level the server sent.
            operate.m_iLevel = int.Parse(GMWork.Instance.GMLvl);
            operate.m_strGMName = GMWork.Instance.GMName;
            operate.OperaterType = "send " + kind + " bulletin";
            operate.OperaterTarget = "";
            operate.OperaterParam = tbContent.Text;
            // The time field is a fixed constant, not the current clock.
            operate.OperaterTime = "0001-01-01 00:00:00";
            // The log goes on link 0 no matter which server accepted the bulletin.
            SocketLink.Instance.SendMsg(0, SearchRequest.SendRequest.OnAddGMOperate(operate));
            // Clearing has to come after the record is built, because OperaterParam reads this
            // same text box; clearing first would log an empty bulletin.
            tbContent.Text = "";
        }

        /// <summary>
        /// Success reply for the front-page path, logged with the label front-page.
        /// </summary>
        public void OnAddBulletinOK(short sessionID)
        {
            BulletinSent("front-page");
        }

        /// <summary>
        /// The text box stays filled, so the GM can change the bulletin and send it again.
        /// </summary>
        public void OnAddBulletinFail(string Reason, short sessionID)
        {
            MessageBox.Show(Reason);
        }

        /// <summary>
        /// Success reply for the in-game path; the returned bulletin is not read, and only the
        /// label in-game goes into the log.
        /// </summary>
        public void OnSendBulletinOK(GmProtocolClient.PtBulletinInfo bulletin, short sessionID)
        {
            BulletinSent("in-game");
        }

        public void OnSendBulletinFail(int errCode, string errMsg, short sessionID)
        {
            // Only the message is shown: errCode is ignored and the content stays in place for
            // another try.
            MessageBox.Show(errMsg);
        }

        /// <summary>Later game-server requests go on this session.</summary>
        public void OnPlayerLoginOK(PtPlayerInfo playerInfo, string chatServerAddress, int chatServerPort, string serverTime, short sessionID)
        {
            // The session is stored before the button is enabled, so the first click already finds
            // it; LoginedPlayer keeps the returned player data in PlayerManager as well.
            PlayerManager.Instance.SessionID = sessionID;
            PlayerManager.Instance.LoginedPlayer = playerInfo;
            this.btnSend.Enabled = true;
        }

        public void OnPlayerLoginFail(int errCode, string errMsg, string loginName, short sessionID)
        {
            // errCode and errMsg are not shown; the GM sees only a fixed retry message.
            MessageBox.Show("Login fail,please try again!");
        }

        #region ILinkDele
        /// <summary>
        /// Closing a link leaves PlayerManager.SessionID and the send button as they were.
        /// </summary>
        public void OnClose(short sid)
        {
        }

        /// <summary>
        /// data refers to the first of len bytes. fixed pins it so Marshal.Copy can read those
        /// bytes into a managed array, which the parser can keep using after this call returns.
        /// </summary>
        public unsafe void OnRecv(short sid, ref byte data, int len)
        {
            byte[] buffer = new byte[len];
            // If the copy throws, the packet is dropped without notice and nothing is parsed.
            try
            {
                fixed (byte* pData = &data)
                {
                    System.Runtime.InteropServices.Marshal.Copy((IntPtr)pData, buffer, 0, len);
                }
            }
            catch
            {
                return;
            }
            // Every packet, on any link, goes to the same parser together with its link id.
            ProtocolParse.Instance.Parse(sid, buffer);
        }

        public void OnConnect(short sid, ref byte Act)
        {
            // Any link that connects is logged in with the GM player name and password held by
            // DbAccess.
            SocketLink.Instance.SendMsg(sid, LoginRequest.SendRequest.OnPlayerLogin(DbAccess.Instance.g_strGMPlayerName,
                                                                                 DbAccess.Instance.g_strGMPlayerPass, 1));
        }

        public void OnConnectFailed(ref byte Act)
        {
            // Only a message is shown: nothing is retried and the send button is not touched.
            MessageBox.Show("Connect Game Server Fail,please check!");
        }
        #endregion

        #region GmProtocolClient.GmCallback.IReceiveCallback
        /// <summary>
        /// Every member from here to the end of the class has an empty body; the interfaces require
        /// them, but this form acts only on the bulletin and player-login replies handled above.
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
        /// Login replies other than player login are ignored by this form.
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

        #region FengShenProtocolClient.GMDeelCallback.IReceiveCallback
        /// <summary>
        /// Mall and GM-account replies from this interface have no effect here.
        /// </summary>
        public void OnAddGMOK(short sessionID)
        {
        }

        public void OnAddGMFail(string Reason, short sessionID)
        {
        }

        public void OnGetGoodsInMallOK(FengShenProtocolClient.MallItemInfoList the_GoodsList, int the_Type, short sessionID)
        {
        }

        public void OnGetGoodsInMallFail(string Reason, int the_Type, short sessionID)
        {
        }

        public void OnGoodsAvailableActionOK(short sessionID)
        {
        }

        public void OnGoodsAvailableActionFail(string Reason, short sessionID)
        {
        }

        public void OnChangeGoodsInfoOK(short sessionID)
        {
        }

        public void OnChangeGoodsInfoFail(string Reason, short sessionID)
        {
        }

        public void OnChangeAllHotsGoodsInfoOK(short sessionID)
        {
        }

        public void OnChangeAllHotsGoodsInfoFail(string Reason, short sessionID)
        {
        }
        #endregion
    }
}
