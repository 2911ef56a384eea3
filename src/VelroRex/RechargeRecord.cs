/*
 * Shows a player's recharge records in a grid for a chosen account and day range. A search click
 * checks the login name, widens the two picked dates to whole days, sends a recharge-record query
 * over SocketLink session 0, and then sends a GM operation record for the same search.
 * OnGetRechageRecord takes a record list, turns it into a DataTable and binds that table to
 * DGVRecharge. The column headers are the static caption strings, which initLanguage overwrites
 * from the shared language list when the form is built. OnRecv copies each raw packet into a
 * managed array and hands it to ProtocolParse, and most other callbacks are empty.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using log4net;

using ServerUtility;

using VelroRex.Func;
using VelroRex.Data;

using ManageTool;

using FengShenProtocolClient;
using SearchRequest = FengShenProtocolClient.SearchRequest;

namespace VelroRex
{
	/// <summary>
	/// 充值记录查询窗体。
	/// </summary>
	public class RechargeRecord : System.Windows.Forms.Form, ManageTool.ILinkDele , FengShenProtocolClient.SearchCallback.IReceiveCallback
	{
		private void initLanguage()
		{
			// Overwrites the static captions with entries 425 to 436 of the shared language list.
			// Because the fields are static, every new form resets them for all instances, and the
			// grid columns built later take these values as their names.
			CHONGZHIZHANGHAO = DbAccess.Instance.m_languageList[425];
			CHAXUNKAISHISJ = DbAccess.Instance.m_languageList[426];
			CHAXUNJIESHUSJ = DbAccess.Instance.m_languageList[427];
			CHONGZHICHAXUN = DbAccess.Instance.m_languageList[428];
			CHONGZHIBIAOTI = DbAccess.Instance.m_languageList[429];
			CHONGZHIBIANHAO = DbAccess.Instance.m_languageList[430];
			SUOZAIFUWUQI = DbAccess.Instance.m_languageList[431];
			CHONGZHIWANJIA = DbAccess.Instance.m_languageList[432];
			CHONGZHIYUANBAO = DbAccess.Instance.m_languageList[433];
			CHONGZHILIQUAN = DbAccess.Instance.m_languageList[434];
			CHONGZHISHIJIAN = DbAccess.Instance.m_languageList[435];
			CHONGZHIBIAOTI = DbAccess.Instance.m_languageList[436];
		} 

	    /// <summary>
	    /// Built-in captions, used until initLanguage replaces them. The first six name the grid
	    /// columns, so they must stay distinct.
	    /// </summary>
	    public static string CHONGZHIBIANHAO = "编号";
	    public static string SUOZAIFUWUQI = "服务器名";
	    public static string CHONGZHIWANJIA = "玩家登入名";
	    public static string CHONGZHIYUANBAO = "充值元宝数";
	    public static string CHONGZHILIQUAN = "充值礼券数";
	    public static string CHONGZHISHIJIAN = "充值时间";	
		public static string CHONGZHIZHANGHAO="玩家账号：";
  		public static string CHAXUNKAISHISJ="起始时间：";
		public static string CHAXUNJIESHUSJ="终止时间：";
		public static string CHONGZHICHAXUN="查询";
        public static string CHONGZHIBIAOTI = "充值记录查询";

        /// <summary>
        /// Loads the captions before the designer builds the controls. The designer labels keep
        /// their own fixed English text, so the loaded captions show up only as grid column names
        /// and as the operation-record type.
        /// </summary>
        public RechargeRecord()
		{
            //
            // Windows 窗体设计器支持所必需的
            //
            initLanguage();
            InitializeComponent();
		}
       #region Tcp 应答

        /// <summary>
        /// Empty: a closed connection leaves the form and its grid as they are.
        /// </summary>
        public void OnClose(short sid)
        {
           
        }

        /// <summary>
        /// Copies len bytes starting at data into a new managed array and then parses them. data is
        /// the first byte of a buffer passed by reference, so it is pinned with fixed while
        /// Marshal.Copy reads from its address.
        /// </summary>
        public unsafe void OnRecv(short sid ,  ref byte data , int len)
        {
            Byte[] Msg = new byte[len];
            try
            {
                fixed (byte* p = &data)
                {
                    IntPtr ptr = (IntPtr)p;
                    Marshal.Copy(ptr, Msg, 0, len);
                }
            }
            catch
            {
                // If the copy fails, the packet is dropped without being parsed or reported.
                return;
            }         
            
            // Parsing works on the managed copy, so the pinned buffer is no longer needed once the
            // fixed block ends.
            ProtocolParse.Instance.Parse(sid, Msg);
           
        }
        /// <summary>
        /// Empty: connect and connect-failure events are ignored by this form.
        /// </summary>
        public void OnConnect(short sid , ref byte Act)
        {
              

        }
        public void OnConnectFailed(ref byte Act)
        {
            
        }
        #endregion

        #region 数据更新

        private void UpdateInfo(FengShenProtocolClient.MailInfoList the_MailInfoList)
        {
    
        }
        #endregion

        #region 数据应答

        /// <summary>
        /// The empty handlers from here on take replies this form does not show. They do nothing
        /// with the data or the session id.
        /// </summary>
        public void OnSearchPlayerInfoOK(PlayerInfos the_PlayerInfo , short sessionID)
        {

        }

        public void OnSearchPlayerInfoFail(string the_Mession , short sessionID)
        {
            
          
        }
        public void OnSearchBulletinListOK(BulletinInfoList the_BulletinList , BulletinInfoList the_LoopBulletinList , short sessionID)
        {
           
        }

        public void OnSearchBulletinListFail(string Reason , short sessionID)
        {
           
        }

        public void OnSearchGoodsListOK(GoodsInfoList the_GoodsList , short sessionID)
        {
            
        }

        public void OnSearchNamedListOK(NamedInfoList the_NamedList, short sessionID)
        {
          
        }

        public void OnUpdatePriceOK(short sessionID)
        {
        
        }

        public void OnUpdatePriceFail(string Reason , short sessionID)
        {
            
        }

        public void OnUpdatePlayerGoodsInfoOK(short sessionID)
        {
            
        }

        public void OnUpdatePlayerGoodsInfoFail(string Reason , short sessionID)
        {
           
        }

        public void OnAddSystemMailOK(short sessionID)
        {
             
        }

        public void OnAddSystemMailFail(string Reason , short sessionID)
        {
             
        }

        public void OnSearchGMListOK(GMInfoList the_GMList, short sessionID)
        {
             
        }

        public void OnBlockUserOK(short sessionID)
        {
              
        }

        public void OnBlockUserFail(string Reason, short sessionID)
        {
            
        }

        public void OnSearchSystemMailOK(MailInfoList the_MailInfoList, short sessionID)
        {
              
        }

        private void frmMillManage_Load(object sender, System.EventArgs e)
        {
           
        
        }


        private void DataViewMillList_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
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

        public void OnUpdateLevelOK(GMInfoList the_GMList, short sessionID)
        {
            
        }

        public void OnUpdateLevelFail(string Reason, short sessionID)
        {
             
        }

        public void OnDeleteOK(GMInfoList the_GMList, short sessionID)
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

        
        public void OnDeleteMailOK(MailInfoList the_MailList , short sessionID)
        {
              
        }

        public void OnDeleteMailFail(string Reason , short sessionID)
        {
             
        }

        private void frmMillManage_VisibleChanged(object sender, System.EventArgs e)
        {
            
          
        }

        #endregion

        /// <summary>
        /// Rebuilds the grid from a record list, one row per record in list order. The record ID
        /// goes in an Int64 column, and the server name, login name, money, gift and recharge time
        /// go in string columns. An empty list gives a grid with headers and no rows. Each call
        /// makes a new table, so earlier results are replaced, not appended. sessionID is not used.
        /// </summary>
        public void OnGetRechageRecord(FengShenProtocolClient.RechargeRecordList the_RechargeRecordList , short sessionID)
        {
            int iIndex;
            RechargeRecordInfo rechargeInfo;
            DataRow row;

            DataTable dT = new DataTable("RechargeTable");
            // Column names are the current caption strings. If two were equal, Add would throw a
            // DuplicateNameException before any row is built.
            dT.Columns.Add(CHONGZHIBIANHAO, System.Type.GetType("System.Int64"));
            dT.Columns.Add(SUOZAIFUWUQI, System.Type.GetType("System.String"));
            dT.Columns.Add(CHONGZHIWANJIA, System.Type.GetType("System.String"));
            dT.Columns.Add(CHONGZHIYUANBAO, System.Type.GetType("System.String"));
            dT.Columns.Add(CHONGZHILIQUAN, System.Type.GetType("System.String"));
            dT.Columns.Add(CHONGZHISHIJIAN, System.Type.GetType("System.String"));
            for (iIndex = 0; iIndex < the_RechargeRecordList.Count; iIndex++)
            {
                // Each item is cast to RechargeRecordInfo. An item of another type throws
                // InvalidCastException, and the grid keeps its old data because it is only rebound
                // at the end.
                rechargeInfo = (RechargeRecordInfo)the_RechargeRecordList[iIndex];
                row = dT.NewRow();
                // Cells are set by column name, so these names must match the ones used when the
                // columns were added.
                row[CHONGZHIBIANHAO] = rechargeInfo.m_ID;
                row[SUOZAIFUWUQI] = rechargeInfo.m_SeverName;
                row[CHONGZHIWANJIA] = rechargeInfo.m_LoginName;
                row[CHONGZHIYUANBAO] = rechargeInfo.m_Money;
                row[CHONGZHILIQUAN] = rechargeInfo.m_Gif;
                row[CHONGZHISHIJIAN] = rechargeInfo.m_RechargeTime;
                dT.Rows.Add(row);
            }
            // The table is put in a DataSet, and the grid is bound to it by its name,
            // RechargeTable.
            DataSet dS = new DataSet();
            dS.Tables.Add(dT); 
            DGVRecharge.DataSource = dS.Tables[dT.TableName];
        }
                
        public void OnGetPlayerBuyRecord(PlayerBuyInfoList the_PlayerBuyRecordList, short sessionID)
        {
            
            
        }
        public void OnGetPlayerDistributeInfoOK(PlayerLeagueContributeList the_PlayerDistributeInfo, short sessionID)
        {
         
        }
        public void OnGetPlayerDistributeInfoFaild(string errMsg, short sessionID)
        {
                
        }
        public void OnGetPlayerAllInfoRecord(PlayerAllInfo the_PlayerAllInfo, short sessionID)
        {

        }
        public void OnGetPlayerAllInfoRecordFail(short sessionID)
        {
                 
        }
        public void OnGetUserInfoListRecordOK(int the_AllUserNum,UserInfoList the_UserInfoList, short sessionID)
        {
          
        }
        public void OnGetUserInfoListRecordFail(short sessionID)
        {
          
        }
        public void OnGetPlayerUserInfoListOK(int the_Length, PlayerUserInfoList the_PlayerUserInfoList, short sessionID)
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
        public void GetBuyByBisniesListOK(int the_Length, MoneyLogInfoList the_MoneyLogInfoList, short sessionID)
        {
           
        }

        public void GetBuyByBisniesListFaild(string the_ErrorInfo, short sessionID)
        {
            
          
        }
       public void OnGetLeagueInfoListOK(LeagueInfoList  the_LegListInfo ,short sessionID)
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

        public void OnGetGuildInfoOK(GuildInfo guildInfo, GuildMemberInfos guildMemberInfos, short sessionID)
        {
        }

       public void OnGetPlayerCumulateEffectInfoOK(CumulateEffectInfos cumulateEffectInfos, short sessionID)
       {
       }

        /// <summary>
        /// Validates the form, sends the recharge query for the typed login name, and then records
        /// the search as a GM operation.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Only an empty box is refused; a name made of spaces is sent as typed.
            if (tbLoginName.Text == string.Empty)
            {
                MessageBox.Show("please input player' login name!");
                return;
            }
            DateTime tmpStart,tmpEnd;
			OperateInfos operateInfo;
            tmpStart=DTPStartRecharge.Value;
			// Both pickers are cut to midnight, so the time of day chosen is ignored. The sent
			// strings always end in "00:00:00". The end is the midnight after the end day, so that
			// day is searched too.
			tmpStart = tmpStart.Date;
            tmpEnd = DTPEndRecharge.Value;
			// Worked case: a start picker on day 10 at 14:00 and an end picker on day 9 give a
			// start of day 10 00:00 and an end of day 10 00:00. Compare then returns 0 and the
			// search is refused. With the end on day 10, the end becomes day 11 00:00 and the
			// search goes ahead.
			tmpEnd = tmpEnd.Date.AddDays(1);
			
			
			// The end day must not be before the start day. For example, a start of 14:00 and an
			// end of 18:00 on the same day search that whole day.
			if (DateTime.Compare(tmpEnd,tmpStart)> 0)
			{
				 // The range sent runs from the start day's midnight to the end day's next midnight.
				 SocketLink.Instance.SendMsg(0,SearchRequest.SendRequest.OnGetRechageRecord(tbLoginName.Text,tmpStart.ToString("yyyy-MM-dd HH:mm:ss"),tmpEnd.ToString("yyyy-MM-dd HH:mm:ss")));
				
				 // The operation record is built only after the query has gone out. If GMLvl is
				 // not a whole number, int.Parse throws here and the query stays sent without its
				 // record.
				 operateInfo=new OperateInfos();
				 operateInfo.m_iLevel=int.Parse(GMWork.Instance.GMLvl);
				 operateInfo.m_strGMName=GMWork.Instance.GMName;
				 // The action name is the recharge caption.
				 operateInfo.OperaterType=CHONGZHIBIAOTI;
				 operateInfo.OperaterTarget=tbLoginName.Text;
				 // No extra parameter is stored for this action.
				 operateInfo.OperaterParam="";
				 // The time uses the current culture's default format, unlike the fixed yyyy-MM-dd
				 // HH:mm:ss strings sent with the query.
				 operateInfo.OperaterTime=DateTime.Now.ToString();
				
				 // Both messages go to session 0, the query first and the operation record second.
				 SocketLink.Instance.SendMsg(0, SearchRequest.SendRequest.OnAddGMOperate(operateInfo));
			}
			else
			{
			   // Reached when the end day is before the start day.
			   MessageBox.Show("please check the input time!");
			}
        }
		#region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// These controls are created in InitializeComponent. Only the dates of DTPStartRecharge
        /// and DTPEndRecharge reach the search, and DGVRecharge is read-only and rebound by each
        /// reply.
        /// </summary>
        private DateTimePicker DTPStartRecharge;
        private Label label1;
        private TextBox tbLoginName;
        private Label label3;
        private Label label4;
        private DateTimePicker DTPEndRecharge;
        private Button btnSearch;
        private DataGridView DGVRecharge;
        


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container only on an explicit Dispose, not from the
            // finalizer, before the base form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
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
            this.DTPStartRecharge = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.tbLoginName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.DTPEndRecharge = new System.Windows.Forms.DateTimePicker();
            this.btnSearch = new System.Windows.Forms.Button();
            this.DGVRecharge = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.DGVRecharge)).BeginInit();
            this.SuspendLayout();
            // 
            // DTPStartRecharge
            // 
            this.DTPStartRecharge.Location = new System.Drawing.Point(193, 56);
            this.DTPStartRecharge.Name = "DTPStartRecharge";
            this.DTPStartRecharge.Size = new System.Drawing.Size(124, 21);
            this.DTPStartRecharge.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(92, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "player account:";
            // 
            // tbLoginName
            // 
            this.tbLoginName.Location = new System.Drawing.Point(193, 29);
            this.tbLoginName.Name = "tbLoginName";
            this.tbLoginName.Size = new System.Drawing.Size(124, 21);
            this.tbLoginName.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(116, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "start time:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(377, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "end time:";
            // 
            // DTPEndRecharge
            // 
            this.DTPEndRecharge.Location = new System.Drawing.Point(448, 56);
            this.DTPEndRecharge.Name = "DTPEndRecharge";
            this.DTPEndRecharge.Size = new System.Drawing.Size(124, 21);
            this.DTPEndRecharge.TabIndex = 7;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(485, 27);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Text = "search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // DGVRecharge
            // 
            this.DGVRecharge.AllowUserToAddRows = false;
            this.DGVRecharge.AllowUserToDeleteRows = false;
            this.DGVRecharge.AllowUserToResizeRows = false;
            this.DGVRecharge.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVRecharge.Location = new System.Drawing.Point(50, 92);
            this.DGVRecharge.Name = "DGVRecharge";
            this.DGVRecharge.ReadOnly = true;
            this.DGVRecharge.RowHeadersVisible = false;
            this.DGVRecharge.RowTemplate.Height = 23;
            this.DGVRecharge.Size = new System.Drawing.Size(592, 421);
            this.DGVRecharge.TabIndex = 9;
            // 
            // RechargeRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 525);
            this.Controls.Add(this.DGVRecharge);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.DTPEndRecharge);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbLoginName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DTPStartRecharge);
            this.Name = "RechargeRecord";
            this.Text = "search recharge record";
            ((System.ComponentModel.ISupportInitialize)(this.DGVRecharge)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
		#endregion
    }
}
