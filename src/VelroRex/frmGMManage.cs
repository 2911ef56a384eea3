/*
 * Shows the server's GM account list in a grid and lets the user change the level of the selected
 * account or delete it. When the form becomes visible it requests the list. The list callback
 * rebuilds a DataTable and binds it to the grid. A cell click finds the matching GMInfos by ID and
 * stores it in m_GMInfo, which the Change and Delete buttons send by name. When the server
 * confirms a change or delete, the form rebinds the returned list, sends an operation record about
 * m_GMInfo, and then resets m_GMInfo. OnRecv copies incoming socket bytes into a managed array and
 * passes them to the protocol parser.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ManageTool;
using FengShenProtocolClient;
using FengShenProtocolClient.SearchRequest;
using VelroRex.Sql;

namespace VelroRex
{
    public partial class frmGMManage: Form,ILinkDele,FengShenProtocolClient.SearchCallback.IReceiveCallback
    {
        #region 客户端GM字段信息

        /// <summary>
        /// These strings serve as both the DataTable column names and the level texts shown in the
        /// grid and the combo box. UpdateInfo uses the same fields to create the columns and to
        /// index rows, so the two stay consistent. The level texts must equal the combo items for
        /// assignments to cbGMPower.Text to select an item.
        /// </summary>
        public static string GMBIANHAO = "编号";
        public static string GMZHANGHAO = "账号";
        public static string GMQUANXIAN = "权限";
        public static string XIUGAIQUANXIAN = "修改GM权限";
        public static string XIUGAIWEI = "修改为";
        public static string SHANCHUGM = "删除GM账号";
        public static string GAOJIQX = "高级";
        public static string ZHONGJIQX = "中级";
        public static string DIJIQX = "低级";
        public static string TEJIQX = "特级";

        /// <summary>
        /// Holds the list last received from the server. CellClick searches it by ID.
        /// </summary>
        FengShenProtocolClient.GMInfoList m_GMInfoList = new GMInfoList();
        /// <summary>
        /// The account picked in the grid. Change, Delete and the operation records read its
        /// m_strName, and ClearInfo resets it to ID -1 with an empty name.
        /// </summary>
        GMInfos m_GMInfo = new GMInfos();
        System.Data.DataTable m_GMTable = new System.Data.DataTable("GMTable");
        System.Data.DataSet m_GMSet = new System.Data.DataSet();
        #endregion



        public frmGMManage()
        {
            InitializeComponent();
        }
        private void InitLanguage()
        {
        }

        /// <summary>
        /// Replaces m_GMInfoList and builds a new table and DataSet on every call rather than
        /// editing the bound one. An empty list gives a grid with headers and no rows.
        /// </summary>
        private void UpdateInfo(FengShenProtocolClient.GMInfoList the_InfoList)
        {
            m_GMInfoList = the_InfoList;
            m_GMTable = new System.Data.DataTable("GMTable");
            // The ID column is Int64. CellClick reads it back through ToString and int.Parse.
            m_GMTable.Columns.Add(GMBIANHAO, System.Type.GetType("System.Int64"));
            m_GMTable.Columns.Add(GMZHANGHAO, System.Type.GetType("System.String"));
            m_GMTable.Columns.Add(GMQUANXIAN, System.Type.GetType("System.String"));
            for (int i = 0; i < m_GMInfoList.Count; i++)
            {
                GMInfos the_info = (GMInfos)(m_GMInfoList[i]);
                DataRow dr = m_GMTable.NewRow();
                dr[GMBIANHAO] = the_info.m_iID;
                dr[GMZHANGHAO] = the_info.m_strName;
                // If m_iLevel matches none of the four GMTYPE cases, the level cell stays DBNull
                // and shows blank.
                switch (the_info.m_iLevel)
                {
                    case GMTYPE.TEJI:
                        dr[GMQUANXIAN] = TEJIQX;
                        break;
                    case GMTYPE.GAOJI:
                        dr[GMQUANXIAN] = GAOJIQX;
                        break;
                    case GMTYPE.ZHONGJI:
                        dr[GMQUANXIAN] = ZHONGJIQX;
                        break;
                    case GMTYPE.DIJI:
                        dr[GMQUANXIAN] = DIJIQX;
                        break;

                }
                m_GMTable.Rows.Add(dr);
            }
            m_GMSet = new System.Data.DataSet();
            m_GMSet.Tables.Add(m_GMTable);
            // The table is looked up by the name "GMTable" given in its constructor.
            DataViewGMList.DataSource = m_GMSet.Tables["GMTable"];
            // Column widths are set by index, so they depend on the column order used above.
            DataViewGMList.Columns[0].Width = 50;
            DataViewGMList.Columns[1].Width = 80;
            // Clears the grid's default selection so no account looks picked until the user clicks
            // a row.
            for (int r = 0; r < DataViewGMList.SelectedCells.Count; r++)
            {
                DataViewGMList.SelectedCells[r].Selected = false;
            }
        }


        /// <summary>
        /// Runs after a successful change or delete so that a later button press does not reuse the
        /// previous target.
        /// </summary>
        private void ClearInfo()
        {
            m_GMInfo.m_iID = -1;
            m_GMInfo.m_iLevel = 0;
            m_GMInfo.m_strName = "";
            labGMUser.Text = "";
            // The combo uses DropDownList style, so setting Text selects the matching item, which
            // is the first one added.
            cbGMPower.Text = GAOJIQX;
        }

        private void cbPower_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks every typed character as handled so typing cannot change the selected level.
            e.Handled = true;
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            // The level sent is the combo index plus one. Items are added in the order GAOJIQX,
            // ZHONGJIQX, DIJIQX, TEJIQX, so index 2 (DIJIQX) sends 3, and with no selection (index
            // -1) sends 0.
            int iTmp = cbGMPower.SelectedIndex;
            iTmp++;
            SocketLink.Instance.SendMsg(0, SendRequest.OnUpdateGMLevel(m_GMInfo.m_strName, iTmp));
        }



        public void OnClose(short sid)
        {

        }

        /// <summary>
        /// data is the first byte of a native buffer of len bytes. It is pinned with fixed so
        /// Marshal.Copy can read from its address.
        /// </summary>
        public unsafe void OnRecv(short sid, ref byte data,int len)
        {
            byte[] buff = new byte[len];
            try
            {
                fixed (byte* pp = &data)
                {
                    System.Runtime.InteropServices.Marshal.Copy((IntPtr) pp, buff, 0, len);
                }
            }
            catch
            {
                // If the copy throws, the message is dropped without parsing.
                return;
            }
            // The parser receives the session id together with the copied bytes.
            ProtocolParse.Instance.Parse(sid, buff);
        }

        public void OnConnect(short sid, ref byte Act)
        {

        }

        public void OnConnectFailed(ref byte Act)
        {
            // This is the only connection event in this form that shows anything to the user.
            MessageBox.Show("connect GM server fail!");
        }

        /// <summary>
        /// These interface callbacks take no action in this form. The GM account callbacks below
        /// are the ones that update it.
        /// </summary>
        public void OnSearchPlayerInfoOK(PlayerInfos the_PlayerInfo, short sessionID)
        {
            
        }

        public void OnSearchPlayerInfoFail(string the_Mession, short sessionID)
        {
            
        }

        public void OnSearchBulletinListOK(BulletinInfoList the_BulletinList, BulletinInfoList the_LoopBulletinList, short sessionID)
        {
            
        }

        public void OnSearchBulletinListFail(string Reason, short sessionID)
        {
            
        }

        public void OnSearchGoodsListOK(GoodsInfoList the_GoodsList, short sessionID)
        {
            
        }

        public void OnSearchNamedListOK(NamedInfoList the_NamedList, short sessionID)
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

        public void OnSearchSystemMailOK(MailInfoList the_MailInfoList, short sessionID)
        {
            
        }

        public void OnBlockUserOK(short sessionID)
        {
            
        }

        public void OnBlockUserFail(string Reason, short sessionID)
        {
            
        }

        public void OnGetGuildInfoOK(GuildInfo guildInfo, GuildMemberInfos guildMemberInfos, short sessionID)
        {
            
        }

        public void OnGetPlayerCumulateEffectInfoOK(CumulateEffectInfos cumulateEffectInfos, short sessionID)
        {
            
        }

        public void OnAddOperateRecordOK(short sessionID)
        {
            
        }

        public void OnAddOperateRecordFail(string Reason, short sessionID)
        {
            
        }

        public void OnGetOperateRecordOK(OperateInfoList the_OperateRecordList, short sessionID)
        {
            
        }

        #region GMAccount
        /// <summary>
        /// Sent in reply to the request made in frmGMManage_VisibleChanged.
        /// </summary>
        public void OnSearchGMListOK(GMInfoList the_GMList, short sessionID)
        {
            UpdateInfo(the_GMList);
        }

        public void OnUpdateLevelOK(GMInfoList the_GMList, short sessionID)
        {
            // Rebinds first, then records who made the change. int.Parse requires GMLvl to hold a
            // decimal integer string.
            UpdateInfo(the_GMList);
            OperateInfos op = new OperateInfos();
            op.m_iLevel = int.Parse(Func.GMWork.Instance.GMLvl);
            op.m_strGMName = Func.GMWork.Instance.GMName;
            op.OperaterType = XIUGAIQUANXIAN;
            op.OperaterTarget = m_GMInfo.m_strName;
            // Reads the combo text before ClearInfo resets it, so the record names the level that
            // was chosen. ClearInfo must stay last, because it also blanks m_GMInfo.m_strName.
            op.OperaterParam = XIUGAIWEI + cbGMPower.Text;
            op.OperaterTime = "0001-01-01 00:00:00";
            SocketLink.Instance.SendMsg(0, SendRequest.OnAddGMOperate(op));
            ClearInfo();
        }

        public void OnUpdateLevelFail(string Reason, short sessionID)
        {
            MessageBox.Show(Reason);
        }

        public void OnDeleteOK(GMInfoList the_GMList, short sessionID)
        {
            // Same order as OnUpdateLevelOK: the record takes m_GMInfo.m_strName before ClearInfo
            // empties it.
            UpdateInfo(the_GMList);
            OperateInfos op = new OperateInfos();
            op.m_iLevel = int.Parse(Func.GMWork.Instance.GMLvl);
            op.m_strGMName = Func.GMWork.Instance.GMName;
            op.OperaterType = SHANCHUGM;
            op.OperaterTarget = m_GMInfo.m_strName;
            op.OperaterParam = "";
            op.OperaterTime = "0001-01-01 00:00:00";
           SocketLink.Instance.SendMsg(0, SendRequest.OnAddGMOperate(op));
            ClearInfo();
        }

        public void OnDeleteFail(string Reason, short sessionID)
        {
            MessageBox.Show(Reason);
        }

        private void DataViewGMList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int row = e.RowIndex;
            if (row >= 0)
            {
                // Cell 0 is the ID column. Its value is parsed as int and matched against m_iID in
                // the stored list.
                int index = int.Parse(DataViewGMList.Rows[row].Cells[0].Value.ToString());
                int i = 0;
                for (; i < m_GMInfoList.Count; i++)
                {
                    GMInfos tmp_GMInfo = (GMInfos)(m_GMInfoList[i]);
                    if (index == tmp_GMInfo.m_iID)
                    {
                        m_GMInfo = tmp_GMInfo;
                        break;
                    }
                }

                // The loop ends with i equal to Count only when no entry had that ID.
                if (i == m_GMInfoList.Count)
                {
                    MessageBox.Show("local data fail!");
                    return;
                }

                labGMUser.Text = m_GMInfo.m_strName;
                // Shows the stored level by selecting its text in the combo. An unknown level
                // leaves the combo as it was.
                switch (m_GMInfo.m_iLevel)
                {
                    case GMTYPE.GAOJI:
                        cbGMPower.Text = GAOJIQX;
                        break;
                    case GMTYPE.ZHONGJI:
                        cbGMPower.Text = ZHONGJIQX;
                        break;
                    case GMTYPE.DIJI:
                        cbGMPower.Text = DIJIQX;
                        break;
                    case GMTYPE.TEJI:
                        cbGMPower.Text = TEJIQX;
                        break;
                }
            }
        }

        private void btnGMDelete_Click(object sender, EventArgs e)
        {
            // Sends the name of whichever account m_GMInfo holds, including an empty name after
            // ClearInfo.
            SocketLink.Instance.SendMsg(0, SendRequest.OnDeleteGM(m_GMInfo.m_strName));
        }
        #endregion

        private void frmGMManage_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged also fires when the form hides, so the request is sent only on
            // becoming visible.
            if (Visible)
            {
                SocketLink.Instance.SendMsg(0, SendRequest.OnSearchGMList());
                // Clearing first keeps the four items from piling up each time the form is shown.
                // The order of the Add calls sets the index-to-level mapping used in
                // btnChange_Click.
                cbGMPower.Items.Clear();
                cbGMPower.Items.Add(GAOJIQX);
                cbGMPower.Items.Add(ZHONGJIQX);
                cbGMPower.Items.Add(DIJIQX);
                cbGMPower.Items.Add(TEJIQX);
            }
        }


        #region ILinkDele 成员


        public void OnStopBlockUserOK(short sessionID)
        {
            
        }

        public void OnStopBlockUserFail(string Reason, short sessionID)
        {
           
        }

        #endregion

        #region ILinkDele 成员


        public void OnDeleteMailOK(MailInfoList the_MailList, short sessionID)
        {
            
        }

        public void OnDeleteMailFail(string Reason, short sessionID)
        {
           
        }

        #endregion

        #region ILinkDele 成员


        public void OnGetRechageRecord(RechargeRecordList the_RechargeRecordList, short sessionID)
        {
            
        }

        #endregion
        #region ILinkDele 成员


        public void OnGetPlayerBuyRecord(PlayerBuyInfoList the_PlayerBuyRecordList, short sessionID)
        {
            
        }

        #endregion

        #region ILinkDele 成员


        public void OnGetPlayerAllInfoRecord(PlayerAllInfo the_PlayerAllInfo,short sessionID)
        {
            
        }

        public void OnGetPlayerAllInfoRecordFail(short sessionID)
        {
            
        }
        #endregion

        #region ILinkDele 成员


        public void OnGetUserInfoListRecordOK(int the_AllUserNum, UserInfoList the_UserInfoList, short sessionID)
        {
            
        }

        public void OnGetUserInfoListRecordFail(short sessionID)
        {
            
        }

        #endregion

        #region ILinkDele 成员


        public void OnGetPlayerUserInfoListOK(int the_Length, PlayerUserInfoList the_PlayerUserInfoList, short sessionID)
        {
            
        }

        public void OnGetPlayerUserInfoListFail(string the_MSG, short sessionID)
        {
            
        }

        #endregion

        #region ILinkDele 成员


        public void OnDeleteMailByTitelOK(short sessionID)
        {
            
        }

        public void OnDeleteMailByTitelFail(string Reason, short sessionID)
        {
           
        }

        #endregion

        #region ILinkDele 成员


        public void GetBuyByBisniesListOK(int the_Length, MoneyLogInfoList the_MoneyLogInfoList, short sessionID)
        {
            
        }

        public void GetBuyByBisniesListFaild(string the_ErrorInfo, short sessionID)
        {
        
        }

        #endregion





        public void OnGetPlayerDistributeInfoOK(PlayerLeagueContributeList the_PlayerDistributeInfo, short sessionID)
        {

        }

        public void OnGetPlayerDistributeInfoFaild(string errMsg, short sessionID)
        {

        }

        public void OnGetLeagueInfoListOK(LeagueInfoList the_LegListInfo, short sessionID)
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
    }
}
