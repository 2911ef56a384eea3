/*
 * Lets an operator look up one player's purchases between two dates and shows them in a grid. The
 * search button checks the account box and the date range. It then sends a buy-record request
 * through SocketLink.Instance, followed by a second message that logs the lookup as a GM
 * operation. Bytes arriving in OnRecv are copied into a managed array and handed to
 * ProtocolParse.Instance. OnGetPlayerBuyRecord turns a PlayerBuyInfoList into a table, optionally
 * keeping only one item name and appending a total row. The grid's column titles are static
 * strings that InitLanguage fills from the language list, so every instance shares them.
 */
namespace VelroRex
{
    using FengShenProtocolClient;
    using FengShenProtocolClient.SearchCallback;
    using FengShenProtocolClient.SearchRequest;
    using ManageTool;
    using VelroRex.Data;
    using VelroRex.Func;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Of its interface members, only OnRecv and OnGetPlayerBuyRecord do any work; the other
    /// callbacks have empty bodies and ignore their events.
    /// </summary>
    public class BuyRecord : Form, ILinkDele, IReceiveCallback
    {
        /// <summary>
        /// These are defaults for the log type and column titles. Being static, they are
        /// overwritten by every constructor call through InitLanguage, so all BuyRecord windows
        /// share whichever text was loaded last.
        /// </summary>
        public static string BUYINFO = "购买记录查询";
        public static string BUYNUMBER = "购买编号";
        public static string PLAYERACCOUNT = "玩家账号";
        public static string BUYGOODSNAME = "购买物品";
        public static string BUYGOODSNUM = "购买数量";
        public static string BUYMODE = "消费类型";
        public static string CONSUMENUM = "消费金额";
        public static string BUYTIME = "消费时间";
        public static string PLAYERUSERNAME = "玩家账号：";
        public static string STARTTIME = "起始时间：";
        public static string ENDTIME = "终止时间：";
        public static string BUYSEARCH = "查询";
        public static string SEARCHRECORD = "购买消费查询";
        private Container components = null;
        private DataGridView DGVBuyRecord;
        private DateTimePicker DTPBuyStartTime;
        private DateTimePicker DTPEndBuyTime;
        private Button btnBuySearch;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox tbBuyLoginName;
        /// <summary>
        /// The item-name filter. OnGetPlayerBuyRecord reads it when a reply is handled, not when
        /// the search is sent, so editing it in between changes which rows are shown.
        /// </summary>
        private TextBox textBox1;

        public BuyRecord()
        {
            // The language strings are loaded before the controls are built, so the static titles
            // are already set when the form first exists.
            this.InitLanguage();
            this.InitializeComponent();
        }

