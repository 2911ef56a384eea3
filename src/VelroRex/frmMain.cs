/*
 * Main MDI window of a GM tool. At construction it copies localized captions from DbAccess's
 * language list into static strings. On load it fills the status bar from GMWork and builds a
 * navigation tree whose entries depend on the GM rank string. A tree leaf or toolbar button passes
 * its numeric Tag to SeachWindows, which hides every child window, usually creates a fresh child
 * form, registers it with the SocketLink and ProtocolParse singletons, connects to the GM or game
 * server, and shows it maximized. Incoming socket data reaches ProtocolParse through OnRecv, and
 * closing the form sends a logout for the current GM.
 */
namespace VelroRex {
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;

  using LoginRequest = FengShenProtocolClient.LoginRequest;
  using ManageTool;
  using FengShenProtocolClient;
  using FengShenProtocolClient.ChatCallback;
  using ServerUtility;

  /// <summary>
  /// Implements ILinkDele and IReceiveCallback. The IReceiveCallback members are grouped in the
  /// region near the end, and of those only OnRecv and OnConnectFailed contain any code.
  /// </summary>
  public class frmMain : Form, ILinkDele, IReceiveCallback {

    /// <summary>
    /// GM rank codes, compared as strings against GMWork.Instance.GMLvl. Rank 3 matches none of the
    /// checks in UpdateTreeView, so it gets only the entries added without a condition.
    /// </summary>
    const string HIGH_GM = "1";
    /// <summary>
    /// Rank 2 gets the payment, consumption, game-data and online-emperor entries in
    /// UpdateTreeView, and it is the only rank for which SetMenu changes the toolbar.
    /// </summary>
    const string GENERAL_GM = "2";
    const string LOW_GM = "3";
    /// <summary>
    /// Rank 4 is the only rank that gets the add-GM-account and purview entries and the high-level
    /// function branch. Ranks 1 and 4 share the goods, market, recall and list entries.
    /// </summary>
    const string SPECIAL_GM = "4";
    
    /// <summary>
    /// Child windows created once, along with the form. Most SeachWindows cases replace the field
    /// with a new instance on every open. Tags 201, 204, 205 and 209 instead show the instance held
    /// here as it is, without rebinding SocketLink or ProtocolParse.
    /// </summary>
    frmAddGMAccount frmAGA = new frmAddGMAccount();
    frmAffiche frmAffiches = new frmAffiche();
    frmAfficheManage frmAfficheManages = new frmAfficheManage();
    frmComplain frmComplains = new frmComplain();
    frmGameSpeed frmGameSpeeds = new frmGameSpeed();
    frmGMManage frmGMManages = new frmGMManage();
    frmMill frmMills = new frmMill();
    frmMillManage frmMillManages = new frmMillManage();
    frmOperate frmOperates = new frmOperate();
    frmParticularPlayerInfo frmParticularPlayerInfos = new frmParticularPlayerInfo();
    frmPlayerInfo frmPlayerInfos = new frmPlayerInfo();
    frmSysMessage frmSysMessages = new frmSysMessage();
    frmSystemMessage frmSystemMessages = new frmSystemMessage();   
    SeverInfo frmSeverInfo = new SeverInfo();   
    Goods frmGoods = new Goods();
    Market frmMarket = new Market();
    RechargeRecord frmRechargeRecord = new RechargeRecord();
    BuyRecord frmBuyRecord = new BuyRecord();
    PlayerGeneralInfo frmPlayerGeneralInfo = new PlayerGeneralInfo();
    SearchGuildInfo frmSearchGuildInfo = new SearchGuildInfo();

    /// <summary>
    /// Second group of child windows, handled like the ones above. Each is replaced on every open
    /// through its tag: 234, 114, 235, 236 or 237.
    /// </summary>
    GeneralCallBack frmGeneralCallBack = new GeneralCallBack();
    frmAddProperty frm_addProperty = new frmAddProperty();
    BanGeneral frm_banGeneral = new BanGeneral();
    OnlineEmperorInfo frm_EmperorInfo = new OnlineEmperorInfo();
    GMFreshTask frm_GMFreshTask = new GMFreshTask();

    /// <summary>
    /// Caption strings with built-in default text. They are public static, so the assignments in
    /// InitLanguage replace them for every reader in the process. UpdateTreeView reads them as node
    /// text, but its three English-only node captions are hard-coded rather than taken from this
    /// set.
    /// </summary>
    public static string GMMANAGER = "GM管理功能";
    public static string DATASEARCH = "数据查询";
    public static string GOODSINFO = "物品信息";
    public static string AFFICHERECORD = "公告记录";
    public static string SYSTEMMAILRECORD = "系统邮件记录";
    public static string PLAYERSINFO = "玩家信息";
    public static string GMOPERATIONRECORD = "GM操作记录";
    public static string DATAMANAGER = "数据管理";
    public static string AFFICHEEDIT = "公告编辑";
    public static string SYSTEMMAILEDIT = "系统邮件编辑";
    public static string PLAYERSMANAGER = "常规玩家管理";
    public static string MARKETINFOEDIT = "商城信息编辑";
    public static string PAYMENGINFOSEARCH = "充值记录查询";
    public static string CONSUMPTIONINFOSEARCH = "消费记录查询";
    public static string PLAYERSGAMEINFOSEARCH = "玩家游戏数据查询";
    public static string CALLGENERALBACK = "武将召回";
    public static string SEARCHGENGERALINFO = "查询玩家神仙列表";
    public static string GMHIGHLEVELFUNCTION = "GM高级功能";
    public static string REDEEMPROPERTY = "补偿道具";
    public static string ALLIANCEINFO = "查询联盟";
    public static string OTHERS = "其他";
    public static string SETTING = "设置";
    public static string TOOLBAR = "工具栏";
    public static string MENUBAR = "目录栏";
    public static string STATESBAR = "状态栏";
    public static string ABOUT = "关于";
    public static string QUITFRM = "退出";
    public static string CURRENTTIME = "当前时间: ";
    public static string CURRENTGMUSER = "当前GM:";
    public static string FRMTITLE = "GM管理工具-0727";
    public static string REGUSER = "普通GM帐号开设";
    public static string REGHIGHERUSER = "高级GM帐号开设";

