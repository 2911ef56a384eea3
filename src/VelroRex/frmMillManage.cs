/*
 * Lists the game server's system mails in a grid, shows the one clicked and lets a GM delete a
 * group mail. Showing the form or pressing refresh sends a search request and rebuilds the table's
 * columns. OnSearchSystemMailOK later hands the server's list to UpdateInfo, which fills a fresh
 * table bound to the grid. Clicking a row finds that mail in m_MailInfoList by its ID and fills
 * the detail labels. The delete button asks for confirmation and sends the mail's ID.
 * OnDeleteMailOK reloads the list the server returns and sends an operation record.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VelroRex
{
    /// <summary>
    /// 系统邮件管理界面
    /// </summary>
    public class frmMillManage : Form, ManageTool.ILinkDele, FengShenProtocolClient.SearchCallback.IReceiveCallback
    {
        /// <summary>
        /// These static strings are the table's column names, and UpdateInfo and button1_Click look
        /// columns up by them. Because they are static, InitLanguage on any instance overwrites
        /// them for every instance.
        /// </summary>
        public static string MILLBIANHAO = "编号";
        public static string JIESHOUZHE = "接收者";
        public static string MILLFASONGGM = "发送GM";
        public static string MILLBIAOTI = "标题";        
        public static string MILLFASONGSJ = "发送时间";
        public static string MILLQISHISJ = "起始时间";
        public static string MILLJIESHUSJ = "结束时间";
        public static string MILLQUANFU = "全服";

        public static string SHOUJIANREN_3 = "收件人：";
        public static string ZHUTI = "主　题：";
        public static string NEIRONG = "内　容：";
        public static string SHUAXINLIEBIAO = "刷新列表";
        public static string SHANCHUYOUJIAN = "删除群发邮件";
        public static string YOUJIANCHAKAN = "邮件查看";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView DataViewMillList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labMillUser;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labTitle;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbInfo;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
             
        /// <summary>
        /// InitLanguage runs before InitializeComponent, so the static texts hold the language
        /// list's values before the controls are built and before any table is created.
        /// </summary>
        public frmMillManage()
        {
            this.InitLanguage();
            InitializeComponent();            
        }

        private void InitLanguage()
        {
            // Each text is read by a fixed position, 168 through 181, from the shared language
            // list. A list that does not reach position 181 makes the form fail while it is being
            // constructed.
            frmMillManage.SHOUJIANREN_3 = Data.DbAccess.Instance.m_languageList[168];
            frmMillManage.ZHUTI = Data.DbAccess.Instance.m_languageList[169];
            frmMillManage.NEIRONG = Data.DbAccess.Instance.m_languageList[170];
            frmMillManage.SHUAXINLIEBIAO = Data.DbAccess.Instance.m_languageList[171];
            frmMillManage.SHANCHUYOUJIAN = Data.DbAccess.Instance.m_languageList[172];
            frmMillManage.YOUJIANCHAKAN = Data.DbAccess.Instance.m_languageList[173];
            frmMillManage.MILLBIANHAO = Data.DbAccess.Instance.m_languageList[174];
            frmMillManage.JIESHOUZHE = Data.DbAccess.Instance.m_languageList[175];
            frmMillManage.MILLFASONGGM = Data.DbAccess.Instance.m_languageList[176];
            frmMillManage.MILLBIAOTI = Data.DbAccess.Instance.m_languageList[177];
            frmMillManage.MILLFASONGSJ = Data.DbAccess.Instance.m_languageList[178];
            frmMillManage.MILLQISHISJ = Data.DbAccess.Instance.m_languageList[179];
            frmMillManage.MILLJIESHUSJ = Data.DbAccess.Instance.m_languageList[180];
            frmMillManage.MILLQUANFU = Data.DbAccess.Instance.m_languageList[181];  
        }

        /// <summary>
        /// m_MailInfoList holds the mails from the last server reply, so a grid row can be mapped
        /// back to its full record, including the content the grid does not show. m_MailInfo is the
        /// mail last clicked, and button2_Click deletes it.
        /// </summary>
        FengShenProtocolClient.MailInfoList m_MailInfoList = new FengShenProtocolClient.MailInfoList();
        FengShenProtocolClient.MailInfos m_MailInfo = new FengShenProtocolClient.MailInfos();
        DataTable m_MailTable = new DataTable("MailTable");
        DataSet m_MailSet = new DataSet();
        
        /// <summary>
        /// 阻止邮件内容输入
        /// </summary>
        private void tbInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key press is marked handled, so typed characters never reach the box. Its text
            // comes only from the mail the user clicks.
            e.Handled = true;
        }
        /// <summary>
        /// 程序链接结束
        /// </summary>
        public void OnClose(short sid)
        {
        }
        /// <summary>
        /// 收包
        /// </summary>
        public void OnRecv(short sid, ref byte data, int len)
        {
            // The native callback passes the first byte by reference together with a length. The
            // bytes are pinned and copied into a managed array of exactly len bytes before the
            // buffer can move or be freed.
            byte[] tmp = new byte[len];
            try
            {
                unsafe
                {
                    fixed (byte* d = &data)
                    {
                        Marshal.Copy((IntPtr)d, tmp, 0, len);
                    }
                }
            }
            catch
            {
                // A failed copy drops the packet without telling the parser.
                return;
            }

            // The copied bytes go to the shared protocol parser together with the session id they
            // arrived on.
            ManageTool.ProtocolParse.Instance.Parse(sid, tmp);
        }
        /// <summary>
        /// 事件
        /// </summary>
        public void OnConnect(short sid, ref byte Act)
        {
        }
        /// <summary>
        /// 连接fail
        /// </summary>
        public void OnConnectFailed(ref byte Act)
        {
            // This is the only feedback given when the connection fails.
            MessageBox.Show("Connect Game Server Fail!");
        }
        /// <summary>
        /// 更新邮件列表
        /// </summary>
        /// <param name="the_MailInfoList"></param>
        private void UpdateInfo(FengShenProtocolClient.MailInfoList the_MailInfoList)
        {
            DataRow dr;
            // The rows replace those of the current m_MailTable, cloned empty because the old
            // table belongs to the old m_MailSet. Its columns exist only after button1_Click or
            // VisibleChanged has rebuilt it. The table created at the field has no columns, so
            // filling a row before that throws.
            m_MailTable = m_MailTable.Clone();
            // The list is rebuilt from the reply so that row clicks search the same mails the grid
            // shows.
            m_MailInfoList.Clear();
            for (int i = 0; i < the_MailInfoList.Count; ++i)
            {
                FengShenProtocolClient.MailInfos tmpItem = (FengShenProtocolClient.MailInfos)the_MailInfoList[i];
                m_MailInfoList.Add(tmpItem);

                dr = m_MailTable.NewRow();
                dr[MILLBIANHAO] = tmpItem.m_iID;
                dr[MILLFASONGGM] = tmpItem.m_strGMName;
                // A mail with an empty receiver is shown with the localized "whole server" text
                // instead of a name.
                if (tmpItem.m_strReceiver == "")
                {
                    dr[JIESHOUZHE] = MILLQUANFU;
                }
                else
                {
                    dr[JIESHOUZHE] = tmpItem.m_strReceiver;
                }
                dr[MILLBIAOTI] = tmpItem.m_strTitle;                
                dr[MILLFASONGSJ] = tmpItem.m_strSendTime;
                dr[MILLQISHISJ] = tmpItem.m_strStartTime;
                dr[MILLJIESHUSJ] = tmpItem.m_strEndTime;

                m_MailTable.Rows.Add(dr);      
            }

            // A new DataSet is made each time because a DataTable can belong to only one DataSet
            // at a time. The clone keeps the name "MailTable", which lets the lookup by name on
            // the next line find it.
            m_MailSet = new DataSet();
            m_MailSet.Tables.Add(m_MailTable);
            DataViewMillList.DataSource = m_MailSet.Tables["MailTable"];
            // Each cell the grid selected by default is unselected, so after a reload no row looks
            // chosen until the user clicks one.
            for (int i = 0; i < DataViewMillList.SelectedCells.Count; ++i)
            {
                DataViewMillList.SelectedCells[i].Selected = false;
            }
        }
        /// <summary>
        /// Callbacks this form does not use have empty bodies. Only the system-mail search and the
        /// delete-mail success and failure results change it.
        /// </summary>
        public void OnSearchPlayerInfoOK(FengShenProtocolClient.PlayerInfos the_PlayerInfo, short sessionID) { }
        public void OnSearchPlayerInfoFail(string the_Mession, short sessionID) { }
        public void OnSearchBulletinListOK(FengShenProtocolClient.BulletinInfoList the_BulletinList, FengShenProtocolClient.BulletinInfoList the_LoopBulletinList, short sessionID) { }
        public void OnSearchBulletinListFail(string Reason, short sessionID) { }
        public void OnSearchGoodsListOK(FengShenProtocolClient.GoodsInfoList the_GoodsList, short sessionID) { }
        public void OnSearchNamedListOK(FengShenProtocolClient.NamedInfoList the_NamedList, short sessionID) { }
        public void OnUpdatePriceOK(short sessionID) { }
        public void OnUpdatePriceFail(string Reason, short sessionID) { }
        public void OnUpdatePlayerGoodsInfoOK(short sessionID) { }
        public void OnUpdatePlayerGoodsInfoFail(string Reason, short sessionID) { }
        public void OnAddSystemMailOK(short sessionID) { }
        public void OnAddSystemMailFail(string Reason, short sessionID) { }
        public void OnSearchGMListOK(FengShenProtocolClient.GMInfoList the_GMList, short sessionID) { }
        public void OnBlockUserOK(short sessionID) { }
        public void OnBlockUserFail(string Reason, short sessionID) { }
        public void OnSearchSystemMailOK(FengShenProtocolClient.MailInfoList the_MailInfoList, short sessionID)
        {
            this.UpdateInfo(the_MailInfoList);
        }
        private void frmMillManage_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 刷新邮件列表
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {                
            // The request is sent first and the table is rebuilt afterwards. UpdateInfo fills an
            // empty clone of whatever m_MailTable holds when the reply is handled.
            ManageTool.SocketLink.Instance.SendMsg(0, FengShenProtocolClient.SearchRequest.SendRequest.OnSearchSystemMail(""));

            // The Int64 ID column comes first, so CellClick can read the ID from cell 0.
            this.m_MailTable = new DataTable("MailTable");
            this.m_MailTable.Columns.Add(MILLBIANHAO, System.Type.GetType("System.Int64"));
            this.m_MailTable.Columns.Add(MILLFASONGGM, System.Type.GetType("System.String"));
            this.m_MailTable.Columns.Add(JIESHOUZHE, System.Type.GetType("System.String"));
            this.m_MailTable.Columns.Add(MILLBIAOTI, System.Type.GetType("System.String"));
            this.m_MailTable.Columns.Add(MILLFASONGSJ, System.Type.GetType("System.String"));
            this.m_MailTable.Columns.Add(MILLQISHISJ, System.Type.GetType("System.String"));
            this.m_MailTable.Columns.Add(MILLJIESHUSJ, System.Type.GetType("System.String"));            
        }
        private void DataViewMillList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row give a RowIndex of -1 and are ignored.
            int index = e.RowIndex;
            if (index >= 0)
            {
                // The ID is read back through its text form and parsed as a 32-bit int. For
                // example, a cell value of 57 gives the text "57", which is then compared with
                // each m_iID.
                int id = int.Parse(DataViewMillList.Rows[index].Cells[0].Value.ToString());

                int i = 0;
                for (; i < this.m_MailInfoList.Count; ++i)
                {
                    FengShenProtocolClient.MailInfos tmp = (FengShenProtocolClient.MailInfos)this.m_MailInfoList[i];
                    if (id == tmp.m_iID)
                    {
                        m_MailInfo = tmp;
                        break;
                    }
                }

                // If no stored mail matches, i ends equal to Count. The click is then refused, and
                // m_MailInfo keeps the mail chosen before.
                if (i == this.m_MailInfoList.Count)
                {
                    MessageBox.Show("local data error!");
                    return;
                }

                if (m_MailInfo.m_strReceiver == "")
                {
                    labMillUser.Text = MILLQUANFU;
                }
                else
                {
                    labMillUser.Text = m_MailInfo.m_strReceiver;
                }                               
                labTitle.Text = m_MailInfo.m_strTitle;

                tbInfo.Text = m_MailInfo.m_strContents;   

                // Deleting is offered only for mails shown as whole-server mails, and only when
                // the GM level string is "1" or "4". A mail addressed to one receiver always turns
                // the button off.
                if (labMillUser.Text == MILLQUANFU)
                {
                    if (VelroRex.Func.GMWork.Instance.GMLvl == "1"
                        || VelroRex.Func.GMWork.Instance.GMLvl == "4")
                    {
                        button2.Enabled = true;
                    }
                }
                else
                {
                    button2.Enabled = false;
                }
            }
        }
        public void OnAddOperateRecordOK(short sessionID) { }
        public void OnAddOperateRecordFail(string Reason, short sessionID) { }
        public void OnGetOperateRecordOK(FengShenProtocolClient.OperateInfoList the_OperateRecordList, short sessionID) { }
        public void OnUpdateLevelOK(FengShenProtocolClient.GMInfoList the_GMList, short sessionID) { }
        public void OnUpdateLevelFail(string Reason, short sessionID) { }
        public void OnDeleteOK(FengShenProtocolClient.GMInfoList the_GMList, short sessionID) { }
        public void OnDeleteFail(string Reason, short sessionID) { }
        public void OnStopBlockUserOK(short sessionID) { }
        public void OnStopBlockUserFail(string Reason, short sessionID) { }
        /// <summary>
        /// The server's reply holds the mail list as it stands after the deletion, so the grid is
        /// rebuilt from it without a new search.
        /// </summary>
        public void OnDeleteMailOK(FengShenProtocolClient.MailInfoList the_MailList, short sessionID)
        {
            this.UpdateInfo(the_MailList);

            // The deleted mail can no longer be selected, so the button stays off until another
            // whole-server row is clicked.
            button2.Enabled = false;

            FengShenProtocolClient.OperateInfos tmp = new FengShenProtocolClient.OperateInfos();
            // The operation record takes the GM's level parsed as an int, so a level string that
            // is not numeric throws here. It also carries the GM's name, a fixed type text, empty
            // target and parameter fields, and a fixed time string.
            tmp.m_iLevel = int.Parse(VelroRex.Func.GMWork.Instance.GMLvl);
            tmp.m_strGMName = VelroRex.Func.GMWork.Instance.GMName;
            tmp.OperaterType = "Delete system mails";
            tmp.OperaterTarget = "";
            tmp.OperaterParam = "";
            tmp.OperaterTime = "0001-01-01 00:00:00";

            ManageTool.SocketLink.Instance.SendMsg(0, FengShenProtocolClient.SearchRequest.SendRequest.OnAddGMOperate(tmp));
        }
        public void OnDeleteMailFail(string Reason, short sessionID)
        {
            MessageBox.Show(Reason);
            button2.Enabled = false;
        }
        private void button2_Click(object sender, EventArgs e)
        {
            // An ID of 0 or below means no usable mail has been chosen, so nothing is sent.
            if (m_MailInfo.m_iID > 0)
            {
                // The default button is the second one, No, so pressing Enter cancels the
                // deletion.
                DialogResult dr = MessageBox.Show("Are you sure to delete this system mail?", "Tip", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.No)
                {
                    return;
                }

                // Only the ID is sent. The grid is updated when OnDeleteMailOK or OnDeleteMailFail
                // is called.
                ManageTool.SocketLink.Instance.SendMsg(0, FengShenProtocolClient.SearchRequest.SendRequest.OnDeleteSystemMail(m_MailInfo.m_iID));
            }
        }
        /// <summary>
        /// 刷新邮件列表
        /// </summary>
        private void frmMillManage_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged fires on both show and hide, and only showing triggers a reload.
            if (this.Visible)
            {
                ManageTool.SocketLink.Instance.SendMsg(0, FengShenProtocolClient.SearchRequest.SendRequest.OnSearchSystemMail(""));

                // Each time the form is shown, the delete button starts off. It is turned back on
                // only after a whole-server mail is clicked at a permitted GM level.
                button2.Enabled = false;

                // The columns here match the ones button1_Click builds, so UpdateInfo's clone has
                // the named columns it writes to.
                this.m_MailTable = new DataTable("MailTable");
                this.m_MailTable.Columns.Add(MILLBIANHAO, System.Type.GetType("System.Int64"));
                this.m_MailTable.Columns.Add(MILLFASONGGM, System.Type.GetType("System.String"));
                this.m_MailTable.Columns.Add(JIESHOUZHE, System.Type.GetType("System.String"));
                this.m_MailTable.Columns.Add(MILLBIAOTI, System.Type.GetType("System.String"));
                this.m_MailTable.Columns.Add(MILLFASONGSJ, System.Type.GetType("System.String"));
                this.m_MailTable.Columns.Add(MILLQISHISJ, System.Type.GetType("System.String"));
                this.m_MailTable.Columns.Add(MILLJIESHUSJ, System.Type.GetType("System.String"));   
            }
        }
        public void OnGetRechageRecord(FengShenProtocolClient.RechargeRecordList the_RechargeRecordList, short sessionID) { }
        public void OnGetPlayerBuyRecord(FengShenProtocolClient.PlayerBuyInfoList the_PlayerBuyRecordList, short sessionID) { }
        public void OnGetPlayerDistributeInfoOK(FengShenProtocolClient.PlayerLeagueContributeList the_PlayerDistributeInfo, short sessionID) { }
        public void OnGetPlayerDistributeInfoFaild(string errMsg, short sessionID) { }
        public void OnGetPlayerAllInfoRecord(FengShenProtocolClient.PlayerAllInfo the_PlayerAllInfo, short sessionID) { }
        public void OnGetPlayerAllInfoRecordFail(short sessionID) { }
        public void OnGetUserInfoListRecordOK(int the_AllUserNum, FengShenProtocolClient.UserInfoList the_UserInfoList, short sessionID) { }
        public void OnGetUserInfoListRecordFail(short sessionID) { }
        public void OnGetPlayerUserInfoListOK(int the_Length, FengShenProtocolClient.PlayerUserInfoList the_PlayerUserInfoList, short sessionID){}
        public void OnGetPlayerUserInfoListFail(string the_MSG, short sessionID){}
        public void OnDeleteMailByTitelOK(short sessionID) { }
        public void OnDeleteMailByTitelFail(string Reason, short sessionID) { }
        public void GetBuyByBisniesListOK(int the_Length, FengShenProtocolClient.MoneyLogInfoList the_MoneyLogInfoList, short sessionID) { }
        public void GetBuyByBisniesListFaild(string the_ErrorInfo, short sessionID) { }
        public void OnGetLeagueInfoListOK(FengShenProtocolClient.LeagueInfoList the_LegListInfo, short sessionID) { }
        public void OnGetLeagueInfoListFailed(string the_ErrorInfo, short sessionID) { }
        public void OnChangePlayerCityNameOK(short sessionID) { }
        public void OnChangePlayerCityNameFail(string Reason, short sessionID) { }
        public void OnGetGuildInfoOK(FengShenProtocolClient.GuildInfo guildInfo, FengShenProtocolClient.GuildMemberInfos guildMemberInfos, short sessionID) { }
        public void OnGetPlayerCumulateEffectInfoOK(FengShenProtocolClient.CumulateEffectInfos cumulateEffectInfos, short sessionID) { }

        /// <summary>
        /// Releases the designer's component container, if one was created, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid as read-only, with no row headers and no user editing, then lays out the
        /// labels, the content box and the two buttons. It wires the grid's cell click, the
        /// buttons' clicks, the content box's key press, and the form's Load and VisibleChanged
        /// events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.DataViewMillList = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.labMillUser = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labTitle = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbInfo = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DataViewMillList)).BeginInit();
            this.SuspendLayout();
            // 
            // DataViewMillList
            // 
            this.DataViewMillList.AllowUserToAddRows = false;
            this.DataViewMillList.AllowUserToDeleteRows = false;
            this.DataViewMillList.AllowUserToResizeColumns = false;
            this.DataViewMillList.AllowUserToResizeRows = false;
            this.DataViewMillList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataViewMillList.Location = new System.Drawing.Point(44, 35);
            this.DataViewMillList.Name = "DataViewMillList";
            this.DataViewMillList.ReadOnly = true;
            this.DataViewMillList.RowHeadersVisible = false;
            this.DataViewMillList.RowTemplate.Height = 23;
            this.DataViewMillList.Size = new System.Drawing.Size(645, 213);
            this.DataViewMillList.TabIndex = 0;
            this.DataViewMillList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataViewMillList_CellClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 270);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "recipient:";
            // 
            // labMillUser
            // 
            this.labMillUser.AutoSize = true;
            this.labMillUser.Location = new System.Drawing.Point(107, 270);
            this.labMillUser.Name = "labMillUser";
            this.labMillUser.Size = new System.Drawing.Size(0, 12);
            this.labMillUser.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(60, 307);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "theme:";
            // 
            // labTitle
            // 
            this.labTitle.AutoSize = true;
            this.labTitle.Location = new System.Drawing.Point(107, 307);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(0, 12);
            this.labTitle.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(48, 341);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "content:";
            // 
            // tbInfo
            // 
            this.tbInfo.Location = new System.Drawing.Point(109, 341);
            this.tbInfo.Multiline = true;
            this.tbInfo.Name = "tbInfo";
            this.tbInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbInfo.Size = new System.Drawing.Size(580, 181);
            this.tbInfo.TabIndex = 6;
            this.tbInfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbInfo_KeyPress);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(604, 279);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(85, 23);
            this.button1.TabIndex = 7;
            this.button1.Text = "refresh list";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(441, 279);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(131, 23);
            this.button2.TabIndex = 8;
            this.button2.Text = "delete group emails";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // frmMillManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(745, 534);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.tbInfo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labMillUser);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DataViewMillList);
            this.Name = "frmMillManage";
            this.Text = "check email";
            this.VisibleChanged += new System.EventHandler(this.frmMillManage_VisibleChanged);
            this.Load += new System.EventHandler(this.frmMillManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DataViewMillList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
