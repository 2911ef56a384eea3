/*
 * Lists game bulletins in two grids, shows the full text of a clicked bulletin, and lets GMs of
 * certain levels delete in-game bulletins. On load it sends a bulletin search on session 0 and
 * connects to the game server. When the connection is made, OnConnect logs in with the stored GM
 * player credentials, and OnPlayerLoginOK keeps the returned session for the delete request.
 * Incoming bytes go from OnRecv to ProtocolParse. In the bulletin reply handler, each bulletin is
 * written both to a DataTable bound to a grid and to a parallel BulletinInfoList that the click
 * handlers search by ID. Refresh and a successful removal both empty that state and ask for the
 * list again.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Runtime.InteropServices;
using ManageTool;
using GmProtocolClient.GmCallback;
using GmProtocolClient.GmRequest;
using DalriTra;
using FengShenProtocolClient.LoginCallback;
using FengShenProtocolClient.LoginRequest;
using FengShenProtocolClient.SearchRequest;
using GmProtocolClient;
using VelroRex.Func;
using VelroRex.Common;
using VelroRex.Data;

namespace VelroRex
{
    /// <summary>
    /// Implements ILinkDele for connection events and three receive-callback interfaces for GM,
    /// login and search replies. Only the bulletin, connection, player-login and remove-bulletin
    /// handlers do any work; the rest are empty.
    /// </summary>
    public class frmAfficheManage : System.Windows.Forms.Form, ILinkDele, GmProtocolClient.GmCallback.IReceiveCallback, FengShenProtocolClient.LoginCallback.IReceiveCallback, FengShenProtocolClient.SearchCallback.IReceiveCallback
    {
        #region 公告信息 定义

        /// <summary>
        /// Column names shared by both DataTables; InitLanguage overwrites these defaults from the
        /// language list. Being static, they are shared by every instance of the form. Within one
        /// table they must differ from each other, because DataTable.Columns.Add throws on a
        /// duplicate column name.
        /// </summary>
        public static string BIANHAO = "编号";
        public static string FASONGGM = "发送GM";
        public static string YOUJIANNEIRONG = "内容";
        public static string GONGGAOSHIJIAN = "发送时间";
        public static string YOUXIAOSHIJIAN = "起始时间";
        public static string TINGZHISHIJIAN = "终止时间";
        public static string SHIJIANJIANGE = "发送间隔";

        /// <summary>
        /// Display strings that InitLanguage loads; the designer code below sets control texts from
        /// literals and does not read them.
        /// </summary>
        public static string QIANDUANGONGGAO = "前端公告";
        public static string GONGGAONEIRONG = "公告内容：";
        public static string NEIBUGONGGAO = "游戏内公告";
        public static string SHUAXIN = "刷新";
        public static string SHANCHU = "删除";

        public static string GONGGAOCHAXUN = "公告查询";
        #endregion

        /// <summary>
        /// Bulletins shown in the first grid, kept beside m_BeforeTable so a click can fetch full
        /// content by ID. Entries are appended here and to the table in the same loop of
        /// OnSearchBulletinListOK.
        /// </summary>
        private FengShenProtocolClient.BulletinInfoList m_BeforeList = new FengShenProtocolClient.BulletinInfoList();
        /// <summary>
        /// Starts with no columns; frmAfficheManage_Load replaces it with a table holding the four
        /// columns the reply handler writes to.
        /// </summary>
        private DataTable m_BeforeTable = new DataTable("BeforeTable");
        private DataSet m_BeforeSet = new DataSet();
        
        /// <summary>
        /// Bulletins shown in the in-game grid, searched by ID in DataViewBack_CellClick; filled
        /// together with m_BackTable.
        /// </summary>
        private FengShenProtocolClient.BulletinInfoList m_BackList = new FengShenProtocolClient.BulletinInfoList();
        private DataTable m_BackTable = new DataTable("BackTable");
        private DataSet m_BackSet = new DataSet();
        
        /// <summary>
        /// False until load runs; OnConnect sends the login request only while it is true.
        /// </summary>
        private bool m_bLoginGameServer;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView DataViewBefore;
        private System.Windows.Forms.TextBox tbBeforeInfo;
        private System.Windows.Forms.Label labBeforeTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbBack;
        private System.Windows.Forms.DataGridView DataViewBack;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;

        /// <summary>
        /// Pins the referenced byte with fixed so the pointer stays valid during Marshal.Copy,
        /// copies len bytes into a managed array, and passes the array with the session id to
        /// ProtocolParse. If the copy throws, the packet is dropped with no message.
        /// </summary>
        public unsafe void OnRecv(short sid, ref byte data, int len)
        {
            // A negative len throws here, outside the try, rather than being dropped like a failed
            // copy.
            byte[] buffer = new byte[len];
            try
            {
                fixed (byte* netPtr = &data)
                {
                    System.Runtime.InteropServices.Marshal.Copy((IntPtr)netPtr, buffer, 0, len);
                }
            }
            catch
            {
                return;
            }
            ProtocolParse.Instance.Parse(sid, buffer);
        }

        /// <summary>
        /// Runs when the socket connects; if load has set the flag, sends the player login on the
        /// same session id sid, using the GM player name and password held by DbAccess.
        /// </summary>
        public void OnConnect(short sid, ref byte Act)
        {
            if (m_bLoginGameServer)
            {
                SocketLink.Instance.SendMsg(sid, FengShenProtocolClient.LoginRequest.SendRequest.OnPlayerLogin(Data.DbAccess.Instance.g_strGMPlayerName, Data.DbAccess.Instance.g_strGMPlayerPass, 1));
            }
        }

        /// <summary>
        /// Only reports the failure; no retry is made and m_bLoginGameServer stays set.
        /// </summary>
        public void OnConnectFailed(ref byte Act)
        {
            MessageBox.Show("Connect Game Server Fail,please check!");
        }

        public void OnSearchPlayerInfoOK(FengShenProtocolClient.PlayerInfos the_PlayerInfo, short sessionID)
        {
        }

        public void OnSearchPlayerInfoFail(string the_Mession, short sessionID)
        {
        }

        ///公告列表信息
        public void OnSearchBulletinListOK(FengShenProtocolClient.BulletinInfoList the_BulletinList, FengShenProtocolClient.BulletinInfoList the_LoopBulletinList, short sessionID)
        {
            // Rows are appended, not replaced, so the tables and lists must be emptied before each
            // request, as button1_Click and OnRemoveBulletinOK do. Otherwise a second reply would
            // show every bulletin twice. Each bulletin goes into both the list and the table, so a
            // row's ID can be found in the list.
            for (int i = 0; i < the_BulletinList.Count; i++)
            {
                FengShenProtocolClient.BulletinInfos resultRow_BulletinRecords = (FengShenProtocolClient.BulletinInfos)the_BulletinList[i];
                m_BeforeList.Add(resultRow_BulletinRecords);

                DataRow dataRow;
                dataRow = m_BeforeTable.NewRow();
                // Keys must match the names passed to Columns.Add in frmAfficheManage_Load and
                // button1_Click, or the indexer throws.
                dataRow[BIANHAO] = resultRow_BulletinRecords.m_iID;
                dataRow[FASONGGM] = resultRow_BulletinRecords.m_strGM;
                dataRow[YOUJIANNEIRONG] = resultRow_BulletinRecords.m_strContent;
                dataRow[GONGGAOSHIJIAN] = resultRow_BulletinRecords.m_strSendTime;
                m_BeforeTable.Rows.Add(dataRow);
            }
            // Widths are set by position in the order the columns were added: index 0 is the ID
            // column and index 3 the send-time column.
            this.DataViewBefore.DataSource = m_BeforeTable;
            this.DataViewBefore.Columns[0].Width = 80;
            this.DataViewBefore.Columns[3].Width = 200;

            // The second list from the reply feeds the in-game grid, which has start, end and
            // interval columns as well.
            for (int i = 0; i < the_LoopBulletinList.Count; i++)
            {
                FengShenProtocolClient.BulletinInfos resultRow_BulletinRecords = (FengShenProtocolClient.BulletinInfos)the_LoopBulletinList[i];
                m_BackList.Add(resultRow_BulletinRecords);

                DataRow dataRow;
                dataRow = m_BackTable.NewRow();
                dataRow[BIANHAO] = resultRow_BulletinRecords.m_iID;
                dataRow[FASONGGM] = resultRow_BulletinRecords.m_strGM;
                dataRow[YOUJIANNEIRONG] = resultRow_BulletinRecords.m_strContent;
                dataRow[YOUXIAOSHIJIAN] = resultRow_BulletinRecords.m_strStartTime;
                dataRow[TINGZHISHIJIAN] = resultRow_BulletinRecords.m_strEndTime;
                dataRow[SHIJIANJIANGE] = resultRow_BulletinRecords.m_iSueTime;
                dataRow[GONGGAOSHIJIAN] = resultRow_BulletinRecords.m_strSendTime;
                m_BackTable.Rows.Add(dataRow);
            }
            this.DataViewBack.DataSource = m_BackTable;
            // Only the ID column is resized for this grid; the others keep their default widths.
            this.DataViewBack.Columns[0].Width = 80;
        }

        /// <summary>
        /// Failures are ignored, so the grids keep whatever rows they had, which is none right
        /// after a refresh.
        /// </summary>
        public void OnSearchBulletinListFail(string Reason, short sessionID)
        {
        }

        /// <summary>
        /// Order matters: it sends the bulletin search, then starts the game-server connection
        /// whose OnConnect logs in, then builds fresh tables and lists for the reply.
        /// </summary>
        private void frmAfficheManage_Load(object sender, System.EventArgs e)
        {
            // The request goes out before the tables below are rebuilt. The reply is written to
            // whichever tables and lists are current when OnSearchBulletinListOK runs.
            SocketLink.Instance.SendMsg(0, FengShenProtocolClient.SearchRequest.SendRequest.OnSearchBulletinRequest());

            SocketLink.Instance.Connect(Data.DbAccess.Instance.g_GameServerAddress, Data.DbAccess.Instance.g_GamePort);
            // Set after Connect is called; OnConnect reads it to decide whether to send the login.
            m_bLoginGameServer = true;

            //公告删除权限仅限GM等级1和4
            if(VelroRex.Func.GMWork.Instance.GMLvl == "1" || VelroRex.Func.GMWork.Instance.GMLvl == "4")
            {
                // The delete button starts disabled in the designer. GMLvl is compared as a
                // string, so only the exact values "1" and "4" enable it.
                this.button2.Enabled = true;
            }

            //self 1
            m_BeforeTable = new DataTable("BeforeTable");
            // The ID must stay the first column, because both click handlers and button2_Click
            // read it from cell index 0.
            m_BeforeTable.Columns.Add(BIANHAO, Type.GetType("System.Int64"));
            m_BeforeTable.Columns.Add(FASONGGM, Type.GetType("System.String"));
            m_BeforeTable.Columns.Add(YOUJIANNEIRONG, Type.GetType("System.String"));
            m_BeforeTable.Columns.Add(GONGGAOSHIJIAN, Type.GetType("System.String"));
            // Binding the empty table now shows the column headers before any reply arrives.
            this.DataViewBefore.DataSource = m_BeforeTable;

            //self 2
            m_BackTable = new DataTable("BackTable");
            // In-game table column order: ID, GM, content, start, end, interval, send time. ID and
            // interval are Int64 and the rest are strings.
            m_BackTable.Columns.Add(BIANHAO, Type.GetType("System.Int64"));
            m_BackTable.Columns.Add(FASONGGM, Type.GetType("System.String"));
            m_BackTable.Columns.Add(YOUJIANNEIRONG, Type.GetType("System.String"));
            m_BackTable.Columns.Add(YOUXIAOSHIJIAN, Type.GetType("System.String"));
            m_BackTable.Columns.Add(TINGZHISHIJIAN, Type.GetType("System.String"));
            m_BackTable.Columns.Add(SHIJIANJIANGE, Type.GetType("System.Int64"));
            m_BackTable.Columns.Add(GONGGAOSHIJIAN, Type.GetType("System.String"));
            this.DataViewBack.DataSource = m_BackTable;

            // The lists are replaced together with the tables, so a click looks up IDs among the
            // same reply's bulletins as the rows it shows.
            m_BeforeList = new FengShenProtocolClient.BulletinInfoList();
            m_BackList = new FengShenProtocolClient.BulletinInfoList();
        }

        /// <summary>
        /// Clicks on the column header have RowIndex -1 and are ignored.
        /// </summary>
        private void DataViewBefore_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                this.DataViewBefore.Enabled = false;
                // The ID is taken from column 0 of the clicked row (e.RowIndex). The grid is
                // disabled only while the value is read.
                int rowID = e.RowIndex;
                // The Int64 ID cell is parsed back with int.Parse, so an ID above Int32.MaxValue
                // or an empty cell throws here.
                int ID = int.Parse(DataViewBefore.Rows[rowID].Cells[0].Value.ToString());
                this.DataViewBefore.Enabled = true;

                string Info = "";
                int i = 0;

                // Linear search for the first bulletin with that ID. Example: a clicked row whose
                // ID cell shows 17 stops the loop at the entry with m_iID 17 and takes its
                // m_strContent.
                for (i = 0; i < m_BeforeList.Count; i++)
                {
                    FengShenProtocolClient.BulletinInfos resultRow_BulletinRecords = (FengShenProtocolClient.BulletinInfos)m_BeforeList[i];
                    if(resultRow_BulletinRecords.m_iID == ID)
                    {
                        Info = resultRow_BulletinRecords.m_strContent;
                        break;
                    }
                }

                // i reaches Count only when no entry matched. The message is then shown, and the
                // text box is cleared because Info is still empty.
                if (i == m_BeforeList.Count)
                {
                    MessageBox.Show("chat frame affiche record error!");
                }
                this.tbBeforeInfo.Text = Info;
            }
        }

        /// <summary>
        /// The same lookup as DataViewBefore_CellClick, run against m_BackList and writing the
        /// content to tbBack.
        /// </summary>
        private void DataViewBack_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                this.DataViewBack.Enabled = false;
                int rowID = e.RowIndex;
                int ID = int.Parse(DataViewBack.Rows[rowID].Cells[0].Value.ToString());
                this.DataViewBack.Enabled = true;

                string Info = "";
                int i = 0;

                for (i = 0; i < m_BackList.Count; i++)
                {
                    FengShenProtocolClient.BulletinInfos resultRow_BulletinRecords = (FengShenProtocolClient.BulletinInfos)m_BackList[i];
                    if (resultRow_BulletinRecords.m_iID == ID)
                    {
                        Info = resultRow_BulletinRecords.m_strContent;
                        break;
                    }
                }

                if (i == m_BackList.Count)
                {
                    MessageBox.Show("chat frame affiche record error!");
                }
                this.tbBack.Text = Info;
            }
        }

        //刷新公告列表
        private void button1_Click(object sender, System.EventArgs e)
        {
            // Refresh: sends the request first, then rebuilds both tables with fresh columns and
            // rebinds them, dropping the previous rows. The column code repeats
            // frmAfficheManage_Load, so a column change must be made in both places.
            SocketLink.Instance.SendMsg(0, FengShenProtocolClient.SearchRequest.SendRequest.OnSearchBulletinRequest());

            //self 1
            m_BeforeTable = new DataTable("BeforeTable");
            m_BeforeTable.Columns.Add(BIANHAO, Type.GetType("System.Int64"));
            m_BeforeTable.Columns.Add(FASONGGM, Type.GetType("System.String"));
            m_BeforeTable.Columns.Add(YOUJIANNEIRONG, Type.GetType("System.String"));
            m_BeforeTable.Columns.Add(GONGGAOSHIJIAN, Type.GetType("System.String"));
            this.DataViewBefore.DataSource = m_BeforeTable;

            //self 2
            m_BackTable = new DataTable("BackTable");
            m_BackTable.Columns.Add(BIANHAO, Type.GetType("System.Int64"));
            m_BackTable.Columns.Add(FASONGGM, Type.GetType("System.String"));
            m_BackTable.Columns.Add(YOUJIANNEIRONG, Type.GetType("System.String"));
            m_BackTable.Columns.Add(YOUXIAOSHIJIAN, Type.GetType("System.String"));
            m_BackTable.Columns.Add(TINGZHISHIJIAN, Type.GetType("System.String"));
            m_BackTable.Columns.Add(SHIJIANJIANGE, Type.GetType("System.Int64"));
            m_BackTable.Columns.Add(GONGGAOSHIJIAN, Type.GetType("System.String"));
            this.DataViewBack.DataSource = m_BackTable;

            // New lists go with the new tables so the ID lookups match the rows about to arrive.
            m_BeforeList = new FengShenProtocolClient.BulletinInfoList();
            m_BackList = new FengShenProtocolClient.BulletinInfoList();
        }

        /// <summary>
        /// InitLanguage sets the static column names before load builds the tables from them.
        /// </summary>
        public frmAfficheManage()
        {
            //
            // Windows Form 设计器支持所必需的
            //
            InitLanguage();
            InitializeComponent();
        }

        /// <summary>
        /// 使用GM工具的语言初始化公告页面 文字信息
        /// </summary>
        private void InitLanguage()
        {
            // Each string is read by its ELanguageType index from
            // DbAccess.Instance.m_languageList, so the list must already hold an entry at every
            // index used here.
            QIANDUANGONGGAO = DbAccess.Instance.m_languageList[(int)ELanguageType.qianduangonggao];
            GONGGAONEIRONG = DbAccess.Instance.m_languageList[(int)ELanguageType.gonggaoneirong];
            NEIBUGONGGAO = DbAccess.Instance.m_languageList[(int)ELanguageType.neibugonggao];
            SHUAXIN = DbAccess.Instance.m_languageList[(int)ELanguageType.shuaxin];
            SHANCHU = DbAccess.Instance.m_languageList[(int)ELanguageType.shanchu];

            GONGGAOCHAXUN = DbAccess.Instance.m_languageList[(int)ELanguageType.gonggaochaxun];
            // The next seven values become DataTable column names, so for each table they must be
            // distinct.
            BIANHAO = DbAccess.Instance.m_languageList[(int)ELanguageType.biaihao];
            FASONGGM = DbAccess.Instance.m_languageList[(int)ELanguageType.fasonggm];
            YOUJIANNEIRONG = DbAccess.Instance.m_languageList[(int)ELanguageType.neirong];
            GONGGAOSHIJIAN = DbAccess.Instance.m_languageList[(int)ELanguageType.fasongshijian];

            YOUXIAOSHIJIAN = DbAccess.Instance.m_languageList[(int)ELanguageType.youxiaoshijian];
            TINGZHISHIJIAN = DbAccess.Instance.m_languageList[(int)ELanguageType.tingzhishijian];
            SHIJIANJIANGE = DbAccess.Instance.m_languageList[(int)ELanguageType.shjaijiange];
        }

        /// <summary>
        /// Handlers with empty bodies, like this one, only satisfy the callback interfaces; replies
        /// that reach them have no effect on the form.
        /// </summary>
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
        
        //Login 命令
        public void OnVerifyLoginName(string loginName, int result, short sessionID)
        {
        }

        public void OnPlayerRegisterOK(string loginName, short sessionID)
        {
        }

        public void OnPlayerRegisterFail(int errCode, string errMsg, string loginName, short sessionID)
        {
        }

        /// <summary>
        /// Stores the session and player returned by the login that OnConnect sent. button2_Click
        /// sends its remove request on this stored session.
        /// </summary>
        public void OnPlayerLoginOK(DalriTra.PtPlayerInfo playerInfo, string chatServerAddress, int chatServerPort, string serverTime, short sessionID)
        {
            PlayerManager.Instance.SessionID = sessionID;
            PlayerManager.Instance.LoginedPlayer = playerInfo;
        }

        public void OnPlayerLoginFail(int errCode, string errMsg, string loginName, short sessionID)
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

        /// <summary>
        /// GM login results are not acted on; only the player login above stores a session.
        /// </summary>
        public void OnGMLoginOK(int GMLevel, short sessionID)
        {
        }

        public void OnGMLoginFail(string EMS, short sessionID)
        {
        }

        //GM 命令
        public void OnGetServerShutDownTimeOK(string shutdownTime, int leftSeconds, short sessionID)
        {
        }

        public void OnSetServerShutDownTimeOK(string shutdownTime, int leftSeconds, short sessionID)
        {
        }

        public void OnSetServerShutDownTimeFail(int errCode, string errMsg, string shutdownTime, short sessionID)
        {
        }

        /// <summary>
        /// GM-side bulletin replies are ignored; the grids are filled only from the search reply.
        /// </summary>
        public void OnSendBulletinList(GmProtocolClient.PtBulletinList bulletinList, short sessionID)
        {
        }

        public void OnSendBulletinOK(GmProtocolClient.PtBulletinInfo bulletin, short sessionID)
        {
        }

        public void OnSendBulletinFail(int errCode, string errMsg, short sessionID)
        {
        }

        /// <summary>
        /// After a removal succeeds, both tables and lists are emptied and the list is requested
        /// again, so the reply handler refills them from scratch. Only Rows is cleared, so the
        /// tables keep their columns and grid bindings.
        /// </summary>
        public void OnRemoveBulletinOK(int bulletinID, short sessionID)
        {
            m_BeforeTable.Rows.Clear();
            m_BackTable.Rows.Clear();
            m_BeforeList = new FengShenProtocolClient.BulletinInfoList();
            m_BackList = new FengShenProtocolClient.BulletinInfoList();
            SocketLink.Instance.SendMsg(0, FengShenProtocolClient.SearchRequest.SendRequest.OnSearchBulletinRequest());
        }

        public void OnRemoveBulletinFail(int errCode, string errMsg, int bulletinID, short sessionID)
        {
            // The server's error text is shown as is, and the grids are left unchanged.
            System.Windows.Forms.MessageBox.Show(errMsg);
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

        public void OnGMUpdatePointFightTime(string PointFightTime, short sessionID)
        {
        }

        public void OnGMUpdatePointFightTimeOk(string Msg, short sessionID)
        {
        }

        public void OnGMUpdatePointFightTimeFail(int errCode, string errMsg, short sessionID)
        {
        }

        /// <summary>
        /// Deletes the bulletin in the row of the first selected cell on the in-game grid. Example:
        /// a selection in the row whose ID cell shows 5 sends OnRemoveBulletin(5) on
        /// PlayerManager's session. The grid changes only when OnRemoveBulletinOK asks for the list
        /// again.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            // With no cell selected, nothing is sent.
            if (this.DataViewBack.SelectedCells.Count > 0)
            {
                int rowID = this.DataViewBack.SelectedCells[0].RowIndex;
                int ID = int.Parse(DataViewBack.Rows[rowID].Cells[0].Value.ToString());

                SocketLink.Instance.SendMsg(ManageTool.PlayerManager.Instance.SessionID, GmProtocolClient.GmRequest.SendRequest.OnRemoveBulletin(ID));
                m_bLoginGameServer = true;
            }
        }

        //莫名奇妙的命令
        public void OnGetRechageRecord(FengShenProtocolClient.RechargeRecordList the_RechargeRecordList, short sessionID)
        {
        }

        public void OnGetPlayerBuyRecord(FengShenProtocolClient.PlayerBuyInfoList the_PlayerBuyRecordList, short sessionID)
        {
        }

        public void OnGetPlayerDistributeInfoOK(FengShenProtocolClient.PlayerLeagueContributeList the_PlayerDistributeInfo, short sessionID)
        {
        }

        public void OnGetPlayerDistributeInfoFaild(string errMsg, short sessionID)
        {
        }

        public void OnGetPlayerAllInfoRecord(FengShenProtocolClient.PlayerAllInfo the_PlayerAllInfo, short sessionID)
        {
        }

        public void OnGetPlayerAllInfoRecordFail(short sessionID)
        {
        }

        /// <summary>
        /// Army, general and reload replies are not used by this form.
        /// </summary>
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

        public void OnGetUserInfoListRecordOK(int the_AllUserNum, FengShenProtocolClient.UserInfoList the_UserInfoList, short sessionID)
        {
        }

        public void OnGetUserInfoListRecordFail(short sessionID)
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

        public void OnGmUpdateQuestOK(short sessionID)
        {
        }

        public void OnGmUpdateQuestFail(int errCode, string errMsg, short sessionID)
        {
        }

        public void OnGetPlayerUserInfoListOK(int the_Length, FengShenProtocolClient.PlayerUserInfoList the_PlayerUserInfoList, short sessionID)
        {
        }

        public void OnGetPlayerUserInfoListFail(string the_MSG, short sessionID)
        {
        }

        public void OnDeleteMailByTitelOK(short sessionID)
        {
        }

        public void OnDeleteMailByTitelFail(string Reason, short sessionID)
        {
        }

        public void GetBuyByBisniesListOK(int the_Length, FengShenProtocolClient.MoneyLogInfoList the_MoneyLogInfoList, short sessionID)
        {
        }

        public void GetBuyByBisniesListFaild(string the_ErrorInfo, short sessionID)
        {
        }

        public void OnGetLeagueInfoListOK(FengShenProtocolClient.LeagueInfoList the_LegListInfo, short sessionID)
        {
        }

        public void OnGetLeagueInfoListFailed(string the_ErrorInfo, short sessionID)
        {
        }

        //20110704
        public void OnPresendGoodsOK(string accountName, int presentGoodsID, int presentNum, short sessionID)
        {
        }

        public void OnPresendGoodsFail(int errCode, string errMsg, string accountName, int presentGoodsID, int presentNum, short sessionID)
        {
        }

        /// <summary>
        /// World-chat consume settings are not shown by this form, so both replies are dropped.
        /// </summary>
        public void OnQueryConsumeGoodsInWorldChatOK(bool consumeGoods, short sessionID)
        {
        }

        public void OnSetConsumeGoodsInWorldChatOK(bool consumeGoods, short sessionID)
        {
        }

        public void OnSetConsumeGoodsInWorldChatFail(int errCode, string errMsg, bool consumeGoods, short sessionID)
        {
        }

        //GM修改玩家城市名称消息
        public void OnChangePlayerCityNameOK(short sessionID)
        {
        }

        public void OnChangePlayerCityNameFail(string Reason, short sessionID)
        {
        }

        //20110802 空包裹发
        public void OnPresendGoods2OK(string accountName, int presentGoodsID, int presentNum, short sessionID)
        {
        }

        public void OnPresendGoods2Fail(int errCode, string errMsg, string accountName, int presentGoodsID, int presentNum, short sessionID)
        {
        }

        //20111124
        public void OnGmReleaseCaptiveGeneralOK(short sessionID)
        {
        }

        public void OnGmReleaseCaptiveGeneralFail(string errMsg, short sessionID)
        {
        }

        //20120116
        public void OnGetGuildInfoOK(FengShenProtocolClient.GuildInfo guildInfo, FengShenProtocolClient.GuildMemberInfos guildMemberInfos, short sessionID)
        {
        }

        /// <summary>
        /// The last interface handler; guild and cumulate-effect data are not displayed here.
        /// </summary>
        public void OnGetPlayerCumulateEffectInfoOK(FengShenProtocolClient.CumulateEffectInfos cumulateEffectInfos, short sessionID)
        {
        }
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true, that is, on an explicit Dispose
            // call and not from a finalizer. The base call then releases the form's controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tbBeforeInfo = new System.Windows.Forms.TextBox();
            this.labBeforeTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.DataViewBefore = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.button2 = new System.Windows.Forms.Button();
            this.tbBack = new System.Windows.Forms.TextBox();
            this.DataViewBack = new System.Windows.Forms.DataGridView();
            this.button1 = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataViewBefore)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataViewBack)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(27, 25);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(612, 456);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tbBeforeInfo);
            this.tabPage1.Controls.Add(this.labBeforeTitle);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.DataViewBefore);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(604, 431);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Board in front";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tbBeforeInfo
            // 
            this.tbBeforeInfo.Location = new System.Drawing.Point(70, 213);
            this.tbBeforeInfo.Multiline = true;
            this.tbBeforeInfo.Name = "tbBeforeInfo";
            this.tbBeforeInfo.ReadOnly = true;
            this.tbBeforeInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbBeforeInfo.Size = new System.Drawing.Size(482, 176);
            this.tbBeforeInfo.TabIndex = 3;
            // 
            // labBeforeTitle
            // 
            this.labBeforeTitle.AutoSize = true;
            this.labBeforeTitle.Location = new System.Drawing.Point(124, 178);
            this.labBeforeTitle.Name = "labBeforeTitle";
            this.labBeforeTitle.Size = new System.Drawing.Size(0, 12);
            this.labBeforeTitle.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(68, 190);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Board content:";
            // 
            // DataViewBefore
            // 
            this.DataViewBefore.AllowUserToAddRows = false;
            this.DataViewBefore.AllowUserToDeleteRows = false;
            this.DataViewBefore.AllowUserToResizeColumns = false;
            this.DataViewBefore.AllowUserToResizeRows = false;
            this.DataViewBefore.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataViewBefore.Location = new System.Drawing.Point(70, 22);
            this.DataViewBefore.Name = "DataViewBefore";
            this.DataViewBefore.ReadOnly = true;
            this.DataViewBefore.RowHeadersVisible = false;
            this.DataViewBefore.RowTemplate.Height = 23;
            this.DataViewBefore.Size = new System.Drawing.Size(485, 153);
            this.DataViewBefore.TabIndex = 0;
            this.DataViewBefore.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataViewBefore_CellClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.button2);
            this.tabPage2.Controls.Add(this.tbBack);
            this.tabPage2.Controls.Add(this.DataViewBack);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(604, 431);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Board in game";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Enabled = false;
            this.button2.Location = new System.Drawing.Point(507, 388);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(67, 27);
            this.button2.TabIndex = 2;
            this.button2.Text = "delete";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // tbBack
            // 
            this.tbBack.Location = new System.Drawing.Point(36, 215);
            this.tbBack.Multiline = true;
            this.tbBack.Name = "tbBack";
            this.tbBack.Size = new System.Drawing.Size(546, 163);
            this.tbBack.TabIndex = 1;
            this.tbBack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBack_KeyPress);
            // 
            // DataViewBack
            // 
            this.DataViewBack.AllowUserToAddRows = false;
            this.DataViewBack.AllowUserToDeleteRows = false;
            this.DataViewBack.AllowUserToResizeColumns = false;
            this.DataViewBack.AllowUserToResizeRows = false;
            this.DataViewBack.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataViewBack.Location = new System.Drawing.Point(36, 23);
            this.DataViewBack.Name = "DataViewBack";
            this.DataViewBack.ReadOnly = true;
            this.DataViewBack.RowHeadersVisible = false;
            this.DataViewBack.RowTemplate.Height = 23;
            this.DataViewBack.Size = new System.Drawing.Size(546, 174);
            this.DataViewBack.TabIndex = 0;
            this.DataViewBack.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataViewBack_CellClick);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(564, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "refresh";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmAfficheManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 493);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmAfficheManage";
            this.Text = "search board";
            this.Load += new System.EventHandler(this.frmAfficheManage_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataViewBefore)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataViewBack)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Marks every key press as handled, so characters typed into tbBack are discarded. Unlike
        /// tbBeforeInfo it is not ReadOnly, so this handler is what stops typing.
        /// </summary>
        private void tbBack_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// A closed connection is not handled: the tables, lists and login flag keep their state.
        /// </summary>
        public void OnClose(short sid)
        {
        }
    }
}