    /// <summary>
    /// InitLanguage runs before InitializeComponent and before Load, so the language list in
    /// DbAccess must already be filled when this form is constructed.
    /// </summary>
    public frmMain() {
      this.InitLanguage();
      InitializeComponent();
    }
    /// <summary>
    /// Copies fixed slots of the language list into the caption strings. Indices 4 to 34 map in
    /// order from OTHERS to REDEEMPROPERTY, and ALLIANCEINFO comes from slot 520. The list
    /// therefore needs at least 521 entries, or the indexer throws and construction fails. The
    /// method runs only from the constructor, so later changes to the list are not copied.
    /// </summary>
    private void InitLanguage() {
      OTHERS = VelroRex.Data.DbAccess.Instance.m_languageList[4];
      SETTING = VelroRex.Data.DbAccess.Instance.m_languageList[5];
      TOOLBAR = VelroRex.Data.DbAccess.Instance.m_languageList[6];
      MENUBAR = VelroRex.Data.DbAccess.Instance.m_languageList[7];
      STATESBAR = VelroRex.Data.DbAccess.Instance.m_languageList[8];
      ABOUT = VelroRex.Data.DbAccess.Instance.m_languageList[9];
      QUITFRM = VelroRex.Data.DbAccess.Instance.m_languageList[10];
      CURRENTTIME = VelroRex.Data.DbAccess.Instance.m_languageList[11];
      CURRENTGMUSER = VelroRex.Data.DbAccess.Instance.m_languageList[12];
      FRMTITLE = VelroRex.Data.DbAccess.Instance.m_languageList[13];
      REGUSER = VelroRex.Data.DbAccess.Instance.m_languageList[14];
      REGHIGHERUSER = VelroRex.Data.DbAccess.Instance.m_languageList[15];
      GMMANAGER = VelroRex.Data.DbAccess.Instance.m_languageList[16];
      DATASEARCH = VelroRex.Data.DbAccess.Instance.m_languageList[17];
      GOODSINFO = VelroRex.Data.DbAccess.Instance.m_languageList[18];
      AFFICHERECORD = VelroRex.Data.DbAccess.Instance.m_languageList[19];
      SYSTEMMAILRECORD = VelroRex.Data.DbAccess.Instance.m_languageList[20];
      PLAYERSINFO = VelroRex.Data.DbAccess.Instance.m_languageList[21];
      GMOPERATIONRECORD = VelroRex.Data.DbAccess.Instance.m_languageList[22];
      DATAMANAGER = VelroRex.Data.DbAccess.Instance.m_languageList[23];
      AFFICHEEDIT = VelroRex.Data.DbAccess.Instance.m_languageList[24];
      SYSTEMMAILEDIT = VelroRex.Data.DbAccess.Instance.m_languageList[25];
      PLAYERSMANAGER = VelroRex.Data.DbAccess.Instance.m_languageList[26];
      MARKETINFOEDIT = VelroRex.Data.DbAccess.Instance.m_languageList[27];
      PAYMENGINFOSEARCH = VelroRex.Data.DbAccess.Instance.m_languageList[28];
      CONSUMPTIONINFOSEARCH = VelroRex.Data.DbAccess.Instance.m_languageList[29];
      PLAYERSGAMEINFOSEARCH = VelroRex.Data.DbAccess.Instance.m_languageList[30];
      CALLGENERALBACK = VelroRex.Data.DbAccess.Instance.m_languageList[31];
      SEARCHGENGERALINFO = VelroRex.Data.DbAccess.Instance.m_languageList[32];
      GMHIGHLEVELFUNCTION = VelroRex.Data.DbAccess.Instance.m_languageList[33];
      REDEEMPROPERTY = VelroRex.Data.DbAccess.Instance.m_languageList[34];
      // Index 520 sits apart from the contiguous 4 to 34 block. It is the highest slot read, so it
      // sets the minimum list length.
      ALLIANCEINFO = VelroRex.Data.DbAccess.Instance.m_languageList[520];
    }

    private void frmMain_Load(object sender, EventArgs e) {
      // InitLanguage already read the language list in the constructor, before this call runs.
      VelroRex.Data.DbAccess.Instance.GetLanguageList();
      // GMWork must already hold the logged-in GM's name, server and rank when this form loads. A
      // null GMLvl makes the Equals calls in UpdateTreeView throw NullReferenceException.
      this.toolStripStatusLabel4.Text = VelroRex.Func.GMWork.Instance.GMName;
      this.toolStripStatusLabel6.Text = VelroRex.Func.GMWork.Instance.ServerName;
      // runTimer fires every 1000 ms, so the clock label starts updating within a second of load.
      this.runTimer.Start();
      this.checkTimer.Start();
      // The rank-specific tree is added as the only root. That makes Nodes[0] on the next line
      // this root, and ExpandAll opens every branch at start.
      this.mainTreev.Nodes.Add(this.UpdateTreeView(VelroRex.Func.GMWork.Instance.GMLvl));
      mainTreev.Nodes[0].ExpandAll();
      this.SetMenu(VelroRex.Func.GMWork.Instance.GMLvl);
      SvLogger.Init("log/GMToolInfo.log", "all", "all");
    }