        private void btnBuySearch_Click(object sender, EventArgs e)
        {
            // Only a completely empty box is rejected; a name of just spaces is sent as typed.
            if (this.tbBuyLoginName.Text == string.Empty)
            {
                MessageBox.Show("Please Input the player's login name!");
            }
            else
            {
                // For example, a start of 5 March 14:30 becomes 5 March 00:00, and an end of 7
                // March 09:00 becomes 8 March 00:00. An end day before the start day, such as
                // start 7 March and end 5 March, gives 6 March, which is not later, so no request
                // is sent.
                DateTime time = this.DTPBuyStartTime.Value.Date;
                DateTime date = this.DTPEndBuyTime.Value.Date.AddDays(1);
                // Both values are cut to midnight, and the end is the midnight after the end day,
                // so that day is searched too. Picking the same day in both pickers searches that
                // day, and both sent bounds carry 00:00:00.
                if (DateTime.Compare(date, time) > 0)
                {
                    // Both bounds use a fixed, culture-independent 24-hour format, so 8 March is
                    // sent as its date followed by 00:00:00.
                    SocketLink.Instance.SendMsg(0, SendRequest.OnGetPlayerBuyRecord(this.tbBuyLoginName.Text, time.ToString("yyyy-MM-dd HH:mm:ss"), date.ToString("yyyy-MM-dd HH:mm:ss")));
                    // The log entry names the lookup type BUYINFO and the searched account.
                    // int.Parse throws if GMWork.Instance.GMLvl is not a whole number; the
                    // buy-record request has already gone out by then.
                    OperateInfos infos = new OperateInfos
                    {
                        m_iLevel = int.Parse(GMWork.Instance.GMLvl),
                        m_strGMName = GMWork.Instance.GMName,
                        OperaterType = BUYINFO,
                        OperaterTarget = this.tbBuyLoginName.Text,
                        OperaterParam = "",
                        OperaterTime = System.DateTime.Now.ToString(),
                    };
                    // The operation log is sent straight after the query, without waiting for the
                    // query's reply, so a lookup is logged even if it later returns nothing.
                    SocketLink.Instance.SendMsg(0, SendRequest.OnAddGMOperate(infos));
                }
                else
                {
                    // Reached only when the end day is earlier than the start day; nothing is
                    // sent.
                    MessageBox.Show("Please Check early or late time");
                }
            }
        }
        /// <summary>
        /// Disposes the component container, when one exists, only on an explicit dispose, then
        /// lets the base Form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls with fixed English captions; the static language strings
        /// are not applied here. The grid is read-only, and users cannot add, delete or resize
        /// rows. The handler is wired to the search button's Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.tbBuyLoginName = new TextBox();
            this.label2 = new Label();
            this.DTPBuyStartTime = new DateTimePicker();
            this.label3 = new Label();
            this.DTPEndBuyTime = new DateTimePicker();
            this.btnBuySearch = new Button();
            this.DGVBuyRecord = new DataGridView();
            this.label4 = new Label();
            this.textBox1 = new TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.DGVBuyRecord)).BeginInit();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(84, 29);
            this.label1.Name = "label1";
            this.label1.Size = new Size(107, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "player's account:";
            this.tbBuyLoginName.Location = new Point(197, 26);
            this.tbBuyLoginName.Name = "tbBuyLoginName";
            this.tbBuyLoginName.Size = new Size(124, 21);
            this.tbBuyLoginName.TabIndex = 1;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(120, 64);
            this.label2.Name = "label2";
            this.label2.Size = new Size(71, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "start time:";
            this.DTPBuyStartTime.Location = new Point(197, 60);
            this.DTPBuyStartTime.Name = "DTPBuyStartTime";
            this.DTPBuyStartTime.Size = new Size(124, 21);
            this.DTPBuyStartTime.TabIndex = 3;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(359, 64);
            this.label3.Name = "label3";
            this.label3.Size = new Size(59, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "end time:";
            this.DTPEndBuyTime.Location = new Point(430, 60);
            this.DTPEndBuyTime.Name = "DTPEndBuyTime";
            this.DTPEndBuyTime.Size = new Size(124, 21);
            this.DTPEndBuyTime.TabIndex = 5;
            this.btnBuySearch.Location = new Point(560, 26);
            this.btnBuySearch.Name = "btnBuySearch";
            this.btnBuySearch.Size = new Size(75, 23);
            this.btnBuySearch.TabIndex = 6;
            this.btnBuySearch.Text = "search";
            this.btnBuySearch.UseVisualStyleBackColor = true;
            this.btnBuySearch.Click+=new EventHandler(this.btnBuySearch_Click);
            this.DGVBuyRecord.AllowUserToAddRows = false;
            this.DGVBuyRecord.AllowUserToDeleteRows = false;
            this.DGVBuyRecord.AllowUserToResizeRows = false;
            this.DGVBuyRecord.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVBuyRecord.Location = new Point(30, 103);
            this.DGVBuyRecord.Name = "DGVBuyRecord";
            this.DGVBuyRecord.ReadOnly = true;
            this.DGVBuyRecord.RowHeadersVisible = false;
            this.DGVBuyRecord.RowTemplate.Height = 23;
            this.DGVBuyRecord.Size = new Size(622, 384);
            this.DGVBuyRecord.TabIndex = 7;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(365, 29);
            this.label4.Name = "label4";
            this.label4.Size = new Size(59, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "buy item:";
            this.textBox1.Location = new Point(430, 26);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(100, 21);
            this.textBox1.TabIndex = 9;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(685, 502);
            base.Controls.Add(this.textBox1);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.DGVBuyRecord);
            base.Controls.Add(this.btnBuySearch);
            base.Controls.Add(this.DTPEndBuyTime);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.DTPBuyStartTime);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.tbBuyLoginName);
            base.Controls.Add(this.label1);
            base.Name = "BuyRecord";
            this.Text = "search shopping record";
            ((System.ComponentModel.ISupportInitialize)(this.DGVBuyRecord)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void InitLanguage()
        {
            // Entries 85 to 97 of the list are read by position, so it must hold at least 98 items
            // or construction fails with an index error.
            PLAYERUSERNAME = DbAccess.Instance.m_languageList[85];
            STARTTIME = DbAccess.Instance.m_languageList[86];
            ENDTIME = DbAccess.Instance.m_languageList[87];
            BUYSEARCH = DbAccess.Instance.m_languageList[88];
            SEARCHRECORD = DbAccess.Instance.m_languageList[89];
            BUYINFO = DbAccess.Instance.m_languageList[90];
            BUYNUMBER = DbAccess.Instance.m_languageList[91];
            PLAYERACCOUNT = DbAccess.Instance.m_languageList[92];
            BUYGOODSNAME = DbAccess.Instance.m_languageList[93];
            BUYGOODSNUM = DbAccess.Instance.m_languageList[94];
            BUYMODE = DbAccess.Instance.m_languageList[95];
            CONSUMENUM = DbAccess.Instance.m_languageList[96];
            BUYTIME = DbAccess.Instance.m_languageList[97];
        }

        /// <summary>
        /// The empty handlers from here on satisfy the callback interfaces and take no action when
        /// their events arrive.
        /// </summary>
        public void OnAddOperateRecordFail(string Reason, short sessionID)
        {
        }

        public void OnAddOperateRecordOK(short sessionID)
        {
        }

        public void OnAddSystemMailFail(string Reason, short sessionID)
        {
        }

        public void OnAddSystemMailOK(short sessionID)
        {
        }

        public void OnBlockUserFail(string Reason, short sessionID)
        {
        }

        public void OnBlockUserOK(short sessionID)
        {
        }

        public void OnChangePlayerCityNameFail(string Reason, short sessionID)
        {
        }

        public void OnChangePlayerCityNameOK(short sessionID)
        {
        }

        public void OnClose(short sid)
        {
        }

        /// <summary>
        /// Act is passed by reference but left unchanged, so the caller sees the value it passed
        /// in.
        /// </summary>
        public void OnConnect(short sid, ref byte Act)
        {
        }

        public void OnConnectFailed(ref byte Act)
        {
        }

        /// <summary>
        /// A private method with an empty body; it is not part of either interface.
        /// </summary>
        private void UpdateInfo(MailInfoList the_MailInfoList)
        {
        }

        public void OnDeleteFail(string Reason, short sessionID)
        {
        }

        public void OnDeleteMailByTitelFail(string Reason, short sessionID)
        {
        }

        public void OnDeleteMailByTitelOK(short sessionID)
        {
        }

        public void OnDeleteMailFail(string Reason, short sessionID)
        {
        }

        public void OnDeleteMailOK(MailInfoList the_MailList, short sessionID)
        {
        }

        public void OnDeleteOK(GMInfoList the_GMList, short sessionID)
        {
        }

        public void GetBuyByBisniesListFaild(string the_ErrorInfo, short sessionID)
        {
        }

        public void GetBuyByBisniesListOK(int the_Length, MoneyLogInfoList the_MoneyLogInfoList, short sessionID)
        {
        }

        public void OnGetGuildInfoOK(GuildInfo guildInfo, GuildMemberInfos guildMemberInfos, short sessionID)
        {
        }

        public void OnGetLeagueInfoListFailed(string the_ErrorInfo, short sessionID)
        {
        }

        public void OnGetLeagueInfoListOK(LeagueInfoList the_LegListInfo, short sessionID)
        {
        }

        public void OnGetPlayerAllInfoRecord(PlayerAllInfo the_PlayerAllInfo, short sessionID)
        {
        }

        public void OnGetPlayerAllInfoRecordFail(short sessionID)
        {
        }

        /// <summary>
        /// Builds a new table on each reply, replacing whatever the grid showed before. Rows are
        /// added in the list's order, filtered by the current item text, and the table is then
        /// bound to the grid.
        /// </summary>
        public void OnGetPlayerBuyRecord(PlayerBuyInfoList the_PlayerBuyRecordList, short sessionID)
        {
            DataTable dataTable = new DataTable("PlayerBuyRecord");
            // Column names come from the language strings and are used as keys when filling rows,
            // so all seven must differ; DataTable rejects a duplicate name.
            dataTable.Columns.Add(BUYNUMBER, Type.GetType("System.Int32"));
            dataTable.Columns.Add(PLAYERACCOUNT, Type.GetType("System.String"));
            dataTable.Columns.Add(BUYGOODSNAME, Type.GetType("System.String"));
            dataTable.Columns.Add(BUYGOODSNUM, Type.GetType("System.Int32"));
            dataTable.Columns.Add(BUYMODE, Type.GetType("System.String"));
            dataTable.Columns.Add(CONSUMENUM, Type.GetType("System.Int32"));
            dataTable.Columns.Add(BUYTIME, Type.GetType("System.String"));
            bool filterByGoods = false;
            int totalGoodsNum = 0;
            int totalBuyNum = 0;
            // Whether to filter is decided once per reply, from the box's text at that moment.
            if (this.textBox1.Text != string.Empty)
            {
                filterByGoods = true;
            }
            for (int i = 0; i < the_PlayerBuyRecordList.Count; i++)
            {
                PlayerBuyInfo info = (PlayerBuyInfo)the_PlayerBuyRecordList[i];
                // The match is an exact, case-sensitive comparison with the whole item name; a
                // partial name matches nothing.
                if (!filterByGoods || info.m_strGoodsName.Equals(this.textBox1.Text))
                {
                    DataRow row = dataTable.NewRow();
                    row[BUYNUMBER] = info.m_iID;
                    row[PLAYERACCOUNT] = info.m_strLoginName;
                    row[BUYGOODSNAME] = info.m_strGoodsName;
                    row[BUYGOODSNUM] = info.m_iGoodsNum;
                    // A buy type of 0 shows as money; every other value shows as gift.
                    if (info.m_iBuyType == 0)
                    {
                        row[BUYMODE] = "money";
                    }
                    else
                    {
                        row[BUYMODE] = "gift";
                    }
                    row[CONSUMENUM] = info.m_iBuyNum;
                    row[BUYTIME] = info.m_strTime;
                    dataTable.Rows.Add(row);
                    if (filterByGoods)
                    {
                        // totalGoodsNum adds up the matching purchases' quantities. For example, two
                        // matches with quantities 3 and 5 and amounts 10 and 20 give a total row
                        // with quantity 8 and amount 30. totalBuyNum is an int, so in an unchecked
                        // context a very large sum wraps around instead of failing.
                        totalGoodsNum += info.m_iGoodsNum;
                        totalBuyNum += info.m_iBuyNum;
                    }
                }
            }
            // A total row is added only when a filter is set and the matching rows' quantities
            // add up to more than 0. totalGoodsNum stays 0 whenever the filter is empty.
            if (totalGoodsNum > 0)
            {
                // The total row is added after all matching records and carries the filter text as
                // its item name, so it sorts by list position rather than by time.
                DataRow totalRow = dataTable.NewRow();
                totalRow[BUYNUMBER] = 99999;
                totalRow[PLAYERACCOUNT] = "Total";
                totalRow[BUYGOODSNAME] = this.textBox1.Text;
                totalRow[BUYGOODSNUM] = totalGoodsNum;
                totalRow[BUYMODE] = "money/gift";
                totalRow[CONSUMENUM] = totalBuyNum;
                totalRow[BUYTIME] = "1999-00-00 00:00:00";
                dataTable.Rows.Add(totalRow);
            }
            // The grid generates its columns from the table in the order they were added, so
            // column indexes 0 to 6 below follow that order, and the last one is the time column.
            DataSet dataSource = new DataSet();
            dataSource.Tables.Add(dataTable);
            this.DGVBuyRecord.DataSource = dataSource.Tables[dataTable.TableName];
            this.DGVBuyRecord.Columns[0].Width = 50;
            this.DGVBuyRecord.Columns[1].Width = 100;
            this.DGVBuyRecord.Columns[2].Width = 80;
            this.DGVBuyRecord.Columns[3].Width = 50;
            this.DGVBuyRecord.Columns[4].Width = 50;
            this.DGVBuyRecord.Columns[5].Width = 80;
            this.DGVBuyRecord.Columns[6].Width = 300;
        }

        public void OnGetPlayerDistributeInfoFaild(string errMsg, short sessionID)
        {
        }

        public void OnGetPlayerDistributeInfoOK(PlayerLeagueContributeList the_PlayerDistributeInfo, short sessionID)
        {
        }

        public void OnGetPlayerUserInfoListFail(string the_MSG, short sessionID)
        {
        }

        public void OnGetPlayerUserInfoListOK(int the_Length, PlayerUserInfoList the_PlayerUserInfoList, short sessionID)
        {
        }

        public void OnGetRechageRecord(RechargeRecordList the_RechargeRecordList, short sessionID)
        {
        }

        public void OnGetUserInfoListRecordFail(short sessionID)
        {
        }

        public void OnGetUserInfoListRecordOK(int the_AllUserNum, UserInfoList the_UserInfoList, short sessionID)
        {
        }

        public void OnGetOperateRecordOK(OperateInfoList the_OperateRecordList, short sessionID)
        {
        }

        /// <summary>
        /// Receives a raw buffer as a reference to its first byte plus a length. It copies that
        /// many bytes into a new array before parsing, so the parser does not keep a reference to
        /// the caller's memory.
        /// </summary>
        public unsafe void OnRecv(short sid, ref byte data, int len)
        {
            // A negative len fails here, outside the try, rather than being caught below.
            byte[] destination = new byte[len];
            try
            {
                // Pinning keeps the referenced byte at a fixed address while Marshal.Copy reads
                // len consecutive bytes from it.
                fixed (byte* pData = &data)
                {
                    Marshal.Copy((IntPtr)pData, destination, 0, len);
                }
            }
            catch
            {
                // If the copy fails, the packet is dropped without parsing or any message.
                return;
            }
            // Parsing happens only after a complete copy, and the session id is passed along with
            // the bytes.
            ProtocolParse.Instance.Parse(sid, destination);
        }

        /// <summary>
        /// The search, update and effect callbacks below are also empty, so their replies have no
        /// effect on this window.
        /// </summary>
        public void OnSearchBulletinListFail(string Reason, short sessionID)
        {
        }

        public void OnSearchBulletinListOK(BulletinInfoList the_BulletinList, BulletinInfoList the_LoopBulletinList, short sessionID)
        {
        }

        public void OnSearchGMListOK(GMInfoList the_GMList, short sessionID)
        {
        }

        public void OnSearchGoodsListOK(GoodsInfoList the_GoodsList, short sessionID)
        {
        }

        public void OnSearchNamedListOK(NamedInfoList the_NamedList, short sessionID)
        {
        }

        public void OnSearchPlayerInfoFail(string the_Mession, short sessionID)
        {
        }

        public void OnSearchPlayerInfoOK(PlayerInfos the_PlayerInfo, short sessionID)
        {
        }

        public void OnSearchSystemMailOK(MailInfoList the_MailInfoList, short sessionID)
        {
        }

        public void OnStopBlockUserFail(string Reason, short sessionID)
        {
        }

        public void OnStopBlockUserOK(short sessionID)
        {
        }

        public void OnUpdateLevelFail(string Reason, short sessionID)
        {
        }

        public void OnUpdateLevelOK(GMInfoList the_GMList, short sessionID)
        {
        }

        public void OnUpdatePlayerGoodsInfoFail(string Reason, short sessionID)
        {
        }

        public void OnUpdatePlayerGoodsInfoOK(short sessionID)
        {
        }

        public void OnUpdatePriceFail(string Reason, short sessionID)
        {
        }

        public void OnUpdatePriceOK(short sessionID)
        {
        }

        public void OnGetPlayerCumulateEffectInfoOK(CumulateEffectInfos cumulateEffectInfos, short sessionID)
        {
        }
    }
}
