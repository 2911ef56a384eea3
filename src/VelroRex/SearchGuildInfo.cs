/*
 * Looks up an alliance by name and shows its details and member roster. The search button sends a
 * guild-info request over the shared SocketLink. Incoming bytes reach OnRecv, which copies them
 * into a managed array and hands them to ProtocolParse. When OnGetGuildInfoOK is called, it fills
 * the first tab's labels and text boxes and binds a freshly built two-column table to the members
 * grid. The constructor loads localized text into the public static strings before building
 * controls, and several result tables use those strings as column names. The other callbacks
 * either have empty bodies or append rows to a table that must already exist.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VelroRex.Data;
using ManageTool;
using FengShenProtocolClient.SearchRequest;
using FengShenProtocolClient;
using ServerUtility;
using SearchCallback = FengShenProtocolClient.SearchCallback;


namespace VelroRex
{
    public partial class SearchGuildInfo : Form,ILinkDele,SearchCallback.IReceiveCallback
    {
        /// <summary>
        /// These defaults only last until InitLanguage runs in the constructor. They are public
        /// static, so every instance and any other code share one copy, and each new form
        /// overwrites them all again.
        /// </summary>
        public static string BINZHONG = "兵种";
        public static string SHULIANG = "数量";
        public static string WUPINMINGCHEN = "物品名";
        #region 资源领地信息
        /// <summary>
        /// Each string in this region is overwritten by InitLanguage from m_languageList indexes
        /// 371 to 377, in the order declared.
        /// </summary>
        public static string CHENGCHi = "城池";
        public static string RENKOU = "人口";
        public static string HUANGJIN = "黄金";
        public static string LIANGSHI = "粮食";
        public static string MUTOU = "木头";
        public static string SHITOU = "石头";
        public static string TONGKUANG = "铜矿";



        #endregion 

        #region 武将信息
        /// <summary>
        /// Overwritten by InitLanguage from indexes 378 to 401, in declaration order.
        /// </summary>
        public static string  WUJIANGMING ="武将名";
        public static string WUJIANGLEIXING ="类型";
        public static string WUJIANGZHIYE ="职业";
        public static string WUJIANGDENGJI ="等级";
        public static string WUJIANGGENGU ="根骨";
        public static string DANGQIANJINGYAN ="当前经验值";
        public static string DANGQIANTILI ="当前体力值";
        public static string DANGQIANJINGLI ="当前精力值";
        public static string ZHONGCHENGDU ="忠诚度";
        public static string QIANLIZHI ="潜力";
        public static string NEIZHENGSHU ="内政";
        public static string YONGWUSHU ="勇武";
        public static string ZHIMOUSHU ="智谋";
        public static string CHUSHINEIZHENG ="初始内政";
        public static string CHUSHIYONGWU ="初始勇武";
        public static string CHUSHIZHIMOU ="初始智谋";
        public static string WUJIANGZHUANGTAI ="状态";
        public static string DANGQIANLINGBIN ="当前领兵种类";
        public static string DANGQIANPEIBIN ="当前配兵兵数";
        public static string PUTONGJIANG ="普通武将";
        public static string MINGJIANG ="名将";
        public static string JIESHIYE ="甲士";
        public static string ZHENRENYE ="真人";
        public static string DAOSHIYE ="道士";

        /// <summary>
        /// These status texts come from indexes 402 to 410 once InitLanguage has run.
        /// </summary>
        public static string NONE ="无";
        public static string YIELD ="野地防守";
        public static string IDLE ="空闲";
        public static string CITYGUARD ="城守";
        public static string WARPATH ="出征";
        public static string RESIDENCEGUARD ="驻守";
        public static string FIGHT ="战斗";
        public static string CAPTIVE ="俘虏";
        public static string INHOTEL ="客居";
        #endregion

        #region 装备信息
        /// <summary>
        /// Overwritten from indexes 411 to 413.
        /// </summary>
        public static string ZHUANGBEIMING="名称";
        public static string NAIJIUDU="耐久度";
        public static string ZUIDANAIJIUDU="最大耐久度";
        #endregion 

        #region 道具列表

        /// <summary>
        /// These strings are also DataTable column names: rows are written by looking the same
        /// strings up again. Changing them between creating a table and adding rows to it would
        /// break those lookups.
        /// </summary>
        public static string DAOJUBIANHAO="编号";
        public static string DAOJUMING="道具名";
        public static string SHIYONGLIANG="使用数量";
        public static string SHIYONGFANGSHI="使用方式";
        public static string SHIYONGSHIJIAN="使用时间";
        public static string XIAOHAOYUANBAO="消耗元宝";
        public static string GOUMAISHIJIAN="购买时间";
        #endregion 

        #region 向联盟捐献查询

        /// <summary>
        /// Together with DAOJUBIANHAO, these name the four columns of m_PlayerDistributeInfoTable.
        /// A DataTable rejects two columns with the same name, so the loaded texts must differ from
        /// one another.
        /// </summary>
        public static string WANJIAZHANGHAO="玩家账号";
        public static string JUANXISHULIANG="捐献数量";
        public static string JUANXIANSHIJIAN="捐献时间";
        #endregion 


        /// <summary>
        /// Label and heading texts, overwritten from indexes 332 to 367 and 424.
        /// </summary>
        public static string WANJIACHAXUN = "玩家详细游戏数据查询";
        public static string PLAYERNAME_1 ="玩家账号：";
        public static string CHAXUNXIANGXI ="查询";
        public static string ZONGHEXINXI ="综合信息";
        public static string DAOJULIEBIAO ="道具列表：";
        public static string JUNDUISHULIANG ="军队数量列表：";
        public static string SHIBINGZONGSHU ="士兵总数：";
        public static string LIQUANSHU ="礼　　券：";
        public static string YUANBAOSHU ="元　　宝：";
        public static string RENKOUZONGSHU ="人口总数：";
        public static string WUJIANGZONGSHU ="武将总数：";
        public static string LINGDIZONGSHU ="领地总数：";
        public static string YEDIZONGSHU ="野地总数：";
        public static string CHENGCHIZONGSHU ="城池总数：";

        public static string LIANMENGZHIWEI ="联盟职位：";
        public static string LIANMENGMINGCHENG ="联　　盟：";
        public static string WANJIAGUANWEI ="官　　位：";
        public static string WANJIASHENGWANG ="声　　望：";
        public static string CHENGSHIZIYUAN = "城市资源";
        public static string ZIYUANLIEBIAO ="资源列表：";
        public static string WUJIANGXINXI = "武将信息";
        public static string WUJIANGLIEBIAO ="武将列表：";
        public static string FABAOLIEBIAO ="法宝列表";
        public static string FABAOLIEBIAO_1 ="法宝列表：";
        public static string DAOJUXIAOHAO ="道具消耗";
        public static string WUPINGMINGCHENG ="物品名称：";
        public static string DAOJUXIAOHAOLIEBIAO ="道具消耗列表";
        public static string CHAXUNANNIU ="查 询";
        public static string KAISHIRIQI ="开始日期：";
        public static string SHANGRENGOUMAI ="向商人购买";
        public static string SHANGRENGOUMAI_1 ="向商人购买记录";
        public static string ZHONGZHISHIJIAN_1 ="终止时间：";
        public static string KAISHISHIJIAN_1 ="起始时间：";
        public static string LIANMENGJUANXIAN ="向联盟捐献";
        public static string JIEZHIRIQI ="截止日期选择：";
        public static string JIEZHIRIQI_1 ="截止日期：";
        public static string WANJIAXIANGXIXINXI = "玩家详细信息";
        
        /// <summary>
        /// Running row counters for two of the tables. m_iPlayerUserInfoNum is reset to 0 in
        /// btnSearchUserGoods_Click. m_iMoneyLogNum is not reset anywhere in this class.
        /// </summary>
        private int m_iPlayerUserInfoNum;
        private int m_iMoneyLogNum;
        /// <summary>
        /// Result tables replaced by button handlers and extended by the reply callbacks. A
        /// callback that appends rows needs its table to have been created first.
        /// </summary>
        private DataTable m_PlayerUserInfoTable;
        private DataTable m_PlayerUseInfoOneTable;
        private DataTable m_MoneyLogTable;
        private DataTable m_PlayerDistributeInfoTable;
        /// <summary>
        /// Set back to 0 by OnChangePlayerCityNameOK after a successful rename.
        /// </summary>
        private int m_iCurCityID;



        /// <summary>
        /// Copies 93 consecutive entries, indexes 332 through 424, from the shared language list
        /// into the static strings. Every one of those indexes must be present in m_languageList.
        /// </summary>
        private void InitLanguage()
        {

            // Indexes 332 to 367 feed the heading and label strings, in order: 332 goes to
            // PLAYERNAME_1 and 367 to WANJIAXIANGXIXINXI.
            PLAYERNAME_1 = DbAccess.Instance.m_languageList[332];
            CHAXUNXIANGXI = DbAccess.Instance.m_languageList[333];
            ZONGHEXINXI = DbAccess.Instance.m_languageList[334];
            DAOJULIEBIAO = DbAccess.Instance.m_languageList[335];
            JUNDUISHULIANG = DbAccess.Instance.m_languageList[336];
            SHIBINGZONGSHU = DbAccess.Instance.m_languageList[337];
            LIQUANSHU = DbAccess.Instance.m_languageList[338];
            YUANBAOSHU = DbAccess.Instance.m_languageList[339];
            RENKOUZONGSHU = DbAccess.Instance.m_languageList[340];
            WUJIANGZONGSHU = DbAccess.Instance.m_languageList[341];
            LINGDIZONGSHU = DbAccess.Instance.m_languageList[342];
            YEDIZONGSHU = DbAccess.Instance.m_languageList[343];
            CHENGCHIZONGSHU = DbAccess.Instance.m_languageList[344];
            LIANMENGZHIWEI = DbAccess.Instance.m_languageList[345];
            LIANMENGMINGCHENG = DbAccess.Instance.m_languageList[346];
            WANJIAGUANWEI = DbAccess.Instance.m_languageList[347];
            WANJIASHENGWANG = DbAccess.Instance.m_languageList[348];
            CHENGSHIZIYUAN = DbAccess.Instance.m_languageList[349];
            ZIYUANLIEBIAO = DbAccess.Instance.m_languageList[350];
            WUJIANGXINXI = DbAccess.Instance.m_languageList[351];
            WUJIANGLIEBIAO = DbAccess.Instance.m_languageList[352];
            FABAOLIEBIAO = DbAccess.Instance.m_languageList[353];
            FABAOLIEBIAO_1 = DbAccess.Instance.m_languageList[354];
            DAOJUXIAOHAO = DbAccess.Instance.m_languageList[355];
            WUPINGMINGCHENG = DbAccess.Instance.m_languageList[356];
            DAOJUXIAOHAOLIEBIAO = DbAccess.Instance.m_languageList[357];
            CHAXUNANNIU = DbAccess.Instance.m_languageList[358];
            KAISHIRIQI = DbAccess.Instance.m_languageList[359];
            SHANGRENGOUMAI = DbAccess.Instance.m_languageList[360];
            SHANGRENGOUMAI_1 = DbAccess.Instance.m_languageList[361];
            ZHONGZHISHIJIAN_1 = DbAccess.Instance.m_languageList[362];
            KAISHISHIJIAN_1 = DbAccess.Instance.m_languageList[363];
            LIANMENGJUANXIAN = DbAccess.Instance.m_languageList[364];
            JIEZHIRIQI = DbAccess.Instance.m_languageList[365];
            JIEZHIRIQI_1 = DbAccess.Instance.m_languageList[366];
            WANJIAXIANGXIXINXI = DbAccess.Instance.m_languageList[367];
            // From index 368 the column-name strings follow, starting over at the top of the
            // class.
            BINZHONG = DbAccess.Instance.m_languageList[368];
            SHULIANG = DbAccess.Instance.m_languageList[369];
            WUPINMINGCHEN = DbAccess.Instance.m_languageList[370];
            CHENGCHi = DbAccess.Instance.m_languageList[371];
            RENKOU = DbAccess.Instance.m_languageList[372];
            HUANGJIN = DbAccess.Instance.m_languageList[373];
            LIANGSHI = DbAccess.Instance.m_languageList[374];
            MUTOU = DbAccess.Instance.m_languageList[375];
            SHITOU = DbAccess.Instance.m_languageList[376];
            TONGKUANG = DbAccess.Instance.m_languageList[377];
            WUJIANGMING = DbAccess.Instance.m_languageList[378];
            WUJIANGLEIXING = DbAccess.Instance.m_languageList[379];
            WUJIANGZHIYE = DbAccess.Instance.m_languageList[380];
            WUJIANGDENGJI = DbAccess.Instance.m_languageList[381];
            WUJIANGGENGU = DbAccess.Instance.m_languageList[382];
            DANGQIANJINGYAN = DbAccess.Instance.m_languageList[383];
            DANGQIANTILI = DbAccess.Instance.m_languageList[384];
            DANGQIANJINGLI = DbAccess.Instance.m_languageList[385];
            ZHONGCHENGDU = DbAccess.Instance.m_languageList[386];
            QIANLIZHI = DbAccess.Instance.m_languageList[387];
            NEIZHENGSHU = DbAccess.Instance.m_languageList[388];
            YONGWUSHU = DbAccess.Instance.m_languageList[389];
            ZHIMOUSHU = DbAccess.Instance.m_languageList[390];
            CHUSHINEIZHENG = DbAccess.Instance.m_languageList[391];
            CHUSHIYONGWU = DbAccess.Instance.m_languageList[392];
            CHUSHIZHIMOU = DbAccess.Instance.m_languageList[393];
            WUJIANGZHUANGTAI = DbAccess.Instance.m_languageList[394];
            DANGQIANLINGBIN = DbAccess.Instance.m_languageList[395];
            DANGQIANPEIBIN = DbAccess.Instance.m_languageList[396];
            PUTONGJIANG = DbAccess.Instance.m_languageList[397];
            MINGJIANG = DbAccess.Instance.m_languageList[398];
            JIESHIYE = DbAccess.Instance.m_languageList[399];
            ZHENRENYE = DbAccess.Instance.m_languageList[400];
            DAOSHIYE = DbAccess.Instance.m_languageList[401];
            NONE = DbAccess.Instance.m_languageList[402];
            YIELD = DbAccess.Instance.m_languageList[403];
            IDLE = DbAccess.Instance.m_languageList[404];
            CITYGUARD = DbAccess.Instance.m_languageList[405];
            WARPATH = DbAccess.Instance.m_languageList[406];
            RESIDENCEGUARD = DbAccess.Instance.m_languageList[407];
            FIGHT = DbAccess.Instance.m_languageList[408];
            CAPTIVE = DbAccess.Instance.m_languageList[409];
            INHOTEL = DbAccess.Instance.m_languageList[410];
            ZHUANGBEIMING = DbAccess.Instance.m_languageList[411];
            NAIJIUDU = DbAccess.Instance.m_languageList[412];
            ZUIDANAIJIUDU = DbAccess.Instance.m_languageList[413];
            DAOJUBIANHAO = DbAccess.Instance.m_languageList[414];
            DAOJUMING = DbAccess.Instance.m_languageList[415];
            SHIYONGLIANG = DbAccess.Instance.m_languageList[416];
            SHIYONGFANGSHI = DbAccess.Instance.m_languageList[417];
            SHIYONGSHIJIAN = DbAccess.Instance.m_languageList[418];
            XIAOHAOYUANBAO = DbAccess.Instance.m_languageList[419];
            GOUMAISHIJIAN = DbAccess.Instance.m_languageList[420];
            WANJIAZHANGHAO = DbAccess.Instance.m_languageList[421];
            JUANXISHULIANG = DbAccess.Instance.m_languageList[422];
            JUANXIANSHIJIAN = DbAccess.Instance.m_languageList[423];
            // The last entry, index 424, goes to WANJIACHAXUN, which is declared before the others
            // but loaded last.
            WANJIACHAXUN = DbAccess.Instance.m_languageList[424];


        }
        /// <summary>
        /// -1 means no player has been selected. btnSearchUserGoods_Click and button2_Click stop
        /// with a message box while it still holds -1.
        /// </summary>
        int m_iUserID = -1;
        /// <summary>
        /// The language strings are loaded before InitializeComponent builds the controls, so the
        /// static texts are final by the time the form exists.
        /// </summary>
        public SearchGuildInfo()
        {
            InitLanguage();
            this.InitializeComponent();
        }

        #region Note
        /// <summary>
        /// Empty body: closing the session changes nothing on this form.
        /// </summary>
        public void OnClose(short sid)
        {

        }

        /// <summary>
        /// The ref byte is treated as the first byte of a buffer len bytes long. Those bytes are
        /// copied out so that ProtocolParse gets an ordinary byte array.
        /// </summary>
        public void OnRecv(short sid, ref byte data, int len)
        {
            // A negative len throws here, before the try block, so that exception reaches the
            // caller rather than being swallowed below.
            byte[] recvBytes = new byte[len];
            try
            {
                // The fixed statement pins the referenced byte so the garbage collector cannot
                // move it while Marshal.Copy reads len bytes from that address.
                unsafe
                {
                    fixed (byte* p_data = &data)
                    {
                        System.Runtime.InteropServices.Marshal.Copy((IntPtr)p_data, recvBytes, 0, len);
                    }
                }
            }
            catch
            {
                // If the copy fails, the message is dropped and nothing is parsed.
                return;
            }
            // Parsing is keyed by the session id. Results come back to this form only through
            // whichever callback methods the parser invokes.
            ProtocolParse.Instance.Parse(sid, recvBytes);

        }

        /// <summary>
        /// Empty body: connect events have no effect here.
        /// </summary>
        public void OnConnect(short sid, ref byte Act)
        {

        }

        public void OnConnectFailed(ref byte Act)
        {

        }
        /// <summary>
        /// Private with an empty body: nothing in this class calls it.
        /// </summary>
        private void UpdateInfo(MailInfoList the_MailInfoList)
        {

        }

        #endregion

        #region 查找玩家信息回调
        /// <summary>
        /// Empty body: player search replies do not touch this form.
        /// </summary>
        public void OnSearchPlayerInfoOK(PlayerInfos the_PlayerInfo, Int16 sessionID)
        {
        }

        public void OnSearchPlayerInfoFail(string the_Mession, Int16 sessionID)
        {
        }

        #endregion

        #region 公告管理回调

        /// <summary>
        /// Empty body, as are the goods, price, mail, GM, block and operate-record handlers that
        /// follow.
        /// </summary>
        public void OnSearchBulletinListOK(BulletinInfoList the_BulletinList, BulletinInfoList the_LoopBulletinList, Int16 sessionID)
        {
        }

        public void OnSearchBulletinListFail(string Reason, Int16 sessionID)
        {
        }

        #endregion

        #region 物品管理回调
        public void OnSearchGoodsListOK(GoodsInfoList the_GoodsList, Int16 sessionID)
        {
        }

        /// <summary>
        /// 查询物品
        /// 成功
        /// </summary>
        /// <param name="the_NamedList"></param>
        /// <param name="sessionID"></param>
        public void OnSearchNamedListOK(NamedInfoList the_NamedList, Int16 sessionID)
        {
        }

        #region 价格调整
        /// <summary>
        /// 价格调整成
        /// 功
        /// </summary>
        public void OnUpdatePriceOK(Int16 sessionID)
        {
        }

        /// <summary>
        /// 价格调整失败
        /// </summary>
        public void OnUpdatePriceFail(string Reason, Int16 sessionID)
        {
        }

        #endregion
        #endregion

        #region  工具发放回调
        public void OnUpdatePlayerGoodsInfoOK(Int16 sessionID)
        {
        }

        public void OnUpdatePlayerGoodsInfoFail(string Reason, Int16 sessionID)
        {
        }
        #endregion

        #region 全服邮件回调
        public void OnAddSystemMailOK(Int16 sessionID)
        {
        }

        public void OnAddSystemMailFail(string Reason, Int16 sessionID)
        {
        }
        #endregion

        #region GM管理回调
        public void OnSearchGMListOK(GMInfoList the_GMList, Int16 sessionID)
        {
        }
        #endregion

        #region 微服私访回调
        public void OnBlockUserOK(Int16 sessionID)
        {
        }

        public void OnBlockUserFail(string Reason, Int16 sessionID)
        {
        }
        #endregion

        #region 全服邮件回调
        public void OnSearchSystemMailOK(MailInfoList the_MailInfoList, Int16 sessionID)
        {
        }

        public void OnAddOperateRecordOK(Int16 sessionID)
        {
        }

        public void OnAddOperateRecordFail(string Reason, Int16 sessionID)
        {
        }
        #endregion

        #region 操作记录回调
        public void OnGetOperateRecordOK(OperateInfoList the_OperateRecordList, Int16 sessionID)
        {
        }
        #endregion
        #region GM管理回调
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
        {
        }
        #endregion

        #region 礼金券回调

        /// <summary>
        /// Empty body: the effect-info reply is ignored.
        /// </summary>
        public void OnGetPlayerCumulateEffectInfoOK(CumulateEffectInfos cumulateEffectInfos, Int16 sessionID)
        {
        }
        #endregion

        /// <summary>
        /// The only handler that fills this form's controls. It overwrites every label and both
        /// text boxes with the reply's values, then replaces the grid's data source.
        /// </summary>
        public void OnGetGuildInfoOK(GuildInfo guildInfo, GuildMemberInfos guildMemberInfos, Int16 sessionID)
        {
            this.lbl_GuildName.Text = guildInfo.Name;
            this.lbl_GuildLevel.Text = guildInfo.Level.ToString();
            this.lbl_Founder.Text = guildInfo.Creator;
            this.lbl_Leader.Text = guildInfo.Chairman;
            this.lbl_MembersCount.Text = guildInfo.Member.ToString();
            // 0 shows "Shang"; every other value, including 1 or 5, shows "Zhou".
            this.lbl_Faction.Text = guildInfo.Faction == 0 ? "Shang" : "Zhou";
            this.txt_Announcement.Text = guildInfo.Bulletin;
            this.txt_Introduction.Text = guildInfo.Brief;

            // A new table is built on each reply, so a second search replaces the first result
            // instead of adding to it.
            DataTable membersTable = new DataTable("GuildMembersTable");
            membersTable.Columns.Add("Player Name", Type.GetType("System.String"));
            membersTable.Columns.Add("Role", Type.GetType("System.String"));

            // An empty member collection leaves the grid showing only the two column headers.
            foreach (GuildMemberInfo item in guildMemberInfos)
            {
                DataRow dr = membersTable.NewRow();
                dr["Player Name"] = item.EmperorName;
                // For example, a member whose Level is 2 shows "Elder" in the Role column.
                dr["Role"] = ShowGuildMemberRole(item.Level);
                membersTable.Rows.Add(dr);
            }

            // Setting DataSource makes the grid generate its columns from the table's two string
            // columns.
            this.DGVGuildMembersList.DataSource = membersTable;
        }

        /// <summary>
        /// Maps role numbers 0 to 4 to display text; 0 is "leader" and 4 is "Members".
        /// </summary>
        private string ShowGuildMemberRole(int level)
        {
            switch (level)
            {
                case 0:
                    return "leader";
                case 1:
                    return "Lieutenant";
                case 2:
                    return "Elder";
                case 3:
                    return "Officer";
                case 4:
                    return "Members";
                // Any number outside 0 to 4, such as -1 or 7, gives an empty Role cell rather than
                // an error.
                default:
                    return "";
            }

        }

        #region 查询公会成员



        /// <summary>
        /// Empty body: the members grid is filled only from OnGetGuildInfoOK.
        /// </summary>
        public void OnGetGuildMembersOK(GuildMemberInfos guildMemberInfos, Int16 sessionID)
        {
        }

        #endregion

        #region 解除微服状态回调
        /// <summary>
        /// Empty body, as are the mail-deletion handlers below.
        /// </summary>
        public void OnStopBlockUserOK(Int16 sessionID)
        {

        }

        public void OnStopBlockUserFail(string Reason, Int16 sessionID)
        {
        }
        #endregion
        #region 删除邮件回调
        public void OnDeleteMailOK(MailInfoList the_MailList, Int16 sessionID)
        {
        }

        public void OnDeleteMailFail(string Reason, Int16 sessionID)
        {
        }
        #endregion
        #region 查询玩家公告信息

        /// <summary>
        /// Empty body with a designer-style handler signature. This form's designer code wires no
        /// handler by this name.
        /// </summary>
        private void frmMillManage_VisibleChanged(object sender, EventArgs e)
        {
        }


        #endregion

        #region 充值兑换回调




        /// <summary>
        /// Empty body: recharge records are ignored.
        /// </summary>
        public void OnGetRechageRecord(RechargeRecordList the_RechargeRecordList, Int16 sessionID)
        {

        }

        #endregion

        #region rewrite 10/02/03
        public void OnGetPlayerBuyRecord(PlayerBuyInfoList the_PlayerBuyRecordList, Int16 sessionID)
        {
        }

        /// <summary>
        /// Empty body, like the user-info list callbacks after it.
        /// </summary>
        public void OnGetPlayerAllInfoRecord(PlayerAllInfo the_PlayerAllInfo, Int16 sessionID)
        {

        }
        public void OnGetPlayerAllInfoRecordFail(Int16 sessionID)
        {

        }

        public void OnGetUserInfoListRecordOK(int the_AllUserNum, UserInfoList the_UserInfoList, Int16 sessionID)
        {

        }

        public void OnGetUserInfoListRecordFail(Int16 sessionID)
        {

        }
        #endregion

        #region 删除全服邮件

        /// <summary>
        /// Empty body: deleting mail by title changes nothing here.
        /// </summary>
        public void OnDeleteMailByTitelOK(Int16 sessionID)
        {

        }
        public void OnDeleteMailByTitelFail(string Reason, Int16 sessionID)
        {

        }
        #endregion

        #region rewrite 20700202
        /// <summary>
        /// Creates m_PlayerUseInfoOneTable with five columns, then adds one row per reply item to
        /// m_PlayerUserInfoTable, which btnSearchUserGoods_Click creates with the same five column
        /// names.
        /// </summary>
        public void OnGetPlayerUserInfoListOK(int the_Length, PlayerUserInfoList the_PlayerUserInfoList, Int16 sessionID)
        {
            m_PlayerUseInfoOneTable = new DataTable("PlayerUseInfoOneTable");
            m_PlayerUseInfoOneTable.Columns.Add(DAOJUBIANHAO, System.Type.GetType("System.Int32"));
            m_PlayerUseInfoOneTable.Columns.Add(DAOJUMING, System.Type.GetType("System.String"));
            m_PlayerUseInfoOneTable.Columns.Add(SHIYONGLIANG, System.Type.GetType("System.Int32"));
            m_PlayerUseInfoOneTable.Columns.Add(SHIYONGSHIJIAN, System.Type.GetType("System.String"));
            m_PlayerUseInfoOneTable.Columns.Add(SHIYONGFANGSHI, System.Type.GetType("System.String"));

            for (int i = 0; i < the_PlayerUserInfoList.Count; i++)
            {
                // Items are read by index and cast explicitly, so an element of another type
                // throws InvalidCastException and stops the loop partway.
                PlayerUserInfos _tPlayerUserInfos = (PlayerUserInfos)the_PlayerUserInfoList[i];

                // If m_PlayerUserInfoTable has not been created yet, this line throws
                // NullReferenceException.
                DataRow dr = m_PlayerUserInfoTable.NewRow();
                dr[DAOJUBIANHAO] = _tPlayerUserInfos.m_ID;
                dr[DAOJUMING] = _tPlayerUserInfos.m_GoodsName;
                dr[SHIYONGLIANG] = _tPlayerUserInfos.m_GoodsNum;
                dr[SHIYONGSHIJIAN] = _tPlayerUserInfos.m_UseTime;
                dr[SHIYONGFANGSHI] = _tPlayerUserInfos.m_UseType;

                this.m_PlayerUserInfoTable.Rows.Add(dr);

                // Counts rows since the last reset. For example, after a reset to 0, replies of 4
                // and then 3 items leave the counter at 7.
                m_iPlayerUserInfoNum++;

            }

        }

        public void OnGetPlayerUserInfoListFail(string the_MSG, Int16 sessionID)
        {

        }
        #endregion

        /// <summary>
        /// Only an empty text box is refused. A name made only of spaces is still sent as it is.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (this.tbAllInfoLoginName.Text != String.Empty)
            {
                // The request goes out on session 0. Nothing changes on screen until the reply
                // reaches OnGetGuildInfoOK.
                SocketLink.Instance.SendMsg(0, SendRequest.OnGetGuildInfo(this.tbAllInfoLoginName.Text));
            }
            else
            {
                MessageBox.Show("please input the player's account!");
            }
        }

        private void labOfficePost_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Guarded by m_iUserID; past the guard it resets the counter and replaces
        /// m_PlayerUserInfoTable, dropping any rows already collected.
        /// </summary>
        private void btnSearchUserGoods_Click(object sender, EventArgs e)
        {

            if (m_iUserID == -1)
            {
                MessageBox.Show("Search player's infomation at firt please!");
                return;
            }
            m_iPlayerUserInfoNum = 0;
            m_PlayerUserInfoTable = new DataTable("PlayerUserInfoTable");
            // The column names come from the static strings, so InitLanguage must already have
            // run, which the constructor ensures.
            m_PlayerUserInfoTable.Columns.Add(DAOJUBIANHAO, System.Type.GetType("System.Int32"));
            m_PlayerUserInfoTable.Columns.Add(DAOJUMING, System.Type.GetType("System.String"));
            m_PlayerUserInfoTable.Columns.Add(SHIYONGLIANG, System.Type.GetType("System.Int32"));
            m_PlayerUserInfoTable.Columns.Add(SHIYONGSHIJIAN, System.Type.GetType("System.String"));
            m_PlayerUserInfoTable.Columns.Add(SHIYONGFANGSHI, System.Type.GetType("System.String"));

        }

        private void button1_Click(object sender, EventArgs e)
        {
        }



        #region 玩家商人购买记录回调

        /// <summary>
        /// Appends purchase records to m_MoneyLogTable using three of the static column-name
        /// strings.
        /// </summary>
        public void GetBuyByBisniesListOK(int the_Length, MoneyLogInfoList the_MoneyLogInfoList, Int16 sessionID)
        {

            // Rows are appended to m_MoneyLogTable, which must already exist with columns named by
            // DAOJUBIANHAO, XIAOHAOYUANBAO and GOUMAISHIJIAN. The counter m_iMoneyLogNum is not
            // reset in this method, so it keeps growing across replies. For example, two replies
            // of 3 and 2 records leave it at 5 if it started at 0.
            for (int iIndex = 0; iIndex < the_MoneyLogInfoList.Count; iIndex++)
            {
                // Explicit cast by index: an element of another type throws and ends the loop
                // early.
                MoneyLogInfo _tMoneyLogInfo = (MoneyLogInfo)the_MoneyLogInfoList[iIndex];

                DataRow dr = m_MoneyLogTable.NewRow();
                dr[DAOJUBIANHAO] = _tMoneyLogInfo.m_iLogID;
                dr[XIAOHAOYUANBAO] = _tMoneyLogInfo.m_iCount;
                dr[GOUMAISHIJIAN] = _tMoneyLogInfo.m_strTime;
                this.m_MoneyLogTable.Rows.Add(dr);

                m_iMoneyLogNum++;
            }

            int rows = m_iMoneyLogNum;
        }

        /// <summary>
        /// The server's error text is ignored; the user always sees the same fixed message.
        /// </summary>
        public void GetBuyByBisniesListFaild(string the_ErrorInfo, Int16 sessionID)
        {
            MessageBox.Show("Get Player's buy infomation fail!");
        }

        #endregion

        #region 得到联盟玩家贡献信息的回调
        /// <summary>
        /// Empty body: league info replies are ignored.
        /// </summary>
        public void OnGetLeagueInfoListOK(LeagueInfoList the_LegListInfo, Int16 sessionID)
        {
        }

        public void OnGetLeagueInfoListFailed(string the_ErrorInfo, Int16 sessionID)
        {
        }


        #endregion 

        #region 玩家向联盟捐献的记录拿到之后的回调

        /// <summary>
        /// Guarded by m_iUserID. Past the guard it recreates the contribution table with four
        /// columns, discarding earlier rows, and writes a log line.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (m_iUserID == -1)
            {
                MessageBox.Show("search error!");
                return;
            }
            m_PlayerDistributeInfoTable = new DataTable("PlayerLeagueDistributeInfo");
            m_PlayerDistributeInfoTable.Columns.Add(DAOJUBIANHAO, System.Type.GetType("System.Int32"));
            m_PlayerDistributeInfoTable.Columns.Add(WANJIAZHANGHAO, System.Type.GetType("System.String"));
            m_PlayerDistributeInfoTable.Columns.Add(JUANXISHULIANG, System.Type.GetType("System.Int32"));
            m_PlayerDistributeInfoTable.Columns.Add(JUANXIANSHIJIAN, System.Type.GetType("System.String"));

            DateTime start = System.DateTime.Parse("0001-01-01 00:00:00");

            // Writes a log line only. The table built above is filled when
            // OnGetPlayerDistributeInfoOK is called.
            ServerUtility.SvLogger.Info("Send OnGetBuyByBisniesList.");
        }

        /// <summary>
        /// Appends one row per contribution to m_PlayerDistributeInfoTable. That table must already
        /// exist, or NewRow throws NullReferenceException. Rows accumulate until button2_Click
        /// replaces the table.
        /// </summary>
        public void OnGetPlayerDistributeInfoOK(PlayerLeagueContributeList the_PlayerDistributeInfo, Int16 sessionID)
        {
            for (int i = 0; i < the_PlayerDistributeInfo.Count; i++)
            {
                // Explicit cast by index, as in the other list callbacks: a wrong element type
                // throws.
                PlayerLeagueContribute _tPlayerDistributeInfo = (PlayerLeagueContribute)the_PlayerDistributeInfo[i];
                DataRow dr = m_PlayerDistributeInfoTable.NewRow();
                dr[DAOJUBIANHAO] = _tPlayerDistributeInfo.m_ID;
                dr[WANJIAZHANGHAO] = _tPlayerDistributeInfo.m_LoginName;
                dr[JUANXISHULIANG] = _tPlayerDistributeInfo.m_Money;
                dr[JUANXIANSHIJIAN] = _tPlayerDistributeInfo.m_ContributeTime;
                this.m_PlayerDistributeInfoTable.Rows.Add(dr);
            }

        }

        /// <summary>
        /// Empty body: a failed contribution query shows nothing.
        /// </summary>
        public void OnGetPlayerDistributeInfoFaild(string errMsg, Int16 sessionID)
        {

        }

        #endregion

        /// <summary>
        /// RowIndex is -1 when a column header is clicked, so any later use of this value must
        /// handle that case.
        /// </summary>
        private void DGVCityResList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int curRowIndex = e.RowIndex;

        }

        

        private void button3_Click(object sender, EventArgs e)
        {
        }

        #region 更改完成后的返回的结果
        /// <summary>
        /// The current city id is cleared before the confirmation box appears, so it is already 0
        /// while the box is open.
        /// </summary>
        public void OnChangePlayerCityNameOK(Int16 sessionID)
        {
            this.m_iCurCityID = 0;
            MessageBox.Show("change success!");
        }

        /// <summary>
        /// Shows the failure reason text exactly as received.
        /// </summary>
        public void OnChangePlayerCityNameFail(string Reason, Int16 sessionID)
        {
            MessageBox.Show(Reason);
        }

        #endregion 

    }
}