    /// <summary>
    /// Builds a three-level tree: a root with no Tag, category nodes tagged 1 to 3, and leaves
    /// whose Tags are the window codes SeachWindows switches on. Each leaf Tag must be a numeric
    /// string that matches a case there. Example for rank "2": data search gets the affiche, mail,
    /// player and alliance records; data management gets affiche edit, mail edit, payment,
    /// consumption, game data and online emperor; there is no third branch. A rank string outside 1
    /// to 4 matches no condition and gets the same tree as rank 3.
    /// </summary>
    private TreeNode UpdateTreeView(string lvl) {
      TreeNode TreeLV1 = new TreeNode();

      /*帐号管理功能*/
      TreeLV1.Text = VelroRex.frmMain.GMMANAGER;
      /*数据查询*/
      TreeNode TreeLV2GMData = new TreeNode();
      TreeLV2GMData.Text = VelroRex.frmMain.DATASEARCH;
      // Category tags 1, 2 and 3 are at most 10, so double-clicking a category node opens nothing.
      TreeLV2GMData.Tag = "1";
      /*物品信息*/
      TreeNode TreeLV3watch = new TreeNode();
      // Goods info appears only for ranks 1 and 4. When present it is the first child, so child
      // positions differ by rank.
      if (lvl.Equals(HIGH_GM) || lvl.Equals(SPECIAL_GM)) {
        TreeLV3watch.Text = VelroRex.frmMain.GOODSINFO;
        TreeLV3watch.Tag = "103";
        TreeLV2GMData.Nodes.Add(TreeLV3watch);
      }
      /*公告记录*/
      TreeLV3watch = new TreeNode();
      TreeLV3watch.Text = VelroRex.frmMain.AFFICHERECORD;
      TreeLV3watch.Tag = "110";
      TreeLV2GMData.Nodes.Add(TreeLV3watch);
      /*系统邮件记录*/
      TreeLV3watch = new TreeNode();
      TreeLV3watch.Text = VelroRex.frmMain.SYSTEMMAILRECORD;
      TreeLV3watch.Tag = "111";
      TreeLV2GMData.Nodes.Add(TreeLV3watch);
      /*玩家信息*/
      TreeLV3watch = new TreeNode();
      TreeLV3watch.Text = VelroRex.frmMain.PLAYERSINFO;
      TreeLV3watch.Tag = "113";
      TreeLV2GMData.Nodes.Add(TreeLV3watch);
      /*查询联盟*/
      TreeLV3watch = new TreeNode();
      TreeLV3watch.Text = VelroRex.frmMain.ALLIANCEINFO;
      TreeLV3watch.Tag = "238";
      TreeLV2GMData.Nodes.Add(TreeLV3watch);

      // The data search branch is always attached, even when only its unconditional children
      // exist.
      TreeLV1.Nodes.Add(TreeLV2GMData);
      /*数据管理*/
      TreeNode TreeLV2DateManger = new TreeNode();
      TreeLV2DateManger.Text = VelroRex.frmMain.DATAMANAGER;
      TreeLV2DateManger.Tag = "2";
      /*公告编辑*/
      TreeNode TreeLV3Publish = new TreeNode();
      TreeLV3Publish.Text = VelroRex.frmMain.AFFICHEEDIT;
      TreeLV3Publish.Tag = "207";
      TreeLV2DateManger.Nodes.Add(TreeLV3Publish);
      /*系统邮件编辑*/
      TreeNode TreeLV3MillEdit = new TreeNode();
      TreeLV3MillEdit.Text = VelroRex.frmMain.SYSTEMMAILEDIT;
      TreeLV3MillEdit.Tag = "208";
      TreeLV2DateManger.Nodes.Add(TreeLV3MillEdit);
      // Only rank 4 can reach GM account creation (210) and purview editing (206) from the tree.
      // These two nodes use fixed English text rather than a caption string.
      if (lvl.Equals(SPECIAL_GM)) {
        /*添加GM管理员*/
        TreeNode TreeLV3MillMange = new TreeNode();
        TreeLV3MillMange.Text = "add GM account";
        TreeLV3MillMange.Tag = "210";
        TreeLV2DateManger.Nodes.Add(TreeLV3MillMange);
        /*查看与修改GM权限*/
        TreeLV3MillMange = new TreeNode();
        TreeLV3MillMange.Text = "edit the GM's purview";
        TreeLV3MillMange.Tag = "206";
        TreeLV2DateManger.Nodes.Add(TreeLV3MillMange);
      }
      // Ranks 1 and 4 only.
      if (lvl.Equals(HIGH_GM) || lvl.Equals(SPECIAL_GM)) {
          /*商城信息编辑*/
          TreeNode TreeLV3MarketEdit = new TreeNode();
          TreeLV3MarketEdit.Text = VelroRex.frmMain.MARKETINFOEDIT;
          TreeLV3MarketEdit.Tag = "203";
          TreeLV2DateManger.Nodes.Add(TreeLV3MarketEdit);

          /*召回武将*/
          TreeNode TreeLV3CallGeneralBack = new TreeNode();
          TreeLV3CallGeneralBack.Text = VelroRex.frmMain.CALLGENERALBACK;
          TreeLV3CallGeneralBack.Tag = "234";
          TreeLV2DateManger.Nodes.Add(TreeLV3CallGeneralBack);

          /*查询玩家神仙列表*/
          TreeNode TreeLV3SearchGeneralList = new TreeNode();
          TreeLV3SearchGeneralList.Text = VelroRex.frmMain.SEARCHGENGERALINFO;
          TreeLV3SearchGeneralList.Tag = "235";
          TreeLV2DateManger.Nodes.Add(TreeLV3SearchGeneralList);

      }
      // Ranks 1, 2 and 4. These nodes are added after the rank-specific blocks above, so they
      // always end the data management list.
      if (lvl.Equals(HIGH_GM) || lvl.Equals(GENERAL_GM) || lvl.Equals(SPECIAL_GM)) {
        /*充值记录查询*/
        TreeNode TreeLV3PaymentSearch = new TreeNode();
        TreeLV3PaymentSearch.Text = VelroRex.frmMain.PAYMENGINFOSEARCH;
        TreeLV3PaymentSearch.Tag = "231";
        TreeLV2DateManger.Nodes.Add(TreeLV3PaymentSearch);
        /*消费记录查询*/
        TreeNode TreeLV3PayConsumption = new TreeNode();
        TreeLV3PayConsumption.Text = VelroRex.frmMain.CONSUMPTIONINFOSEARCH;
        TreeLV3PayConsumption.Tag = "232";
        TreeLV2DateManger.Nodes.Add(TreeLV3PayConsumption);
        /*玩家游戏数据查询*/
        TreeNode TreeLV3PlayerGameInfoSearch = new TreeNode();
        TreeLV3PlayerGameInfoSearch.Text = VelroRex.frmMain.PLAYERSGAMEINFOSEARCH;
        TreeLV3PlayerGameInfoSearch.Tag = "233";
        TreeLV2DateManger.Nodes.Add(TreeLV3PlayerGameInfoSearch);
        /*查询在线皇帝的信息*/
        TreeNode TreeonLineEmperorInfo = new TreeNode();
        TreeonLineEmperorInfo.Text = "search on_line emperor infmation";
        TreeonLineEmperorInfo.Tag = "236";
        TreeLV2DateManger.Nodes.Add(TreeonLineEmperorInfo);
      }
      TreeLV1.Nodes.Add(TreeLV2DateManger);
      /*GM高级功能*/
      if (lvl.Equals(SPECIAL_GM)) {
        TreeNode TreeLV2broadcastMange = new TreeNode();
        TreeLV2broadcastMange.Text = VelroRex.frmMain.GMHIGHLEVELFUNCTION;
        TreeLV2broadcastMange.Tag = "3";
        TreeNode TreeLV3addProperty = new TreeNode();
        TreeLV3addProperty.Text = VelroRex.frmMain.REDEEMPROPERTY;
        TreeLV3addProperty.Tag = "114";
        TreeLV2broadcastMange.Nodes.Add(TreeLV3addProperty);

        /*GM操作记录*/
        TreeNode TreeLV3GMManage = new TreeNode();
        TreeLV3GMManage.Text = VelroRex.frmMain.GMOPERATIONRECORD;
        TreeLV3GMManage.Tag = "108";
        TreeLV2broadcastMange.Nodes.Add(TreeLV3GMManage);
        TreeLV1.Nodes.Add(TreeLV2broadcastMange);
      }
      return TreeLV1;
    }

