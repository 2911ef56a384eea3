/*
 * A Windows Forms window lists game goods fetched from a game server, shows the details of the
 * selected good, and lets a GM of level "1" change its price. Goods_Shown and the latest-data
 * button reset the local table and list, then send goods-list and named-list requests through
 * SocketLink. The replies come back through the IReceiveCallback methods, which refill
 * m_GoodsInfoList and bind a rebuilt DataTable to the grid. A row click or a search finds the
 * matching GoodsInfos by the ID in grid column 0 and stores it in m_GoodsInfo. UpdateUI and the
 * price handlers then read that shared selection.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FengShenProtocolClient;
using ManageTool;
using VelroRex.Data;
using VelroRex.Func;

namespace VelroRex
{
	/// <summary>
	/// Summary description for Goods.
	/// </summary>
	public class Goods : System.Windows.Forms.Form, ILinkDele, FengShenProtocolClient.SearchCallback.IReceiveCallback
	{
		/// <summary>
		/// Designer-created controls. The lab* labels and tb* boxes on the right show fields of
		/// m_GoodsInfo, and ClearUI empties them.
		/// </summary>
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tbGoodsID;
		private System.Windows.Forms.TextBox tbGoodsName;
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.DataGridView DGVGoodsList;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox tbGoodsDesc;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label labGoodsType;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label labBackPrice;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label labMinDukeLevel;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label labMinMillLevel;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label labUseType;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox tbCommonInfo;
		private System.Windows.Forms.Button btnUpdate;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox tbPrice;
		private System.Windows.Forms.Button button1;
		private int m_iGoodsID;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Replaced as a whole by OnSearchNamedListOK. GetProduceOtherInfo resolves a name by ID
		/// from it, so that text lacks the name until the named-list reply has arrived.
		/// </summary>
		private NamedInfoList m_NamedInfoList = new NamedInfoList();

		/// <summary>
		/// Local copy of the last goods-list reply. Grid IDs are matched against it by m_ID to find
		/// the selected goods.
		/// </summary>
		private GoodsInfoList m_GoodsInfoList = new GoodsInfoList();
		/// <summary>
		/// Current selection, set by GetGoodsInfoByIndex and read by UpdateUI, the Get*OtherInfo
		/// formatters and both price handlers. It is not reset by ClearUI or btnUpdate_Click.
		/// </summary>
		private GoodsInfos m_GoodsInfo = new GoodsInfos();
		/// <summary>
		/// Its columns are named by GOODSBIANHAO, GOODSMIN and ZHUSHI. It is recreated in
		/// Goods_Shown and btnUpdate_Click and cloned empty in OnSearchGoodsListOK.
		/// </summary>
		private System.Data.DataTable m_GoodsTable = new System.Data.DataTable("GoodsTable");
		/// <summary>
		/// A new DataSet is made for each goods-list reply to hold m_GoodsTable, and the grid binds
		/// to that table.
		/// </summary>
		private System.Data.DataSet m_GoodsSet = new System.Data.DataSet();
        /// <summary>
        /// These static defaults are overwritten by InitLanguage in every constructor, so all Goods
        /// instances share the last loaded values. Three of them become DataTable column names, and
        /// Columns.Add throws on a duplicate name, so those three must differ.
        /// </summary>
        public static string GOODSBIANHAO = "编号";
        public static string GOODSMIN = "名称";
        public static string ZHUSHI = "注释";
        public static string BIAOHAO = "标号：";
        public static string MINGCHENG = "名称：";
        public static string SOUSUO = "搜索";
        public static string JIESHAO = "介　　绍：";
        public static string LEIXING = "类　　型：";
        public static string JIAGE = "价　　格：";
        public static string HUISHOUJIAGE = "回收价格：";
        public static string HUISHOUJUEWEI = "回收最小爵位等级：";
        public static string HUISHOUSHICHANG = "回收最小市场等级：";
        public static string SHIYONGFANGSHI = "使用方式：";
        public static string XIANGXIFUJIACANSHU = "详细附加参数信息：";
        public static string ZUIXINSHUJU = "最新数据";
        public static string HUO = "或";
        public static string JIAGECANSHU = "价格修改";

		/// <summary>
		/// InitLanguage runs first so the static strings hold the language-list values before any
		/// handler builds table columns from them.
		/// </summary>
		public Goods()
		{
			//
			// Required for Windows Form Designer support
			//
			InitLanguage();
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.tbGoodsID = new System.Windows.Forms.TextBox();
			this.tbGoodsName = new System.Windows.Forms.TextBox();
			this.btnSearch = new System.Windows.Forms.Button();
			this.DGVGoodsList = new System.Windows.Forms.DataGridView();
			this.label3 = new System.Windows.Forms.Label();
			this.tbGoodsDesc = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.labGoodsType = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.labBackPrice = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.labMinDukeLevel = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.labMinMillLevel = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.labUseType = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.tbCommonInfo = new System.Windows.Forms.TextBox();
			this.btnUpdate = new System.Windows.Forms.Button();
			this.label11 = new System.Windows.Forms.Label();
			this.tbPrice = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.DGVGoodsList)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(45, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "mark:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(44, 66);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(35, 12);
			this.label2.TabIndex = 1;
			this.label2.Text = "name:";
			// 
			// tbGoodsID
			// 
			this.tbGoodsID.Location = new System.Drawing.Point(91, 18);
			this.tbGoodsID.Name = "tbGoodsID";
			this.tbGoodsID.Size = new System.Drawing.Size(108, 21);
			this.tbGoodsID.TabIndex = 2;
			this.tbGoodsID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbGoodsID_KeyPress);
			// 
			// tbGoodsName
			// 
			this.tbGoodsName.Location = new System.Drawing.Point(91, 63);
			this.tbGoodsName.Name = "tbGoodsName";
			this.tbGoodsName.Size = new System.Drawing.Size(108, 21);
			this.tbGoodsName.TabIndex = 3;
			// 
			// btnSearch
			// 
			this.btnSearch.Location = new System.Drawing.Point(213, 63);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(59, 21);
			this.btnSearch.TabIndex = 4;
			this.btnSearch.Text = "search";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// DGVGoodsList
			// 
			this.DGVGoodsList.AllowUserToAddRows = false;
			this.DGVGoodsList.AllowUserToDeleteRows = false;
			this.DGVGoodsList.AllowUserToOrderColumns = true;
			this.DGVGoodsList.AllowUserToResizeColumns = false;
			this.DGVGoodsList.AllowUserToResizeRows = false;
			this.DGVGoodsList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DGVGoodsList.Location = new System.Drawing.Point(56, 103);
			this.DGVGoodsList.Name = "DGVGoodsList";
			this.DGVGoodsList.ReadOnly = true;
			this.DGVGoodsList.RowHeadersVisible = false;
			this.DGVGoodsList.RowTemplate.Height = 23;
			this.DGVGoodsList.Size = new System.Drawing.Size(216, 449);
			this.DGVGoodsList.TabIndex = 5;
			this.DGVGoodsList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVGoodsList_CellClick);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(322, 88);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(77, 12);
			this.label3.TabIndex = 6;
			this.label3.Text = "description:";
			// 
			// tbGoodsDesc
			// 
			this.tbGoodsDesc.Location = new System.Drawing.Point(329, 103);
			this.tbGoodsDesc.Multiline = true;
			this.tbGoodsDesc.Name = "tbGoodsDesc";
			this.tbGoodsDesc.ReadOnly = true;
			this.tbGoodsDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbGoodsDesc.Size = new System.Drawing.Size(328, 104);
			this.tbGoodsDesc.TabIndex = 7;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(322, 63);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(35, 12);
			this.label4.TabIndex = 8;
			this.label4.Text = "type:";
			// 
			// labGoodsType
			// 
			this.labGoodsType.AutoSize = true;
			this.labGoodsType.Location = new System.Drawing.Point(393, 63);
			this.labGoodsType.Name = "labGoodsType";
			this.labGoodsType.Size = new System.Drawing.Size(0, 12);
			this.labGoodsType.TabIndex = 9;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(322, 221);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(41, 12);
			this.label6.TabIndex = 10;
			this.label6.Text = "price:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(498, 221);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(71, 12);
			this.label5.TabIndex = 12;
			this.label5.Text = "sell price:";
			// 
			// labBackPrice
			// 
			this.labBackPrice.AutoSize = true;
			this.labBackPrice.Location = new System.Drawing.Point(569, 221);
			this.labBackPrice.Name = "labBackPrice";
			this.labBackPrice.Size = new System.Drawing.Size(0, 12);
			this.labBackPrice.TabIndex = 13;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(322, 253);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(107, 12);
			this.label7.TabIndex = 14;
			this.label7.Text = "min rank to sell:";
			// 
			// labMinDukeLevel
			// 
			this.labMinDukeLevel.AutoSize = true;
			this.labMinDukeLevel.Location = new System.Drawing.Point(441, 253);
			this.labMinDukeLevel.Name = "labMinDukeLevel";
			this.labMinDukeLevel.Size = new System.Drawing.Size(0, 12);
			this.labMinDukeLevel.TabIndex = 15;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(322, 277);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(137, 12);
			this.label8.TabIndex = 16;
			this.label8.Text = "min market lv to sell:";
			// 
			// labMinMillLevel
			// 
			this.labMinMillLevel.AutoSize = true;
			this.labMinMillLevel.Location = new System.Drawing.Point(441, 277);
			this.labMinMillLevel.Name = "labMinMillLevel";
			this.labMinMillLevel.Size = new System.Drawing.Size(0, 12);
			this.labMinMillLevel.TabIndex = 17;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(322, 302);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(59, 12);
			this.label9.TabIndex = 18;
			this.label9.Text = "use mode:";
			// 
			// labUseType
			// 
			this.labUseType.AutoSize = true;
			this.labUseType.Location = new System.Drawing.Point(393, 302);
			this.labUseType.Name = "labUseType";
			this.labUseType.Size = new System.Drawing.Size(0, 12);
			this.labUseType.TabIndex = 19;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(322, 337);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(101, 12);
			this.label10.TabIndex = 20;
			this.label10.Text = "detail property:";
			// 
			// tbCommonInfo
			// 
			this.tbCommonInfo.Location = new System.Drawing.Point(329, 361);
			this.tbCommonInfo.Multiline = true;
			this.tbCommonInfo.Name = "tbCommonInfo";
			this.tbCommonInfo.ReadOnly = true;
			this.tbCommonInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbCommonInfo.Size = new System.Drawing.Size(322, 192);
			this.tbCommonInfo.TabIndex = 21;
			// 
			// btnUpdate
			// 
			this.btnUpdate.Location = new System.Drawing.Point(586, 30);
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.Size = new System.Drawing.Size(65, 24);
			this.btnUpdate.TabIndex = 22;
			this.btnUpdate.Text = "latest data";
			this.btnUpdate.UseVisualStyleBackColor = true;
			this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.ForeColor = System.Drawing.Color.Red;
			this.label11.Location = new System.Drawing.Point(45, 42);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(17, 12);
			this.label11.TabIndex = 23;
			this.label11.Text = "or";
			// 
			// tbPrice
			// 
			this.tbPrice.Location = new System.Drawing.Point(383, 218);
			this.tbPrice.Name = "tbPrice";
			this.tbPrice.Size = new System.Drawing.Size(100, 21);
			this.tbPrice.TabIndex = 24;
			this.tbPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPrice_KeyPress);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(576, 332);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 25;
			this.button1.Text = "edit price";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// Goods
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(738, 579);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.tbPrice);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.btnUpdate);
			this.Controls.Add(this.tbCommonInfo);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.labUseType);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.labMinMillLevel);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.labMinDukeLevel);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.labBackPrice);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.labGoodsType);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.tbGoodsDesc);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.DGVGoodsList);
			this.Controls.Add(this.btnSearch);
			this.Controls.Add(this.tbGoodsName);
			this.Controls.Add(this.tbGoodsID);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Name = "Goods";
			this.Text = "Goods";
			this.Shown += new System.EventHandler(this.Goods_Shown);
			((System.ComponentModel.ISupportInitialize)(this.DGVGoodsList)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

        /// <summary>
        /// Copies fixed entries of DbAccess.Instance.m_languageList into the static strings. Each
        /// field is tied to one index, so the language list must keep that layout.
        /// </summary>
        private void InitLanguage()
        {
            BIAOHAO = DbAccess.Instance.m_languageList[280];
            MINGCHENG = DbAccess.Instance.m_languageList[281];
            SOUSUO = DbAccess.Instance.m_languageList[282];
            JIESHAO = DbAccess.Instance.m_languageList[283];
            LEIXING = DbAccess.Instance.m_languageList[284];
            JIAGE = DbAccess.Instance.m_languageList[285];
            HUISHOUJIAGE = DbAccess.Instance.m_languageList[286];
            HUISHOUJUEWEI = DbAccess.Instance.m_languageList[287];
            HUISHOUSHICHANG = DbAccess.Instance.m_languageList[288];
            SHIYONGFANGSHI = DbAccess.Instance.m_languageList[289];
            XIANGXIFUJIACANSHU = DbAccess.Instance.m_languageList[290];
            ZUIXINSHUJU = DbAccess.Instance.m_languageList[291];
            HUO = DbAccess.Instance.m_languageList[292];
            JIAGECANSHU = DbAccess.Instance.m_languageList[293];
            GOODSBIANHAO = DbAccess.Instance.m_languageList[119];
            GOODSMIN = DbAccess.Instance.m_languageList[120];
            ZHUSHI = DbAccess.Instance.m_languageList[121];
        }

		/// <summary>
		/// Blanks only the detail fields. The grid and m_GoodsInfo are left as they are.
		/// </summary>
		private void ClearUI()
		{
			labGoodsType.Text = "";
			tbGoodsDesc.Text = "";
			tbPrice.Text = "";
			labBackPrice.Text = "";
			labMinDukeLevel.Text = "";
			labMinMillLevel.Text = "";
			labUseType.Text = "";
			tbCommonInfo.Text = "";
		}

		/// <summary>
		/// Parses a "ID=Num" string from right to left. Characters after the last '=' build
		/// the_iNum with rising powers of ten, and the rest build the_iID. For "12=34", '4' gives 4
		/// and '3' gives 30, so Num is 34; then '2' gives 2 and '1' gives 10, so ID is 12. With no
		/// '=', the whole string goes to the_iNum and the_iID stays 0. Characters are not checked:
		/// each one adds its code minus 48 times its power of ten.
		/// </summary>
		private void ParseIDAndNum(string the_string, ref int the_iID, ref int the_iNum)
		{
			the_iID = 0;
			the_iNum = 0;
			int len = the_string.Length;
			int CurPos = 0;
			int iBit = 0;
			CurPos = len - 1;
			for(; CurPos >= 0; CurPos--)
			{
				char iChar = the_string[CurPos];

				// Character code 61 is '='.
				if(iChar == 61)
				{
					// Steps past '=' so the second loop starts on the last digit of the ID.
					CurPos--;
					break;
				}

				int Times = (int)(Math.Pow(10, iBit));

				the_iNum += ((int)iChar - 48)*Times;

				iBit++;
			}

			iBit = 0;
			for(; CurPos >= 0; CurPos--)
			{
				char iChar = the_string[CurPos];
				int Times = (int)(Math.Pow(10, iBit));
				the_iID += ((int)iChar - 48)*Times;
				iBit++;
			}
		}
		#region Get GoodsInfo Message
		/// <summary>
		/// Formatter for class 1. Data1 indexes CommonData.Instance.m_strUpObject. Data3 picks how
		/// Data2 is shown: 1 as seconds, 2 as a percent, 3 as "attain" a percent; any other value
		/// adds nothing. An empty Data1 yields the abnormity text instead. Parse or index errors
		/// propagate to GetGoodsOtherInfo, which returns an empty string.
		/// </summary>
		private string GetInteriorOtherInfo()
		{
			string iInfo = "";
			int iTemp = 0;
			if(m_GoodsInfo.m_strData1 == "")
				iInfo = "speed up class" + m_GoodsInfo.m_strName + "occur  abnormity!";
			else
			{
				int iSpeedUpType = int.Parse(m_GoodsInfo.m_strData1);
				iInfo = CommonData.Instance.m_strUpObject[iSpeedUpType] + "speed up：  shorten time!";

				iTemp = int.Parse(m_GoodsInfo.m_strData3);
				switch(iTemp)
				{
					case 1:
						iInfo += m_GoodsInfo.m_strData2 + "second";
						break;
					case 2:
						iInfo += m_GoodsInfo.m_strData2 + "%";
						break;
					case 3:
						iInfo += "attain" + m_GoodsInfo.m_strData2 + "%";
						break;
				}
			}
			return iInfo;
		}

		/// <summary>
		/// Formatter for class 2. Data1 is an ID looked up in m_NamedInfoList. The loop has no
		/// break, so the last matching entry wins, and with no match the text starts directly with
		/// "add rate". Data2 and Data3 are inserted as rate and hours.
		/// </summary>
		private string GetProduceOtherInfo()
		{
			string iInfo = "";
			int iTemp = 0;
			iTemp = int.Parse(m_GoodsInfo.m_strData1);	

			for(int i = 0; i < m_NamedInfoList.Count; i++)
			{
				NamedInfos info = new NamedInfos();
				info = (NamedInfos)m_NamedInfoList[i];
				if(iTemp == info.m_ID)
				{
					iInfo = info.m_Name;
				}
			}

			iInfo = iInfo + "add rate" + m_GoodsInfo.m_strData2 + "%， persistence time" + m_GoodsInfo.m_strData3 + "hour";
			return iInfo;
		}

		/// <summary>
		/// Formatter for class 3. Data1 to Data3 are concatenated into fixed text without parsing,
		/// so this path cannot throw on their content.
		/// </summary>
		private string GetBuildOtherInfo()
		{
			string iInfo = "";

			iInfo = "有效等级小于等于" + m_GoodsInfo.m_strData1 + "级， 节约时间" + m_GoodsInfo.m_strData2 +
				"%， 持续时间" + m_GoodsInfo.m_strData3 + "小时";
			return iInfo;
		}

		/// <summary>
		/// Returns an empty string, as do the formatters for classes 5, 6, 7, 9, 11, 13 and 14, so
		/// those classes show no detail text.
		/// </summary>
		private string GetGeneralOtherInfo()
		{
			string iInfo = "";

			return iInfo;
		}

		private string GetGeneral2OtherInfo()
		{
			string iInfo = "";

			return iInfo;
		}

		private string GetFireOtherInfo()
		{
			string iInfo = "";
			return iInfo;
		}

		private string GetBagOtherInfo()
		{
			string iInfo = "";

			return iInfo;
		}

		/// <summary>
		/// Formatter for class 8. Data1 is inserted as a point count without parsing.
		/// </summary>
		private string GetCimeliaOtherInfo()
		{
			string iInfo = "提高忠诚度" + m_GoodsInfo.m_strData1 + "点";
			return iInfo;
		}

		private string GetEquipBoxOtherInfo()
		{
			string iInfo = "";
			return iInfo;
		}

		/// <summary>
		/// Formatter for class 10. An empty Data1 counts as 0. When Data1 is 1, Data2 is a goods ID
		/// looked up in m_GoodsInfoList to name the required key. Any other Data1 value produces
		/// the no-key line. Data3 of 0 means fixed items; any other value shows Data4 and Data5 as
		/// the minimum and maximum random counts.
		/// </summary>
		private string GetCimeliaBoxOtherInfo()
		{
			string iInfo = "";
			string strName = "";
			int iTemp = 0;
			int iID = 0;
			
			if(m_GoodsInfo.m_strData1 == "")
				iTemp = 0;
			else
			iTemp = int.Parse(m_GoodsInfo.m_strData1);
			if(iTemp == 1)
			{
				iID = int.Parse(m_GoodsInfo.m_strData2);
				int i;
				for( i = 0; i < m_GoodsInfoList.Count; i++)
				{
					GoodsInfos TempGoods = (GoodsInfos)m_GoodsInfoList[i];
					if(TempGoods.m_ID == iID)
					{
						strName = TempGoods.m_strName;
						iInfo = "需要" + strName + "\r\n\r\n";
						break;
					}
				}
				// The loop only reaches Count when no break happened. A message box is shown,
				// iInfo stays empty and formatting continues.
				if(i == m_GoodsInfoList.Count)
				{
					MessageBox.Show("cannot find the key ,data error!");
				}
			}
			else
			{
				iInfo = "不需要钥匙\r\n\r\n";
			}

			int iTemp2 = 0;

			iTemp2 = int.Parse(m_GoodsInfo.m_strData3);
			if(iTemp2 == 0)
			{
				iInfo = iInfo + "指定数量物品\r\n\r\n";
			}
			else
			{
				iInfo = iInfo + "随即抽取物品： 最小随机数量" + m_GoodsInfo.m_strData4 + "个； 最大随机数量" +
					m_GoodsInfo.m_strData5 + "个\r\n\r\n";
			}
			return iInfo;
		}

		/// <summary>
		/// Formatter for class 12. Data1, Data2 and Data3 index CommonData's part, quality and job
		/// tables. Data4 to Data6 are shown raw. Data7 to Data18 form six pairs of (m_strUpObject
		/// index, amount). Data20 is appended when it is not empty.
		/// </summary>
		private string GetEquipOtherInfo()
		{
			string iInfo = "";
			int iTemp = 0;
			string strCanshu = "";
			iTemp = int.Parse(m_GoodsInfo.m_strData1);
			strCanshu = CommonData.Instance.m_strEquipPart[iTemp];

			iInfo = "装备部位：" + strCanshu + "\r\n\r\n" ;

			iTemp = int.Parse(m_GoodsInfo.m_strData2);
			strCanshu = CommonData.Instance.m_strEquipLevel[iTemp];
			iInfo = iInfo + "装备品质：" + strCanshu + "\r\n\r\n";

			iTemp = int.Parse(m_GoodsInfo.m_strData3);
			strCanshu = CommonData.Instance.m_strEquipJob[iTemp];
			iInfo = iInfo + "适合职业：" + strCanshu + "\r\n\r\n";

			iInfo = iInfo + "耐久度：" + m_GoodsInfo.m_strData4 + "\r\n\r\n";
			iInfo = iInfo + "需要等级：" + m_GoodsInfo.m_strData5 + "\r\n\r\n";
			iInfo = iInfo + "锻造等级：" + m_GoodsInfo.m_strData6 + "\r\n\r\n";
			// The array is sized 20 and filled only from slot 6 to 17, so each slot equals its
			// Data number minus one. For example, i = 6 reads Data7 as the index and Data8 as the
			// amount.
			string[] strCanshuList = new string[20];
			strCanshuList[6] = m_GoodsInfo.m_strData7;
			strCanshuList[7] = m_GoodsInfo.m_strData8;
			strCanshuList[8] = m_GoodsInfo.m_strData9;
			strCanshuList[9] = m_GoodsInfo.m_strData10;
			strCanshuList[10] = m_GoodsInfo.m_strData11;
			strCanshuList[11] = m_GoodsInfo.m_strData12;
			strCanshuList[12] = m_GoodsInfo.m_strData13;
			strCanshuList[13] = m_GoodsInfo.m_strData14;
			strCanshuList[14] = m_GoodsInfo.m_strData15;
			strCanshuList[15] = m_GoodsInfo.m_strData16;
			strCanshuList[16] = m_GoodsInfo.m_strData17;
			strCanshuList[17] = m_GoodsInfo.m_strData18;
			// Steps by 2 so i lands on each pair's index slot and i+1 on its amount. A pair whose
			// index string is empty is skipped.
			for(int i = 6; i < 18; i+=2)
			{
				if(strCanshuList[i] != "")
				{
					iTemp = int.Parse(strCanshuList[i]);
					strCanshu = CommonData.Instance.m_strUpObject[iTemp];
					iInfo = iInfo + "提升" + strCanshu + strCanshuList[i+1] + "\r\n\r\n";
				}
			}
			if(m_GoodsInfo.m_strData20 != "")
			{
				iInfo = iInfo + "法术公式：" + m_GoodsInfo.m_strData20;
			}
			return iInfo;
		}

		private string GetKeyOtherInfo()
		{
			string iInfo = "";

			return iInfo;
		}

		private string GetSolderOtherInfo()
		{
			string iInfo = "";

			return iInfo;
		}

		private string GetQuestOtherInfo()
		{
			string iInfo = "";

			return iInfo;
		}

		/// <summary>
		/// Formatter for class 0. Lists every non-empty Data1 to Data20 as a line numbered 1 to 20.
		/// A Data3 of "5" gives a line numbered 3 with value 5, while an empty Data1 gets no line
		/// and does not renumber the others.
		/// </summary>
		private string GetOtherInfo()
		{
			string iInfo = "";

			string[] strCanshuList = new string[20];
			strCanshuList[0] = m_GoodsInfo.m_strData1;
			strCanshuList[1] = m_GoodsInfo.m_strData2;
			strCanshuList[2] = m_GoodsInfo.m_strData3;
			strCanshuList[3] = m_GoodsInfo.m_strData4;
			strCanshuList[4] = m_GoodsInfo.m_strData5;
			strCanshuList[5] = m_GoodsInfo.m_strData6;
			strCanshuList[6] = m_GoodsInfo.m_strData7;
			strCanshuList[7] = m_GoodsInfo.m_strData8;
			strCanshuList[8] = m_GoodsInfo.m_strData9;
			strCanshuList[9] = m_GoodsInfo.m_strData10;
			strCanshuList[10] = m_GoodsInfo.m_strData11;
			strCanshuList[11] = m_GoodsInfo.m_strData12;
			strCanshuList[12] = m_GoodsInfo.m_strData13;
			strCanshuList[13] = m_GoodsInfo.m_strData14;
			strCanshuList[14] = m_GoodsInfo.m_strData15;
			strCanshuList[15] = m_GoodsInfo.m_strData16;
			strCanshuList[16] = m_GoodsInfo.m_strData17;
			strCanshuList[17] = m_GoodsInfo.m_strData18;
			strCanshuList[18] = m_GoodsInfo.m_strData19;
			strCanshuList[19] = m_GoodsInfo.m_strData20;
			for(int i = 1; i <= 20; i++)
			{
				if(strCanshuList[i-1] != "")
				{
					iInfo = iInfo + "参数" + i.ToString() + "：" + strCanshuList[i-1] + "\r\n";
				}
			}
			return iInfo;
		}

		/// <summary>
		/// Chooses a formatter from m_GoodsInfo.m_iGoodsClass. A class outside 0 to 14 gives an
		/// empty string. Any exception thrown inside a formatter also gives an empty string, but a
		/// message box that formatter already showed stays shown.
		/// </summary>
		private string GetGoodsOtherInfo()
		{
			int iGoodsClass;
			string iInfo;
			string strResult;
			try
			{
				iGoodsClass = m_GoodsInfo.m_iGoodsClass;
				iInfo = "";
				switch(iGoodsClass)
				{
					case 0:
						iInfo = GetOtherInfo();
						break;
					case 1:
						iInfo = GetInteriorOtherInfo();
						break;
					case 2:
						iInfo = GetProduceOtherInfo();
						break;
					case 3:
						iInfo = GetBuildOtherInfo();
						break;
					case 4:
						iInfo = GetGeneralOtherInfo();
						break;
					case 5:
						iInfo = GetGeneral2OtherInfo();
						break;
					case 6:
						iInfo = GetFireOtherInfo();
						break;
					case 7:
						iInfo = GetBagOtherInfo();
						break;
					case 8:
						iInfo = GetCimeliaOtherInfo();
						break;
					case 9:
						iInfo = GetEquipBoxOtherInfo();
						break;
					case 10:
						iInfo = GetCimeliaBoxOtherInfo();
						break;
					case 11:
						iInfo = GetKeyOtherInfo();
						break;
					case 12:
						iInfo = GetEquipOtherInfo();
						break;
					case 13:
						iInfo = GetQuestOtherInfo();
						break;
					case 14:
						iInfo = GetSolderOtherInfo();
						break;
				}
				strResult = iInfo;
			}
			catch(Exception)
			{
				strResult = "";
			}
			return strResult;
		}

		/// <summary>
		/// Sends both requests on session 0. The data is not returned here; it arrives later in
		/// OnSearchGoodsListOK and OnSearchNamedListOK.
		/// </summary>
		private void UpdateGoodsInfoListFromDB()
		{
			SocketLink.Instance.SendMsg(0, FengShenProtocolClient.SearchRequest.SendRequest.OnSearchGoodsList());
			SocketLink.Instance.SendMsg(0, FengShenProtocolClient.SearchRequest.SendRequest.OnSearchNamedList());
		}

		/// <summary>
		/// Reads the ID from cell 0 of the given row. Cells[0] follows column order in the
		/// collection, not display order, so reordering columns does not change which value is
		/// read. The ID is matched linearly against m_GoodsInfoList. If nothing matches, a message
		/// is shown and m_GoodsInfo keeps its previous selection.
		/// </summary>
		private void GetGoodsInfoByIndex(int the_Index)
		{
			int iGoodsID = int.Parse(DGVGoodsList.Rows[the_Index].Cells[0].Value.ToString());
			int jj = 0;
			for(; jj < m_GoodsInfoList.Count; jj++)
			{
				GoodsInfos TempGoods = (GoodsInfos)m_GoodsInfoList[jj];
				if(TempGoods.m_ID == iGoodsID)
				{
					m_GoodsInfo = TempGoods;
					break;
				}
			}
			if(jj == m_GoodsInfoList.Count)
			{
				MessageBox.Show("Get Some goodsinfo error!");
			}
		}

		/// <summary>
		/// Scrolls the row to the top of the view, clears all selected cells, then selects that
		/// row's first cell.
		/// </summary>
		private void SetDBTableBeSelect(int the_Index)
		{
			DGVGoodsList.FirstDisplayedScrollingRowIndex=the_Index;
			// From the last selected cell down, because each deselect shrinks SelectedCells.
			int i = DGVGoodsList.SelectedCells.Count - 1;
			for(; i >= 0; i--)
			{
				DGVGoodsList.SelectedCells[i].Selected = false;
			}
			DGVGoodsList.Rows[the_Index].Cells[0].Selected = true;
		}

		/// <summary>
		/// Fills the detail controls from m_GoodsInfo. m_iGoodsClass and m_iUseType index
		/// CommonData tables. An exception is swallowed, so fields set before the failure keep the
		/// new values and later ones keep old text.
		/// </summary>
		private void UpdateUI()
		{
			try
			{
				string GoodsType = "";
				int iGoodsClassTypeIndex = m_GoodsInfo.m_iGoodsClass;
				GoodsType = CommonData.Instance.m_strGoodsDesc[iGoodsClassTypeIndex];
				labGoodsType.Text = GoodsType;
				GoodsType = m_GoodsInfo.m_strDescribe;
				tbGoodsDesc.Text = GoodsType;
				GoodsType = m_GoodsInfo.m_iPrice.ToString();
				tbPrice.Text = GoodsType;
				GoodsType = m_GoodsInfo.m_iBackPrice.ToString();
				labBackPrice.Text = GoodsType;
				GoodsType = m_GoodsInfo.m_iBackMinDukeGrade.ToString();
				labMinDukeLevel.Text = GoodsType;
				GoodsType = m_GoodsInfo.m_iBackMinMarketLevel.ToString();
				labMinMillLevel.Text = GoodsType;
				GoodsType = CommonData.Instance.m_strUseType[m_GoodsInfo.m_iUseType];
				labUseType.Text = GoodsType;
				tbCommonInfo.Text = GetGoodsOtherInfo();
			}

			catch(Exception)
			{
			}
		}
		#endregion

		public void OnClose(Int16 sid)
		{
		}

		/// <summary>
		/// Pins the caller's byte reference and copies len bytes from that address into a managed
		/// buffer. If the copy fails, the data is dropped. Otherwise the buffer goes to
		/// ProtocolParse.Instance.Parse.
		/// </summary>
		public unsafe void OnRecv(Int16 sid, ref byte data, int len)
		{
			byte[] recvbuf = new byte[len];
			try
			{
				fixed(byte *p = &data)
				System.Runtime.InteropServices.Marshal.Copy((IntPtr)p, recvbuf, 0, len);
			}
			catch
			{
				return;
			}
			ProtocolParse.Instance.Parse(sid, recvbuf);
		}

		public void OnConnect(Int16 sid, ref byte Act)
		{
		}


		public void OnConnectFailed(ref byte Act)
		{
			MessageBox.Show("Connect Game Server Fail!");
		}


		public void OnSearchPlayerInfoOK( FengShenProtocolClient.PlayerInfos the_PlayerInfo, Int16 sessionID )
		{}

		public void OnSearchPlayerInfoFail( string the_Mession , Int16 sessionID)
		{
		}

		public void OnSearchBulletinListOK(FengShenProtocolClient.BulletinInfoList the_BulletinList, FengShenProtocolClient.BulletinInfoList the_LoopBulletinList, Int16 sessionID)
		{}

		public void OnSearchBulletinListFail(string Reason, Int16 sessionID)
		{}

		/// <summary>
		/// Lets digits and backspace (char 8) through. Any other key is marked Handled, so the
		/// TextBox ignores it.
		/// </summary>
		private void DeelKeyState( ref KeyPressEventArgs e )
		{
			if( ( e.KeyChar < '0') || ( e.KeyChar > '9') )
			{
				if( e.KeyChar != (char) 8 )
					e.Handled = true;
			}
		}

		private void tbGoodsID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			DeelKeyState(ref e);
		}

		/// <summary>
		/// Builds the three columns from the localized names, empties the grid and the list, then
		/// requests fresh data. Price editing is enabled only when GMWork.Instance.GMLvl equals the
		/// string "1".
		/// </summary>
		private void Goods_Shown(object sender, System.EventArgs e)
		{
			// The table is rebuilt and the list cleared before requesting.
			m_GoodsTable = new System.Data.DataTable("GoodsTable");
			m_GoodsTable.Columns.Add(GOODSBIANHAO,System.Type.GetType("System.Int64"));
			m_GoodsTable.Columns.Add(GOODSMIN,System.Type.GetType("System.String"));
			m_GoodsTable.Columns.Add(ZHUSHI,System.Type.GetType("System.String"));
			DGVGoodsList.Rows.Clear();
			m_GoodsInfoList.Clear();
			UpdateGoodsInfoListFromDB();
			if(GMWork.Instance.GMLvl == "1")
			{
				tbPrice.Enabled = true;
				button1.Enabled = true;
			}
			else
			{
				tbPrice.Enabled = false;
				button1.Enabled = false;
			}
		}

		/// <summary>
		/// Searches by ID first, comparing it with cell 0 of every row. If the ID is missing or not
		/// found, it falls back to an exact, case-sensitive match of the name against cell 1. For
		/// example, ID 105 at row 3 leaves i at 3, which then drives selection, scrolling and
		/// UpdateUI. The grid is disabled during the search and re-enabled on every exit path.
		/// </summary>
		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			DGVGoodsList.Enabled = false;
			int i;
			if(tbGoodsID.Text != string.Empty)
			{
				int iGoodsIndex = int.Parse(tbGoodsID.Text);
				i = 0;
				for(; i < DGVGoodsList.Rows.Count; i++)
				{
					if(iGoodsIndex == int.Parse(DGVGoodsList.Rows[i].Cells[0].Value.ToString()))
						break;
				}
				// The ID was not found; the name is tried only if one was typed.
				if(i == DGVGoodsList.Rows.Count)
				{
					if(tbGoodsName.Text != string.Empty)
					{
						string str = tbGoodsName.Text;
						i = 0;
						for(; i < DGVGoodsList.Rows.Count; i++)
						{
							if(str == DGVGoodsList.Rows[i].Cells[1].Value.ToString())
								break;
						}
						if(i == DGVGoodsList.Rows.Count)
						{
							MessageBox.Show("cannot find the goods id or goods name!");
							DGVGoodsList.Enabled = true;
							return;
						}
					}
					else
					{
						MessageBox.Show("cannot find the goods id!");
						DGVGoodsList.Enabled = true;
						return;
					}
				}
			}
			else
			{
				if(tbGoodsName.Text != string.Empty)
				{
					i = 0;
					for(; i < DGVGoodsList.Rows.Count; i++)
					{
						if(tbGoodsName.Text == DGVGoodsList.Rows[i].Cells[1].Value.ToString())
							break;
					}
					if(i == DGVGoodsList.Rows.Count)
					{
						MessageBox.Show("cannot find the goods name!");
						DGVGoodsList.Enabled = true;
						return;
					}
				}
				else
				{
					MessageBox.Show("please input a goods id or goods name!");
					DGVGoodsList.Enabled = true;
					return;
				}
			}
			GetGoodsInfoByIndex(i);
			SetDBTableBeSelect(i);
			UpdateUI();
			DGVGoodsList.Enabled = true;
		}

		/// <summary>
		/// Header clicks have a RowIndex of -1 and are ignored.
		/// </summary>
		private void DGVGoodsList_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if(e.RowIndex >= 0)
			{
				GetGoodsInfoByIndex(e.RowIndex);
				UpdateUI();
			}
		}

		/// <summary>
		/// Unlike Goods_Shown, this does not clear the grid rows, so the old rows stay until the
		/// reply rebinds the grid. m_GoodsInfo keeps the previous selection, so a price edit still
		/// targets it.
		/// </summary>
		private void btnUpdate_Click(object sender, System.EventArgs e)
		{
			// Same reset as in Goods_Shown.
			m_GoodsTable = new System.Data.DataTable("GoodsTable");
			m_GoodsTable.Columns.Add(GOODSBIANHAO,System.Type.GetType("System.Int64"));
			m_GoodsTable.Columns.Add(GOODSMIN,System.Type.GetType("System.String"));
			m_GoodsTable.Columns.Add(ZHUSHI,System.Type.GetType("System.String"));
			m_GoodsInfoList.Clear();
			UpdateGoodsInfoListFromDB();

			int iIndex = 0;
			for(iIndex=DGVGoodsList.SelectedCells.Count - 1; iIndex >= 0; iIndex--)
			{
				DGVGoodsList.SelectedCells[iIndex].Selected = false;
			}

			ClearUI();
		}

		private void tbPrice_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			DeelKeyState(ref e);
		}

		/// <summary>
		/// Requires a parsable price and a selection with a non-zero m_ID. It first sends a GM
		/// operation record, then the price update, both before the server confirms anything.
		/// Success is handled by OnUpdatePriceOK and failure by OnUpdatePriceFail.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			if(tbPrice.Text != string.Empty)
			{
				int iTemp;
				// The key filter lets through more digits than an int holds.
				if(!int.TryParse(tbPrice.Text, out iTemp))
				{
					MessageBox.Show("please input the goods's price!");
					return;
				}
				if(m_GoodsInfo.m_ID == 0)
				{
					MessageBox.Show("please choose a goods!");
					return;
				}
				OperateInfos temp = new OperateInfos();
				temp.m_iLevel = int.Parse(GMWork.Instance.GMLvl);
				temp.m_strGMName = GMWork.Instance.GMName;
				temp.OperaterType = "change items price";
				temp.OperaterTarget = m_GoodsInfo.m_ID.ToString();
				temp.OperaterParam = iTemp.ToString();
				temp.OperaterTime = "0001-01-01 00:00:00";
				SocketLink.Instance.SendMsg(0, FengShenProtocolClient.SearchRequest.SendRequest.OnAddGMOperate(temp));

				SocketLink.Instance.SendMsg(0, FengShenProtocolClient.SearchRequest.SendRequest.OnUpdatePrice(m_GoodsInfo.m_ID, iTemp));
			}
			else
			{
				MessageBox.Show("please input the goods's price!");
				return;
			}
		}

		/// <summary>
		/// Replaces m_GoodsInfoList and m_GoodsTable with the reply's goods. The table is cloned
		/// empty first, because a DataTable can belong to only one DataSet and each reply wraps it
		/// in a new DataSet before binding.
		/// </summary>
		public void OnSearchGoodsListOK( FengShenProtocolClient.GoodsInfoList the_GoodsList , Int16 sessionID )
		{
			m_GoodsTable = m_GoodsTable.Clone();
			m_GoodsInfoList.Clear();
			// Copies the reply's items into the local list, so later lookups do not depend on
			// the_GoodsList.
			for(int i = 0; i < the_GoodsList.Count; i++)
			{
				m_GoodsInfoList.Add(the_GoodsList[i]);
			}
			for(int i = 0; i < the_GoodsList.Count; i++)
			{
				GoodsInfos TempGoods= (GoodsInfos)the_GoodsList[i];
				DataRow newRow = m_GoodsTable.NewRow();
				newRow[GOODSBIANHAO] = TempGoods.m_ID;
				newRow[GOODSMIN] = TempGoods.m_strName;
				newRow[ZHUSHI] = TempGoods.m_strDescribe;
				m_GoodsTable.Rows.Add(newRow);
			}
			m_GoodsSet = new DataSet();
			m_GoodsSet.Tables.Add(m_GoodsTable);
			DGVGoodsList.DataSource = m_GoodsSet.Tables["GoodsTable"];
			// Binding a DataSource generates the columns, so Columns[0] exists at this point.
			DGVGoodsList.Columns[0].Width = 50;
		}

		public void OnSearchNamedListOK(FengShenProtocolClient.NamedInfoList the_NamedList,Int16 sessionID)
		{
			// Keeps the reply's list object itself instead of copying its items.
			m_NamedInfoList = the_NamedList;
		}

		public void OnUpdatePriceOK(Int16 sessionID)
		{
			// Re-requests the goods list so the grid and the list pick up the new price. The
			// second record below uses the goods name and whatever tbPrice holds now, which may
			// differ from the value that was sent.
			SocketLink.Instance.SendMsg(0, FengShenProtocolClient.SearchRequest.SendRequest.OnSearchGoodsList());

			OperateInfos temp = new OperateInfos();
			temp.m_iLevel = int.Parse(GMWork.Instance.GMLvl);
			temp.m_strGMName = GMWork.Instance.GMName;
			temp.OperaterType = "change goods price!";
			temp.OperaterTarget = m_GoodsInfo.m_strName;
			temp.OperaterParam = tbPrice.Text;
			temp.OperaterTime = "0001-01-01 00:00:00";
			SocketLink.Instance.SendMsg(0, FengShenProtocolClient.SearchRequest.SendRequest.OnAddGMOperate(temp));
		}

		public void OnUpdatePriceFail(string Reason, Int16 sessionID)
		{
			// Shows the server's reason text as it was received.
			MessageBox.Show(Reason);
		}

		/// <summary>
		/// This and the remaining callbacks are interface members with empty bodies; this form
		/// takes no action on them.
		/// </summary>
		public void OnUpdatePlayerGoodsInfoOK(Int16 sessionID)
		{
		}

		public void OnUpdatePlayerGoodsInfoFail(string Reason, Int16 sessionID)
		{}
		
		public void OnAddSystemMailOK(Int16 sessionID)
		{
		}
		public void OnAddSystemMailFail(string Reason, Int16 sessionID)
		{
		}
		public void OnSearchSystemMailOK(MailInfoList the_MailInfoList, Int16 sessionID)
		{
		}

		public void OnSearchGMListOK(GMInfoList the_GMList, Int16 sessionID)
		{}

		public void OnBlockUserOK(Int16 sessionID)
		{}
		public void OnBlockUserFail(string Reason, Int16 sessionID)
		{
		}
		public void OnAddOperateRecordOK(Int16 sessionID)
		{
		}
		public void OnAddOperateRecordFail(string Reason, Int16 sessionID)
		{}

		public void OnGetOperateRecordOK(OperateInfoList the_OperateRecordList, Int16 sessionID)
		{}

		public void OnUpdateLevelOK(GMInfoList the_GMList, Int16 sessionID)
		{
		}

		public void OnUpdateLevelFail(string Reason, Int16 sessionID)
		{
		}

		public void OnDeleteOK(GMInfoList the_GMList, Int16 sessionID)
		{
		}

		public void OnDeleteFail(string Reason, Int16 sessionID)
		{}

		public void OnStopBlockUserOK(Int16 sessionID)
		{}
		public void OnStopBlockUserFail(string Reason, Int16 sessionID)
		{}

		public void OnDeleteMailOK(MailInfoList the_MailList, Int16 sessionID)
		{
		}

		public void OnDeleteMailFail(string Reason, Int16 sessionID)
		{}

		public void OnGetRechageRecord(RechargeRecordList the_RechargeRecordList, Int16 sessionID)
		{}
		public void OnGetPlayerBuyRecord(PlayerBuyInfoList the_PlayerBuyRecordList, Int16 sessionID)
		{}

		public void OnGetPlayerAllInfoRecord(PlayerAllInfo the_PlayerAllInfo, Int16 sessionID)
		{}

		public void OnGetPlayerAllInfoRecordFail(Int16 sessionID)
		{}
		public void OnGetUserInfoListRecordOK( int the_AllUserNum, UserInfoList the_UserInfoList , Int16 sessionID)
		{}

		public void OnGetUserInfoListRecordFail(Int16 sessionID)
		{}

		public void OnGetPlayerUserInfoListOK(int the_Length, PlayerUserInfoList the_PlayerUserInfoList, Int16 sessionID)
		{}

		public void OnGetPlayerUserInfoListFail(string the_MSG,Int16 sessionID)
		{}

		public void OnDeleteMailByTitelOK(Int16 sessionID)
		{}

		public void OnDeleteMailByTitelFail(string Reason, Int16 sessionID)
		{}

		public void GetBuyByBisniesListOK(int the_Length, MoneyLogInfoList the_MoneyLogInfoList, Int16 sessionID)
		{}

		public void GetBuyByBisniesListFaild(string the_ErrorInfo,Int16 sessionID)
		{}
        /// <summary>
        /// Empty bodies; this form takes no action on these callbacks.
        /// </summary>
        public void RepairPorperty(string porpertyName, int porpertyNum, Int16 sessionID)
        {

        }

        public void OnGetPlayerDistributeInfoOK(PlayerLeagueContributeList the_PlayerDistributeInfo,
                                                Int16 sessionID)
        {}

        public void OnGetPlayerDistributeInfoFaild(String errMsg, Int16 sessionID)
        {}

        public void OnGetLeagueInfoListOK(LeagueInfoList the_LegListInfo, Int16 sessionID)
        {}

        public void OnGetLeagueInfoListFailed(String the_ErrorInfo, Int16 sessionID)
        {}

        public void OnChangePlayerCityNameOK(Int16 sessionID)
        {}

        public void OnChangePlayerCityNameFail(String Reason, Int16 sessionID)
        {}

        public void OnGetGuildInfoOK(GuildInfo guildInfo, GuildMemberInfos guildMemberInfos, Int16 sessionID)
        {}

        public void OnGetPlayerCumulateEffectInfoOK(CumulateEffectInfos cumulateEffectInfos, Int16 sessionID)
        {}
	}

}
