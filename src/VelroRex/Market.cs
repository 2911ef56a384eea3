/*
 * A mall editor form that sends all its requests through SocketLink and gets each reply back as a
 * call to one of its callback methods. A search stores the returned goods list and shows it in the
 * grid, and clicking a row copies that item into the edit controls. Change, on sale and off sale
 * each send a request for the picked item; each success reply logs the operation, clears the pick
 * and runs the search again. The reload request uses the game-server session. That session is set
 * only after OnConnect's login succeeds in OnPlayerLoginOK, which is also where the reload button
 * gets enabled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DalriTra;
using ManageTool;
using VelroRex.Data;
using GmRequest = GmProtocolClient.GmRequest;
using LoginRequest = FengShenProtocolClient.LoginRequest;
using FengShenProtocolClient;
using VelroRex.Func;
using GMDeelRequest = FengShenProtocolClient.GMDeelRequest;
using SearchRequest = FengShenProtocolClient.SearchRequest;

namespace VelroRex
{
    /// <summary>
    /// The mall: lists its goods by class and availability (GM server), edits an item, puts it on
    /// or off sale, and has the game server reload the goods.
    /// </summary>
    public partial class Market : Form, ILinkDele, FengShenProtocolClient.GMDeelCallback.IReceiveCallback, GmProtocolClient.GmCallback.IReceiveCallback, FengShenProtocolClient.LoginCallback.IReceiveCallback
    {
        /// <summary>The goods of the last list, and the one picked in the grid (ID 0: none).</summary>
        private MallItemInfoList m_Goods = new MallItemInfoList();
        /// <summary>
        /// Replaced on each grid row click and reset to a new instance in Changed. The edit and
        /// sale handlers check only its goods ID to decide whether something is picked.
        /// </summary>
        private MallItemInfos m_Item = new MallItemInfos();

        public Market()
        {
            // The designer starts btnReload disabled. It stays disabled until a game-server login
            // succeeds.
            InitializeComponent();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Session 0 carries the query: the trimmed class text and 1 or 0 for the on-sale box.
            // The list comes back through OnGetGoodsInMallOK or OnGetGoodsInMallFail, not as a
            // return value.
            SocketLink.Instance.SendMsg(0, GMDeelRequest.SendRequest.OnGetGoodsInMallByType(tbQueryClass.Text.Trim(), cbQueryAvailable.Checked ? 1 : 0));
        }

        private void DGVGoods_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header row gives RowIndex -1, so it is ignored here.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Grid row N maps to list entry N because OnGetGoodsInMallOK adds the rows in the
            // list's order.
            m_Item = (MallItemInfos)m_Goods[e.RowIndex];
            // Each spinner's Minimum is the default 0 and its Maximum is int.MaxValue. Assigning a
            // value outside that range makes NumericUpDown throw ArgumentOutOfRangeException.
            nudPrice.Value = m_Item.m_iPrice;
            nudDiscountPrice.Value = m_Item.m_iDiscountPrice;
            tbClass.Text = m_Item.m_strMallClass;
            tbAvailableTime.Text = m_Item.m_strAvailableTime;
            nudAvailableNum.Value = m_Item.m_iAvailableNum;
            nudUserLimit.Value = m_Item.m_iUserBuyLimitNumPerDay;
            nudAllLimit.Value = m_Item.m_iAllBuyLimitNumPerDay;
            // The protocol carries flags as ints, and only 1 counts as checked.
            cbHotSell.Checked = m_Item.m_IsHotSell == 1;
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            // ID 0 means no row has been picked since the form opened or since the last successful
            // change.
            if (m_Item.m_iGoodsID == 0)
            {
                MessageBox.Show("please choose a goods!");
                return;
            }
            MallItemInfos item = m_Item;
            // The spinners hold 0 to int.MaxValue with no decimal places, so the cast to int fits.
            item.m_iPrice = (int)nudPrice.Value;
            item.m_iDiscountPrice = (int)nudDiscountPrice.Value;
            item.m_strMallClass = tbClass.Text.Trim();
            item.m_strAvailableTime = tbAvailableTime.Text.Trim();
            item.m_iAvailableNum = (int)nudAvailableNum.Value;
            item.m_iUserBuyLimitNumPerDay = (int)nudUserLimit.Value;
            item.m_iAllBuyLimitNumPerDay = (int)nudAllLimit.Value;
            item.m_IsHotSell = cbHotSell.Checked ? 1 : 0;
            // Success comes back through OnChangeGoodsInfoOK, which logs the change and lists the
            // goods again.
            SocketLink.Instance.SendMsg(0, GMDeelRequest.SendRequest.OnChangeGoodsInfo(item));
        }

        private void btnOnSale_Click(object sender, EventArgs e)
        {
            SetAvailable(1);
        }

        private void btnOffSale_Click(object sender, EventArgs e)
        {
            SetAvailable(0);
        }

        /// <summary>
        /// state is sent as is, with 1 from the on-sale button and 0 from the off-sale button.
        /// </summary>
        private void SetAvailable(int state)
        {
            if (m_Item.m_iGoodsID == 0)
            {
                MessageBox.Show("please choose a goods!");
                return;
            }
            SocketLink.Instance.SendMsg(0, GMDeelRequest.SendRequest.OnGoodsAvailableAction(m_Item.m_iGoodsID, state));
        }

        private void btnReload_Click(object sender, EventArgs e)
        {
            // Unlike the mall requests on session 0, this goes on the session saved at login. The
            // button enabled in OnPlayerLoginOK ensures that session exists first.
            SocketLink.Instance.SendMsg(PlayerManager.Instance.SessionID, GmRequest.SendRequest.OnReloadGoods());
        }

        /// <summary>Logs the change of the goods picked and lists the goods again.</summary>
        private void Changed(string operation, string param)
        {
            // Sends an operation record stamped with the current GM's name and level, the picked
            // goods name as target, and the given param.
            OperateInfos operate = new OperateInfos();
            // int.Parse throws FormatException if the stored GM level is not a number.
            operate.m_iLevel = int.Parse(GMWork.Instance.GMLvl);
            operate.m_strGMName = GMWork.Instance.GMName;
            operate.OperaterType = operation;
            // This reads m_Item before it is reset below, so the order of these steps keeps the
            // right goods name in the log.
            operate.OperaterTarget = m_Item.m_strGoodsName;
            operate.OperaterParam = param;
            operate.OperaterTime = "0001-01-01 00:00:00";
            SocketLink.Instance.SendMsg(0, SearchRequest.SendRequest.OnAddGMOperate(operate));
            // Clearing the pick makes the edit and sale buttons demand a fresh row choice, because
            // after the reload the old grid row may no longer match the same item.
            m_Item = new MallItemInfos();
            // Reruns the query with whatever is currently in the filter box and check box.
            btnSearch.PerformClick();
        }

        public void OnGetGoodsInMallOK(MallItemInfoList the_GoodsList, int the_Type, short sessionID)
        {
            // The stored list must stay in step with the grid, because DGVGoods_CellClick indexes
            // it by grid row.
            m_Goods = the_GoodsList;
            DataTable table = new DataTable("MallTable");
            foreach (string column in new string[] { "goods ID", "goods", "price", "discount price", "class", "on sale",
                "available time", "available number", "limit per player a day", "limit a day", "hot sell" })
            {
                // Every column is typed string, so the DataTable converts the int fields when each
                // row is added.
                table.Columns.Add(column, typeof(string));
            }
            foreach (MallItemInfos item in the_GoodsList)
            {
                // The values are given in the same order as the column names above.
                table.Rows.Add(item.m_iGoodsID, item.m_strGoodsName, item.m_iPrice, item.m_iDiscountPrice, item.m_strMallClass,
                    item.m_IsAvailable == 1 ? "yes" : "no", item.m_strAvailableTime, item.m_iAvailableNum,
                    item.m_iUserBuyLimitNumPerDay, item.m_iAllBuyLimitNumPerDay, item.m_IsHotSell == 1 ? "yes" : "no");
            }
            // Binding a new table replaces the previous grid contents. An empty list leaves a grid
            // with headers and no rows.
            DGVGoods.DataSource = table;
        }

        public void OnGetGoodsInMallFail(string Reason, int the_Type, short sessionID)
        {
            MessageBox.Show(Reason);
        }

        public void OnChangeGoodsInfoOK(short sessionID)
        {
            // The param is read from the spinners when the reply arrives. For example, a price of
            // 100 and a discount price of 80 log as "100 / 80".
            Changed("change mall goods", nudPrice.Value + " / " + nudDiscountPrice.Value);
        }

        public void OnChangeGoodsInfoFail(string Reason, short sessionID)
        {
            MessageBox.Show(Reason);
        }

        public void OnGoodsAvailableActionOK(short sessionID)
        {
            // The log does not record whether the item went on or off sale.
            Changed("mall goods on or off sale", "");
        }

        public void OnGoodsAvailableActionFail(string Reason, short sessionID)
        {
            MessageBox.Show(Reason);
        }

        public void OnReloadGoodsOK(short sessionID)
        {
            MessageBox.Show("reload goods success!");
        }

        public void OnReloadGoodsFail(int errCode, string errMsg, short sessionID)
        {
            MessageBox.Show(errMsg);
        }

        /// <summary>Later game-server requests go on this session.</summary>
        public void OnPlayerLoginOK(PtPlayerInfo playerInfo, string chatServerAddress, int chatServerPort, string serverTime, short sessionID)
        {
            // btnReload_Click sends on this session ID.
            PlayerManager.Instance.SessionID = sessionID;
            PlayerManager.Instance.LoginedPlayer = playerInfo;
            // This is the only place the reload button is enabled.
            this.btnReload.Enabled = true;
        }

        public void OnPlayerLoginFail(int errCode, string errMsg, string loginName, short sessionID)
        {
            // Only a message is shown. The session is not retried, and btnReload stays disabled.
            MessageBox.Show("Login fail,please try again!");
        }

        #region ILinkDele
        /// <summary>
        /// A closed link is not handled here: SessionID keeps its last value and btnReload stays
        /// enabled.
        /// </summary>
        public void OnClose(short sid)
        {
        }

        public unsafe void OnRecv(short sid, ref byte data, int len)
        {
            // The data is copied into a managed array so the parser works on its own buffer rather
            // than the caller's memory.
            byte[] buffer = new byte[len];
            try
            {
                // fixed pins the byte passed by ref so that its address can be used as the start
                // of a len-byte block.
                fixed (byte* pData = &data)
                {
                    System.Runtime.InteropServices.Marshal.Copy((IntPtr)pData, buffer, 0, len);
                }
            }
            catch
            {
                // If the copy throws, the packet is dropped without any message, and nothing is
                // parsed.
                return;
            }
            // The parser decodes the buffer and calls the matching callback method on this form.
            ProtocolParse.Instance.Parse(sid, buffer);
        }

        public void OnConnect(short sid, ref byte Act)
        {
            // A login is sent on the newly connected session using the GM player name and password
            // held by DbAccess. The reply arrives in OnPlayerLoginOK or OnPlayerLoginFail.
            SocketLink.Instance.SendMsg(sid, LoginRequest.SendRequest.OnPlayerLogin(DbAccess.Instance.g_strGMPlayerName,
                                                                                 DbAccess.Instance.g_strGMPlayerPass, 1));
        }

        public void OnConnectFailed(ref byte Act)
        {
            // No retry is made, so btnReload stays disabled.
            MessageBox.Show("Connect Game Server Fail,please check!");
        }
        #endregion

        #region FengShenProtocolClient.GMDeelCallback.IReceiveCallback
        /// <summary>
        /// The methods in this region are required by the interface. This form does not act on
        /// these replies.
        /// </summary>
        public void OnAddGMOK(short sessionID)
        {
        }

        public void OnAddGMFail(string Reason, short sessionID)
        {
        }

        public void OnAddBulletinOK(short sessionID)
        {
        }

        public void OnAddBulletinFail(string Reason, short sessionID)
        {
        }

        public void OnChangeAllHotsGoodsInfoOK(short sessionID)
        {
        }

        public void OnChangeAllHotsGoodsInfoFail(string Reason, short sessionID)
        {
        }
        #endregion

        #region GmProtocolClient.GmCallback.IReceiveCallback
        /// <summary>
        /// This form acts only on the reload-goods replies from this interface. The other methods
        /// are empty because the interface requires them.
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
        /// This form handles only the player-login results from this interface. These methods exist
        /// only to satisfy it.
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