    /// <summary>
    /// Only rank "2" changes the toolbar: it sets both GM-account buttons and their separators
    /// visible. Other ranks leave them as InitializeComponent configured them.
    /// </summary>
    private void SetMenu(string lvl) {
      if (lvl.Equals(GENERAL_GM)) {
        this.tssGM31.Visible = true;
        this.tsbGMAdd.Visible = true;
        this.tsbgGMAdd.Visible = true;
        this.tssGM32.Visible = true;
      }
    }

    /// <summary>
    /// The root node has no Tag. Convert.ToInt32 on a null object gives 0, which SeachWindows
    /// ignores. A non-numeric Tag would throw FormatException here.
    /// </summary>
    private void mainTreev_DoubleClick(object sender, EventArgs e) {
      if (mainTreev.SelectedNode != null) {
        this.SeachWindows(Convert.ToInt32(mainTreev.SelectedNode.Tag));
      }
    }
    /// <summary>
    /// The toolbar buttons carry Tags "31" and "32". SeachWindows routes both to the add-GM-account
    /// window, the same one as tree tag 210.
    /// </summary>
    private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
      if (e.ClickedItem != null) {
        this.SeachWindows(Convert.ToInt32(e.ClickedItem.Tag));
      }
    }

    /// <summary>
    /// Dispatches a window code to its child form. Codes 10 and below, from the root and category
    /// nodes, do nothing and leave the current windows as they are. Any larger code first hides
    /// every child, so a code with no matching case leaves the client area empty. Most cases build
    /// a new form, make it the SocketLink delegate, assign it to one or more ProtocolParse parser
    /// slots, and only then call Connect. This method never clears a parser slot that a case leaves
    /// unset.
    /// </summary>
    private void SeachWindows(int num) {
      if (num > 10) {
        // Hides rather than closes. Earlier windows, including instances a case has just replaced,
        // stay as hidden MDI children.
        foreach (Form childForm in this.MdiChildren) {
          childForm.Visible = false;
        }
        switch (num) {
          #region<<<<1数据查询
          // Goods info connects to the GM server. Compare 110, which connects to the game server.
          case 103://物品信息
            this.frmGoods = new Goods();
            ManageTool.SocketLink.Instance.SetLinkDele(this.frmGoods);
            ManageTool.ProtocolParse.Instance.SearchParser = this.frmGoods;
            SocketLink.Instance.Connect(
              VelroRex.Data.DbAccess.Instance.g_GMServerAddress,
              VelroRex.Data.DbAccess.Instance.g_GMPort);
            this.OpenWindows(this.frmGoods);
            break;
          case 110:/*公告记录*/
            this.frmAfficheManages = new frmAfficheManage();
            ManageTool.SocketLink.Instance.SetLinkDele(this.frmAfficheManages);
            // The affiche record form fills the search, GM and login parser slots at once.
            ManageTool.ProtocolParse.Instance.SearchParser = this.frmAfficheManages;
            ManageTool.ProtocolParse.Instance.GMParser = this.frmAfficheManages;
            ManageTool.ProtocolParse.Instance.LoginParser = this.frmAfficheManages;
            SocketLink.Instance.Connect(
              VelroRex.Data.DbAccess.Instance.g_GameServerAddress,
              VelroRex.Data.DbAccess.Instance.g_GamePort);
            this.OpenWindows(this.frmAfficheManages);
            break;
          case 111:/*系统邮件记录*/
            this.frmMillManages = new frmMillManage();
            ManageTool.SocketLink.Instance.SetLinkDele(this.frmMillManages);
            ManageTool.ProtocolParse.Instance.SearchParser = this.frmMillManages;
            SocketLink.Instance.Connect(
              VelroRex.Data.DbAccess.Instance.g_GMServerAddress,
              VelroRex.Data.DbAccess.Instance.g_GMPort);
            this.OpenWindows(this.frmMillManages);
            break;
          case 113:/*玩家信息*/
            this.frmPlayerInfos = new frmPlayerInfo();
            ManageTool.SocketLink.Instance.SetLinkDele(this.frmPlayerInfos);
            ManageTool.ProtocolParse.Instance.GMParser = this.frmPlayerInfos;
            ManageTool.ProtocolParse.Instance.LoginParser = this.frmPlayerInfos;
            ManageTool.ProtocolParse.Instance.SearchParser = this.frmPlayerInfos;
            SocketLink.Instance.Connect(
              VelroRex.Data.DbAccess.Instance.g_GameServerAddress,
              VelroRex.Data.DbAccess.Instance.g_GamePort);
            this.OpenWindows(this.frmPlayerInfos);
            break;
          case 114://玩家信息道具发送
            this.frm_addProperty = new frmAddProperty();
            ManageTool.SocketLink.Instance.SetLinkDele(this.frm_addProperty);
            ManageTool.ProtocolParse.Instance.SearchParser = this.frm_addProperty;
            SocketLink.Instance.Connect(
              VelroRex.Data.DbAccess.Instance.g_GameServerAddress,
              VelroRex.Data.DbAccess.Instance.g_GamePort);
            this.OpenWindows(this.frm_addProperty);
            break;
          // The GM operation record uses the GM server and only the search parser slot.
          case 108://GM操作记录
            this.frmOperates = new frmOperate();
            ManageTool.SocketLink.Instance.SetLinkDele(this.frmOperates);
            ManageTool.ProtocolParse.Instance.SearchParser = this.frmOperates;
            SocketLink.Instance.Connect(
              VelroRex.Data.DbAccess.Instance.g_GMServerAddress,
              VelroRex.Data.DbAccess.Instance.g_GMPort);
            this.OpenWindows(this.frmOperates);
            break ;
          case 238://查询联盟信息
            this.frmSearchGuildInfo = new SearchGuildInfo();
            ManageTool.SocketLink.Instance.SetLinkDele(this.frmSearchGuildInfo);
            ManageTool.ProtocolParse.Instance.SearchParser = this.frmSearchGuildInfo;
            SocketLink.Instance.Connect(
              VelroRex.Data.DbAccess.Instance.g_GameServerAddress,
              VelroRex.Data.DbAccess.Instance.g_GamePort);
            this.OpenWindows(this.frmSearchGuildInfo);
            break ;
          #endregion
          #region<<<<<2数据管理
          // Shows whichever frmPlayerInfos instance the field holds: the one from the last tag-113
          // open, or else the one from construction. It makes no SocketLink or parser change.
          case 201://玩家信息
            this.OpenWindows(this.frmPlayerInfos);
            break;
          case 205://玩家邮件
            this.OpenWindows(this.frmSystemMessages);
            break;
          case 209://投诉
            this.OpenWindows(this.frmComplains);
            break;
          // Affiche editing sets the GM, login and GMDeel parsers but not the search parser, so
          // the search slot keeps the form an earlier case assigned.
          case 207://公告编辑
            this.frmAffiches = new frmAffiche();
            ManageTool.SocketLink.Instance.SetLinkDele(this.frmAffiches);
            ManageTool.ProtocolParse.Instance.GMParser = this.frmAffiches;
            ManageTool.ProtocolParse.Instance.LoginParser = this.frmAffiches;
            ManageTool.ProtocolParse.Instance.GMDeelParser = this.frmAffiches;
            SocketLink.Instance.Connect(
              VelroRex.Data.DbAccess.Instance.g_GameServerAddress,
              VelroRex.Data.DbAccess.Instance.g_GamePort);
            this.OpenWindows(this.frmAffiches);
            break;
          case 208://系统邮件
            this.frmMills = new frmMill();
            ManageTool.SocketLink.Instance.SetLinkDele(this.frmMills);
            ManageTool.ProtocolParse.Instance.GMParser = this.frmMills;
            ManageTool.ProtocolParse.Instance.LoginParser = this.frmMills;
            ManageTool.ProtocolParse.Instance.SearchParser = this.frmMills;
            SocketLink.Instance.Connect(
              VelroRex.Data.DbAccess.Instance.g_GameServerAddress,
              VelroRex.Data.DbAccess.Instance.g_GamePort);
            this.OpenWindows(this.frmMills);
            break;
          // Toolbar tags 31 and 32 fall through to 210, so the high and normal account buttons
          // open the same window on the GM server. Only the GMDeel parser slot is set.
          case 31://高级GM帐号开设 (toolbar)
          case 32://普通GM帐号开设 (toolbar)
          case 210:/*添加GM账号*/
            this.frmAGA = new frmAddGMAccount();
            ManageTool.SocketLink.Instance.SetLinkDele(this.frmAGA);
            ManageTool.ProtocolParse.Instance.GMDeelParser = this.frmAGA;
            SocketLink.Instance.Connect(
              VelroRex.Data.DbAccess.Instance.g_GMServerAddress,
              VelroRex.Data.DbAccess.Instance.g_GMPort);
            this.OpenWindows(this.frmAGA);
            break;
          case 206://查看修改GM权限
            this.frmGMManages = new frmGMManage();
            ManageTool.SocketLink.Instance.SetLinkDele(this.frmGMManages);
            ManageTool.ProtocolParse.Instance.SearchParser = this.frmGMManages;
            SocketLink.Instance.Connect(
              VelroRex.Data.DbAccess.Instance.g_GMServerAddress,
              VelroRex.Data.DbAccess.Instance.g_GMPort);
            this.OpenWindows(this.frmGMManages);
            break;
          case 204://普通
            this.OpenWindows(this.frmGameSpeeds);
            break;
          // The market form takes the GMDeel, GM and login slots and connects to the game server.
          case 203://商城信息管理
            this.frmMarket = new Market();
            ManageTool.SocketLink.Instance.SetLinkDele(this.frmMarket);
            ManageTool.ProtocolParse.Instance.GMDeelParser = this.frmMarket;
            ManageTool.ProtocolParse.Instance.GMParser = this.frmMarket;
            ManageTool.ProtocolParse.Instance.LoginParser = this.frmMarket;
            SocketLink.Instance.Connect(
              VelroRex.Data.DbAccess.Instance.g_GameServerAddress,
              VelroRex.Data.DbAccess.Instance.g_GamePort);
            this.OpenWindows(this.frmMarket);
            break;
          // Codes 231, 232 and 233 set the delegate and search parser but, unlike the other
          // network cases, make no Connect call in this method.
          case 231://查询充值记录
            this.frmRechargeRecord = new RechargeRecord();
            ManageTool.SocketLink.Instance.SetLinkDele(this.frmRechargeRecord);
            ManageTool.ProtocolParse.Instance.SearchParser = this.frmRechargeRecord;
            this.OpenWindows(this.frmRechargeRecord);
            break;
          case 232://查询消费记录
            this.frmBuyRecord = new BuyRecord();
            ManageTool.SocketLink.Instance.SetLinkDele(this.frmBuyRecord);
            ManageTool.ProtocolParse.Instance.SearchParser = this.frmBuyRecord;
            this.OpenWindows(this.frmBuyRecord);
            break;
          case 233://查看玩家游戏信息
            this.frmPlayerGeneralInfo = new PlayerGeneralInfo();
            ManageTool.SocketLink.Instance.SetLinkDele(this.frmPlayerGeneralInfo);
            ManageTool.ProtocolParse.Instance.SearchParser = this.frmPlayerGeneralInfo;
            this.OpenWindows(this.frmPlayerGeneralInfo);
            break;
          case 234://武将召回
            this.frmGeneralCallBack = new GeneralCallBack();
            ManageTool.SocketLink.Instance.SetLinkDele(this.frmGeneralCallBack);
            ManageTool.ProtocolParse.Instance.GMParser = this.frmGeneralCallBack;
            ManageTool.ProtocolParse.Instance.LoginParser = this.frmGeneralCallBack;
            ManageTool.ProtocolParse.Instance.SearchParser = this.frmGeneralCallBack;
            SocketLink.Instance.Connect(
              VelroRex.Data.DbAccess.Instance.g_GameServerAddress,
              VelroRex.Data.DbAccess.Instance.g_GamePort);
            this.OpenWindows(this.frmGeneralCallBack);
            break;
          case 235:/*查询玩家神仙信息*/
            this.frm_banGeneral = new BanGeneral();
            ManageTool.SocketLink.Instance.SetLinkDele(this.frm_banGeneral);
            ManageTool.ProtocolParse.Instance.GMParser = this.frm_banGeneral;
            ManageTool.ProtocolParse.Instance.LoginParser = this.frm_banGeneral;
            SocketLink.Instance.Connect(
              VelroRex.Data.DbAccess.Instance.g_GameServerAddress,
              VelroRex.Data.DbAccess.Instance.g_GamePort);
            this.OpenWindows(this.frm_banGeneral);
            break;
          case 236://查看在线皇帝的信息
            this.frm_EmperorInfo = new OnlineEmperorInfo();
            ManageTool.SocketLink.Instance.SetLinkDele(this.frm_EmperorInfo);
            ManageTool.ProtocolParse.Instance.GMParser = this.frm_EmperorInfo;
            ManageTool.ProtocolParse.Instance.LoginParser = this.frm_EmperorInfo;
            SocketLink.Instance.Connect(
              VelroRex.Data.DbAccess.Instance.g_GameServerAddress,
              VelroRex.Data.DbAccess.Instance.g_GamePort);
            this.OpenWindows(this.frm_EmperorInfo);
            break;
          case 237://GM刷新任务
            this.frm_GMFreshTask = new GMFreshTask();
            ManageTool.SocketLink.Instance.SetLinkDele(this.frm_GMFreshTask);
            ManageTool.ProtocolParse.Instance.GMParser = this.frm_GMFreshTask;
            ManageTool.ProtocolParse.Instance.LoginParser = this.frm_GMFreshTask;
            SocketLink.Instance.Connect(
              VelroRex.Data.DbAccess.Instance.g_GameServerAddress,
              VelroRex.Data.DbAccess.Instance.g_GamePort);
            this.OpenWindows(this.frm_GMFreshTask);
            break;
          #endregion
        }
      }
    }

