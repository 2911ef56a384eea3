/*
 * Logs into the game server with a stored GM account, then looks up an online emperor by name and
 * shows it and its cities in two read-only grids. On connect, OnConnect sends the login request.
 * OnRecv copies each incoming packet into a managed buffer and passes it to ProtocolParse.
 * OnPlayerLoginOK stores the session in the shared PlayerManager and only then enables the search
 * button. btnSearch_Click sends the query on that session, and OnGmQueryEmperorOK rebuilds both
 * grids from the reply. Most other callbacks are empty and exist only to satisfy the interfaces.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DalriTra;
using ManageTool;
using VelroRex.Data;
using GmRequest = GmProtocolClient.GmRequest;
using LoginRequest = FengShenProtocolClient.LoginRequest;

namespace VelroRex
{
    /// <summary>An online emperor and its cities, from the game server.</summary>
    public partial class OnlineEmperorInfo : Form, ILinkDele, GmProtocolClient.GmCallback.IReceiveCallback, FengShenProtocolClient.LoginCallback.IReceiveCallback
    {
        public OnlineEmperorInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sends the query on PlayerManager's session. The button starts disabled and is enabled
        /// only by OnPlayerLoginOK, so a click always comes after a session has been stored.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Trimming first means an input of only spaces is rejected the same way as an empty
            // box.
            if (tbEmperorName.Text.Trim() == string.Empty)
            {
                MessageBox.Show("please input emperor name!");
                return;
            }
            // Nothing is awaited or handled here. The grids change only when OnGmQueryEmperorOK
            // runs, so a failed or unanswered query leaves the previous results on screen.
            SocketLink.Instance.SendMsg(PlayerManager.Instance.SessionID, GmRequest.SendRequest.OnGmQueryEmperor(tbEmperorName.Text.Trim()));
        }

        /// <summary>
        /// Builds fresh tables on every reply and assigns them as DataSource, which replaces
        /// whatever an earlier search showed. Every column is typed string, so the values sort as
        /// text in the grid: gold values 9 and 10 would sort as "10" before "9".
        /// </summary>
        public void OnGmQueryEmperorOK(PtEmperorInfoV2 emperor, PtCityListV2 cityList, short sessionID)
        {
            DataTable info = new DataTable("EmperorTable");
            foreach (string column in new string[] { "user ID", "emperor", "flag", "reputation", "office", "duke", "league", "league post", "status" })
            {
                info.Columns.Add(column, typeof(string));
            }
            // The nine values must stay in the same order as the nine column names above. Rows.Add
            // fills by position, so inserting a column in one place and not the other shifts every
            // later value into the wrong header.
            info.Rows.Add(emperor.UserID, emperor.EmperorName, emperor.FlagName, emperor.Repute, emperor.OfficialPos,
                emperor.DukePos, emperor.League, emperor.LeagueOfficialPos, emperor.PlayerStatus);
            DGVEmperor.DataSource = info;
            DataTable cities = new DataTable("CityTable");
            foreach (string column in new string[] { "city ID", "city", "x", "y", "main city", "gold", "morale", "tax rate" })
            {
                cities.Columns.Add(column, typeof(string));
            }
            // One row per city in the order the list yields them. An empty list still binds a
            // table, giving a grid with headers and no rows.
            foreach (PtCityInfoV2 city in cityList)
            {
                // The boolean becomes "yes" or "no" so that column reads as text like the rest.
                cities.Rows.Add(city.CityID, city.CityName, city.PosX, city.PosY, city.IsMainCity ? "yes" : "no",
                    city.Gold, city.Morale, city.TaxRate);
            }
            DGVCities.DataSource = cities;
        }

        /// <summary>
        /// Shows only the server's message. The emperor name and error code are ignored, and the
        /// grids keep their old contents.
        /// </summary>
        public void OnGmQueryEmperorFail(int errCode, string errMsg, string emperorName, short sessionID)
        {
            MessageBox.Show(errMsg);
        }

        /// <summary>Later game-server requests go on this session.</summary>
        public void OnPlayerLoginOK(PtPlayerInfo playerInfo, string chatServerAddress, int chatServerPort, string serverTime, short sessionID)
        {
            // PlayerManager is a shared singleton, so this session and player replace any stored
            // earlier. Enabling the button after both are set keeps the query from going out
            // before a session exists.
            PlayerManager.Instance.SessionID = sessionID;
            PlayerManager.Instance.LoginedPlayer = playerInfo;
            this.btnSearch.Enabled = true;
        }

        /// <summary>
        /// The server's errMsg is discarded in favour of a fixed text. The search button stays
        /// disabled, because only OnPlayerLoginOK enables it.
        /// </summary>
        public void OnPlayerLoginFail(int errCode, string errMsg, string loginName, short sessionID)
        {
            MessageBox.Show("Login fail,please try again!");
        }

        #region ILinkDele
        /// <summary>
        /// Does nothing on close: the stored session id and the enabled search button stay as they
        /// were.
        /// </summary>
        public void OnClose(short sid)
        {
        }

        /// <summary>
        /// data refers to the first of len bytes owned by the caller. The bytes are copied into a
        /// managed array so that parsing does not depend on the caller's buffer after this returns.
        /// </summary>
        public unsafe void OnRecv(short sid, ref byte data, int len)
        {
            byte[] buffer = new byte[len];
            try
            {
                // fixed pins the byte so it cannot move while Marshal.Copy reads len bytes from
                // its address.
                fixed (byte* pData = &data)
                {
                    System.Runtime.InteropServices.Marshal.Copy((IntPtr)pData, buffer, 0, len);
                }
            }
            catch
            {
                // Any failure while copying drops the whole packet silently instead of passing a
                // partial buffer on.
                return;
            }
            // The session id goes along with the bytes so the parsed message stays tied to the
            // connection it came from.
            ProtocolParse.Instance.Parse(sid, buffer);
        }

        /// <summary>
        /// Logs in as soon as the connection opens, using the GM name and password held by
        /// DbAccess. Act is not used.
        /// </summary>
        public void OnConnect(short sid, ref byte Act)
        {
            SocketLink.Instance.SendMsg(sid, LoginRequest.SendRequest.OnPlayerLogin(DbAccess.Instance.g_strGMPlayerName,
                                                                                 DbAccess.Instance.g_strGMPlayerPass, 1));
        }

        /// <summary>
        /// Reports the failure only. No login happens, so the search button stays disabled.
        /// </summary>
        public void OnConnectFailed(ref byte Act)
        {
            MessageBox.Show("Connect Game Server Fail,please check!");
        }
        #endregion

        #region GmProtocolClient.GmCallback.IReceiveCallback
        /// <summary>
        /// From here to the end of this region, the handlers have empty bodies; GM replies other
        /// than the emperor query have no effect on this form.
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
        /// These login callbacks are empty as well; of the login replies, only OnPlayerLoginOK and
        /// OnPlayerLoginFail above change anything on this form.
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
    }
}