    /// <summary>
    /// MdiParent is set before Visible, so the form appears inside this window rather than as a
    /// top-level one. Maximized makes it fill the MDI client area beside the docked tree.
    /// </summary>
    private void OpenWindows(Form tfrm) {
      tfrm.MdiParent = this;
      tfrm.WindowState = FormWindowState.Maximized;
      tfrm.Visible = true;
    }

    /// <summary>
    /// Connects to the GM server before sending, since the last window opened may have left
    /// SocketLink on the game server. The logout carries the GM name from GMWork and is sent with
    /// session id 0.
    /// </summary>
    private void frmMain_FormClosing(object sender, FormClosingEventArgs e) {
      ManageTool.SocketLink.Instance.Connect(
              VelroRex.Data.DbAccess.Instance.g_GMServerAddress,
              VelroRex.Data.DbAccess.Instance.g_GMPort);
      ManageTool.SocketLink.Instance.SendMsg(0,
        LoginRequest.SendRequest.OnGMLoginOut(VelroRex.Func.GMWork.Instance.GMName));
    }

    private void toolStripStatusLabel3_Click(object sender, EventArgs e) {
    }
    /// <summary>
    /// Uses DateTime.Now.ToString(), so the format follows the current culture. It replaces the
    /// label's design-time text on the first tick.
    /// </summary>
    private void runTimer_Tick(object sender, EventArgs e) {
      this.toolStripStatusLabel2.Text = DateTime.Now.ToString();
    }
    #region<<<<<IReceiveCallback
    public void OnClose(Int16 sid) {
    }
    /// <summary>
    /// data is the first byte of a len-byte buffer supplied by the caller. fixed pins its address
    /// so Marshal.Copy can read len bytes into a managed array, and ProtocolParse receives that
    /// copy. If the copy fails, the packet is dropped silently. A negative len throws at the array
    /// allocation, outside the try. A len of 0 passes an empty array to Parse. The unsafe block
    /// requires the project to allow unsafe code.
    /// </summary>
    public void OnRecv(Int16 sid, ref byte data, int len) {
      byte[] bytes = new byte[len];
      try {
        unsafe {
          fixed (byte* pData = &data) {
            Marshal.Copy((IntPtr)pData, bytes, 0, len);
          }
        }
      } catch (Exception) {
        return;
      }
      ManageTool.ProtocolParse.Instance.Parse(sid, bytes);
    }

    public void OnConnect(Int16 sid, ref byte Act) {
    }
    /// <summary>
    /// Every failed connect shows this error box; the Act value is not read.
    /// </summary>
    public void OnConnectFailed(ref byte Act) {
      VelroRex.Func.HTBaseFunc.MsgError("Be Disconnectted from ChatServer!");
    }
    public void OnChatInWorldOK(int cimeliaID, int cimeliaConsumeNum,
      Int16 sessionID) {
    }
    public void OnChatInWorldFail(int errCode, string errMsg,
      Int16 sessionID) {
    }
    public void OnChatInLeagueFail(int errCode, string errMsg, Int16 sessionID) {
    }
    public void OnOneChatInLeague(string emperorName, string context,
      Int16 sessionID) {
    }
    public void OnChatInPrivateFail(int errCode, string errMsg,
      Int16 sessionID) {
    }
    public void OnOneChatInPrivate(string emperorName, string context,
      Int16 sessionID) {
    }
    public void OnSendBulletin(DalriTra.PtStringList bulletinList,
      Int16 sessionID) {
    }
    #endregion

    #region Windows Form Designer generated code

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // components holds both timers, which were constructed with it, so disposing it also
      // disposes them.
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.topmenu = new System.Windows.Forms.MenuStrip();
      this.其他ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.工具栏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.目录栏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.状态栏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.tssGM31 = new System.Windows.Forms.ToolStripSeparator();
      this.tsbGMAdd = new System.Windows.Forms.ToolStripButton();
      this.tsbgGMAdd = new System.Windows.Forms.ToolStripButton();
      this.tssGM32 = new System.Windows.Forms.ToolStripSeparator();
      this.statusStrip = new System.Windows.Forms.StatusStrip();
      this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
      this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
      this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
      this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
      this.mainTreev = new System.Windows.Forms.TreeView();
      this.runTimer = new System.Windows.Forms.Timer(this.components);
      this.checkTimer = new System.Windows.Forms.Timer(this.components);
      this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
      this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
      this.topmenu.SuspendLayout();
      this.toolStrip1.SuspendLayout();
      this.statusStrip.SuspendLayout();
      this.SuspendLayout();
      // 
      // topmenu
      // 
      this.topmenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.其他ToolStripMenuItem});
      this.topmenu.Location = new System.Drawing.Point(0, 0);
      this.topmenu.Name = "topmenu";
      this.topmenu.Size = new System.Drawing.Size(942, 24);
      this.topmenu.TabIndex = 1;
      this.topmenu.Text = "menuStrip1";
      // 
      // 其他ToolStripMenuItem
      // 
      this.其他ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设置ToolStripMenuItem,
            this.关于ToolStripMenuItem,
            this.退出ToolStripMenuItem});
      this.其他ToolStripMenuItem.Name = "其他ToolStripMenuItem";
      this.其他ToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
      this.其他ToolStripMenuItem.Text = "other";
      // 
      // 设置ToolStripMenuItem
      // 
      this.设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.工具栏ToolStripMenuItem,
            this.目录栏ToolStripMenuItem,
            this.状态栏ToolStripMenuItem});
      this.设置ToolStripMenuItem.Name = "设置ToolStripMenuItem";
      this.设置ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
      this.设置ToolStripMenuItem.Text = "setting";
      // 
      // 工具栏ToolStripMenuItem
      // 
      this.工具栏ToolStripMenuItem.Checked = true;
      this.工具栏ToolStripMenuItem.CheckOnClick = true;
      this.工具栏ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
      this.工具栏ToolStripMenuItem.Name = "工具栏ToolStripMenuItem";
      this.工具栏ToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
      this.工具栏ToolStripMenuItem.Text = "tool";
      // 
      // 目录栏ToolStripMenuItem
      // 
      this.目录栏ToolStripMenuItem.Checked = true;
      this.目录栏ToolStripMenuItem.CheckOnClick = true;
      this.目录栏ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
      this.目录栏ToolStripMenuItem.Name = "目录栏ToolStripMenuItem";
      this.目录栏ToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
      this.目录栏ToolStripMenuItem.Text = "menu";
      // 
      // 状态栏ToolStripMenuItem
      // 
      this.状态栏ToolStripMenuItem.Checked = true;
      this.状态栏ToolStripMenuItem.CheckOnClick = true;
      this.状态栏ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
      this.状态栏ToolStripMenuItem.Name = "状态栏ToolStripMenuItem";
      this.状态栏ToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
      this.状态栏ToolStripMenuItem.Text = "states";
      // 
      // 关于ToolStripMenuItem
      // 
      this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
      this.关于ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
      this.关于ToolStripMenuItem.Text = "about";
      // 
      // 退出ToolStripMenuItem
      // 
      this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
      this.退出ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
      this.退出ToolStripMenuItem.Text = "quit";
      // 
      // toolStrip1
      // 
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssGM31,
            this.tsbGMAdd,
            this.tsbgGMAdd,
            this.tssGM32});
      this.toolStrip1.Location = new System.Drawing.Point(0, 24);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Size = new System.Drawing.Size(942, 39);
      this.toolStrip1.TabIndex = 2;
      this.toolStrip1.Text = "toolStrip1";
      this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
      // 
      // tssGM31
      // 
      this.tssGM31.Name = "tssGM31";
      this.tssGM31.Size = new System.Drawing.Size(6, 39);
      // 
      // tsbGMAdd
      // 
      this.tsbGMAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbGMAdd.Image = global::VelroRex.Properties.Resources.group;
      this.tsbGMAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tsbGMAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbGMAdd.Name = "tsbGMAdd";
      this.tsbGMAdd.Size = new System.Drawing.Size(36, 36);
      this.tsbGMAdd.Tag = "31";
      this.tsbGMAdd.Text = "create high Level GM account";
      this.tsbGMAdd.ToolTipText = "高级GM帐号开设";
      // 
      // tsbgGMAdd
      // 
      this.tsbgGMAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbgGMAdd.Image = global::VelroRex.Properties.Resources.homenet;
      this.tsbgGMAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tsbgGMAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbgGMAdd.Name = "tsbgGMAdd";
      this.tsbgGMAdd.Size = new System.Drawing.Size(36, 36);
      this.tsbgGMAdd.Tag = "32";
      this.tsbgGMAdd.Text = "create normal GM account";
      this.tsbgGMAdd.ToolTipText = "普通GM帐号开设";
      // 
      // tssGM32
      // 
      this.tssGM32.Name = "tssGM32";
      this.tssGM32.Size = new System.Drawing.Size(6, 39);
      // 
      // statusStrip
      // 
      this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel5,
            this.toolStripStatusLabel6});
      this.statusStrip.Location = new System.Drawing.Point(0, 626);
      this.statusStrip.Name = "statusStrip";
      this.statusStrip.Size = new System.Drawing.Size(942, 22);
      this.statusStrip.TabIndex = 5;
      this.statusStrip.Text = "statusStrip1";
      // 
      // toolStripStatusLabel1
      // 
      this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
      this.toolStripStatusLabel1.Size = new System.Drawing.Size(95, 17);
      this.toolStripStatusLabel1.Text = "current time:  ";
      // 
      // toolStripStatusLabel2
      // 
      this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
      this.toolStripStatusLabel2.Size = new System.Drawing.Size(107, 17);
      this.toolStripStatusLabel2.Text = "2009-01-20  14:03";
      // 
      // toolStripStatusLabel3
      // 
      this.toolStripStatusLabel3.Margin = new System.Windows.Forms.Padding(30, 3, 0, 2);
      this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
      this.toolStripStatusLabel3.Size = new System.Drawing.Size(71, 17);
      this.toolStripStatusLabel3.Text = "current GM:";
      // 
      // toolStripStatusLabel4
      // 
      this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
      this.toolStripStatusLabel4.Size = new System.Drawing.Size(0, 17);
      // 
      // mainTreev
      // 
      this.mainTreev.Dock = System.Windows.Forms.DockStyle.Left;
      this.mainTreev.Location = new System.Drawing.Point(0, 63);
      this.mainTreev.Name = "mainTreev";
      this.mainTreev.Size = new System.Drawing.Size(200, 563);
      this.mainTreev.TabIndex = 6;
      this.mainTreev.DoubleClick += new System.EventHandler(this.mainTreev_DoubleClick);
      // 
      // runTimer
      // 
      this.runTimer.Interval = 1000;
      this.runTimer.Tick += new System.EventHandler(this.runTimer_Tick);
      // 
      // checkTimer
      // 
      this.checkTimer.Interval = 15000;
      // 
      // toolStripStatusLabel5
      // 
      this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
      this.toolStripStatusLabel5.Size = new System.Drawing.Size(119, 17);
      this.toolStripStatusLabel5.Text = "Current ServerName:";
      // 
      // toolStripStatusLabel6
      // 
      this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
      this.toolStripStatusLabel6.Size = new System.Drawing.Size(0, 17);
      // 
      // frmMain
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(942, 648);
      this.Controls.Add(this.mainTreev);
      this.Controls.Add(this.toolStrip1);
      this.Controls.Add(this.statusStrip);
      this.Controls.Add(this.topmenu);
      this.DoubleBuffered = true;
      this.IsMdiContainer = true;
      this.MainMenuStrip = this.topmenu;
      this.Name = "frmMain";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "GM tool-1014";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
      this.Load += new System.EventHandler(this.frmMain_Load);
      this.topmenu.ResumeLayout(false);
      this.topmenu.PerformLayout();
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.statusStrip.ResumeLayout(false);
      this.statusStrip.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    private MenuStrip topmenu;
    private ToolStripMenuItem 其他ToolStripMenuItem;
    private ToolStripMenuItem 设置ToolStripMenuItem;
    private ToolStripMenuItem 工具栏ToolStripMenuItem;
    private ToolStripMenuItem 目录栏ToolStripMenuItem;
    private ToolStripMenuItem 状态栏ToolStripMenuItem;
    private ToolStripMenuItem 关于ToolStripMenuItem;
    private ToolStripMenuItem 退出ToolStripMenuItem;
    private ToolStrip toolStrip1;
    /// <summary>
    /// Toolbar button tagged "31"; SeachWindows maps it to the add-GM-account window.
    /// </summary>
    private ToolStripButton tsbGMAdd;
    private StatusStrip statusStrip;
    private ToolStripStatusLabel toolStripStatusLabel1;
    /// <summary>
    /// Clock label, rewritten on every runTimer tick.
    /// </summary>
    private ToolStripStatusLabel toolStripStatusLabel2;
    /// <summary>
    /// Navigation tree, docked left and filled once in frmMain_Load. Its leaf Tags drive
    /// SeachWindows.
    /// </summary>
    private TreeView mainTreev;
    private ToolStripSeparator tssGM31;
    private ToolStripSeparator tssGM32;
    private Timer runTimer;
    private Timer checkTimer;
    /// <summary>
    /// Toolbar button tagged "32"; along with tsbGMAdd, it reaches SeachWindows through
    /// toolStrip1_ItemClicked.
    /// </summary>
    private ToolStripButton tsbgGMAdd;
    private IContainer components;
    private ToolStripStatusLabel toolStripStatusLabel3;
    /// <summary>
    /// Shows the GM name from GMWork, set on load.
    /// </summary>
    private ToolStripStatusLabel toolStripStatusLabel4;
    private ToolStripStatusLabel toolStripStatusLabel5;
    /// <summary>
    /// Shows the server name from GMWork, set on load.
    /// </summary>
    private ToolStripStatusLabel toolStripStatusLabel6;
  }
}
