/*
 * A Windows Forms window that lets a GM look up one ruler's armies on the game server and send a
 * normal or forced recall for a chosen army. The form implements the socket-link callbacks and the
 * protocol reply callbacks itself. When the connection opens it logs in with stored GM
 * credentials, and OnPlayerLoginOK saves the session and enables searching. A search sends an
 * operation-log record and then an army query, and OnGmQueryArmyOK fills a DataTable that is bound
 * to the grid. A row click picks the army ID, and the recall buttons log the action and send the
 * recall. Each button is enabled only when its request has what it needs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DalriTra;
using FengShenProtocolClient;
using GmProtocolClient;
using ManageTool;
using VelroRex.Data;
using VelroRex.Func;
using GmRequest = GmProtocolClient.GmRequest;
using LoginRequest = FengShenProtocolClient.LoginRequest;
using SearchRequest = FengShenProtocolClient.SearchRequest;

namespace VelroRex
{
    public class GeneralCallBack : Form, ILinkDele, GmProtocolClient.GmCallback.IReceiveCallback, FengShenProtocolClient.LoginCallback.IReceiveCallback, FengShenProtocolClient.SearchCallback.IReceiveCallback
    {
        /// <summary>
        /// These public statics are shared by every instance of the form. InitLanguage overwrites
        /// each of them from the shared language list on every construction, so the literals here
        /// are only starting values. They serve three purposes: grid column names, the texts
        /// written into the task and status cells, and the operation types recorded in the GM log.
        /// </summary>
        public static string OPERATERTYPE = "查看玩家军队信息";
        public static string WUJIANGBIANHAO = "编号";
        public static string JIANGLING0 = "将领0";
        public static string JIANGLING1 = "将领1";
        public static string JIANGLING2 = "将领2";
        public static string JIANGLING3 = "将领3";
        public static string JIANGLING4 = "将领4";
        public static string RENWU = "任务";
        public static string JLZHUANGTAI = "状态";
        public static string RENWUQIONGSJ = "任务启动时间";
        public static string SHENGYUSHIJIAN = "任务时间消耗剩余时间";
        public static string QIANGZHIZHAOHUI = "武将强制召回";
        public static string PAIQIAN = "派遣";
        public static string TANSUO = "探索";
        public static string KONGXIAN = "空闲";
        public static string ZHANLING = "占领/奴役";
        public static string BUDUIQIYI = "起义";
        public static string LIUDUO = "掠夺";
        public static string ZHENCHA = "侦察";
        public static string YUNSHU = "运输";
        public static string DIAOBING = "调兵";
        public static string JIESAN = "解散";
        public static string ZHANDOU = "战斗";
        public static string CAIJI = "采集";
        public static string QIANWANG = "前往";
        public static string BUDUIZHUZHA = "驻扎";
        public static string BUDUIFANHUI = "返回";
        public static string JUNZHUMING = "君主名：";
        public static string CHAXUNWUJIANG = "查　询";
        public static string ZHAOHUIWUJIANG = "召　回";
        public static string QIANGXINGZHAOHUI = "强行召回";
        public static string WUJIANGZHAOHUI = "武将召回";
        private System.ComponentModel.IContainer components;
        private Label label1;
        private TextBox tbEmperorName;
        private Button btnSearch;
        private DataGridView dataGridView1;
        private Button btnCallBack;
        private Button btnCallBackNow;
        private bool m_bHadSearch = false;
        /// <summary>
        /// Table built from the latest successful army query and bound to the grid. Each reply
        /// replaces it with a new table, so no rows carry over between rulers.
        /// </summary>
        private DataTable m_ArmyTable;
        /// <summary>
        /// Grid row of the last cell click, or -1 for a header click. It starts at -1 and is only
        /// read inside the click handler.
        /// </summary>
        private int m_iRowIndex = -1;
        /// <summary>
        /// Army ID of the last data row clicked. Stays "" until a row is clicked, is "" again from
        /// each search, and the recall handlers refuse to send while it is "".
        /// </summary>
        private string m_strArmyID = "";

        /// <summary>
        /// InitLanguage runs before the controls are built, so the statics already hold localized
        /// texts before any handler can use them. The recall button is kept disabled until a row is
        /// clicked.
        /// </summary>
        public GeneralCallBack()
        {
            this.InitLanguage();
            this.InitializeComponent();
            this.btnCallBack.Enabled = false;
        }

        /// <summary>
        /// Copies fixed positions of DbAccess.Instance.m_languageList into the statics. The list
        /// must reach every index used here, or the indexer throws and the form cannot be
        /// constructed. Because the fields are static, a second form of this type rewrites the same
        /// values again.
        /// </summary>
        private void InitLanguage()
        {
            JUNZHUMING = DbAccess.Instance.m_languageList[248];
            CHAXUNWUJIANG = DbAccess.Instance.m_languageList[249];
            ZHAOHUIWUJIANG = DbAccess.Instance.m_languageList[250];
            QIANGXINGZHAOHUI = DbAccess.Instance.m_languageList[251];
            WUJIANGZHAOHUI = DbAccess.Instance.m_languageList[252];
            OPERATERTYPE = DbAccess.Instance.m_languageList[253];
            WUJIANGBIANHAO = DbAccess.Instance.m_languageList[254];
            JIANGLING0 = DbAccess.Instance.m_languageList[255];
            JIANGLING1 = DbAccess.Instance.m_languageList[256];
            JIANGLING2 = DbAccess.Instance.m_languageList[257];
            JIANGLING3 = DbAccess.Instance.m_languageList[258];
            JIANGLING4 = DbAccess.Instance.m_languageList[259];
            RENWU = DbAccess.Instance.m_languageList[260];
            JLZHUANGTAI = DbAccess.Instance.m_languageList[261];
            RENWUQIONGSJ = DbAccess.Instance.m_languageList[262];
            SHENGYUSHIJIAN = DbAccess.Instance.m_languageList[263];
            QIANGZHIZHAOHUI = DbAccess.Instance.m_languageList[264];
            PAIQIAN = DbAccess.Instance.m_languageList[265];
            TANSUO = DbAccess.Instance.m_languageList[266];
            KONGXIAN = DbAccess.Instance.m_languageList[267];
            ZHANLING = DbAccess.Instance.m_languageList[268];
            BUDUIQIYI = DbAccess.Instance.m_languageList[269];
            LIUDUO = DbAccess.Instance.m_languageList[270];
            ZHENCHA = DbAccess.Instance.m_languageList[271];
            YUNSHU = DbAccess.Instance.m_languageList[272];
            DIAOBING = DbAccess.Instance.m_languageList[273];
            JIESAN = DbAccess.Instance.m_languageList[274];
            ZHANDOU = DbAccess.Instance.m_languageList[275];
            CAIJI = DbAccess.Instance.m_languageList[276];
            QIANWANG = DbAccess.Instance.m_languageList[277];
            BUDUIZHUZHA = DbAccess.Instance.m_languageList[278];
            BUDUIFANHUI = DbAccess.Instance.m_languageList[279];
        }

        /// <summary>
        /// Disables search until a reply arrives. Only OnGmQueryArmyOK and OnGmQueryArmyFail turn
        /// it back on, so if no reply comes, search stays off. The check only rejects a truly empty
        /// box, so a name made of spaces is still sent. int.Parse throws if GMWork.Instance.GMLvl
        /// is not a whole number, and that happens before anything is sent.
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            this.btnSearch.Enabled = false;
            if (this.tbEmperorName.Text != string.Empty)
            {
                OperateInfos param;
                param = new OperateInfos();
                param.m_iLevel = int.Parse(GMWork.Instance.GMLvl);
                param.m_strGMName = GMWork.Instance.GMName;
                param.OperaterType = OPERATERTYPE;
                param.OperaterTarget = this.tbEmperorName.Text;
                param.OperaterParam = this.tbEmperorName.Text;
                param.OperaterTime = "0001-01-01 00:00:00";
                // The army chosen from the previous ruler's rows is dropped, so a recall needs a
                // row click after this search.
                this.m_strArmyID = "";
                this.btnCallBack.Enabled = false;
                this.btnCallBackNow.Enabled = false;
                // The operation record goes out on session 0 first. The query then uses the
                // session that OnPlayerLoginOK stored, so the two messages travel on different
                // sessions.
                SocketLink.Instance.SendMsg(0, SearchRequest.SendRequest.OnAddGMOperate(param));
                SocketLink.Instance.SendMsg(PlayerManager.Instance.SessionID, GmRequest.SendRequest.OnGmQueryArmy(this.tbEmperorName.Text));
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("please input emperor name!");
                this.btnSearch.Enabled = true;
            }
        }

        /// <summary>
        /// The grid does not allow added rows, so every RowIndex of 0 or more is a real army row.
        /// Cell 0 is the ID column, because it is the first column added to the bound table. Any
        /// cell in a row selects that row's army. For example, clicking the status cell of row 2
        /// still reads row 2's ID.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.m_iRowIndex = e.RowIndex;
            if (this.m_iRowIndex > -1)
            {
                this.m_strArmyID = this.dataGridView1.Rows[this.m_iRowIndex].Cells[0].Value.ToString();
                this.btnCallBack.Enabled = true;
                this.btnCallBackNow.Enabled = true;
            }
            else
            {
                this.btnCallBack.Enabled = false;
                this.btnCallBackNow.Enabled = false;
            }
        }

        /// <summary>
        /// This handler, and every other interface handler below with an empty body, ignores its
        /// event. Only the receive, connect, connect-failure, login, army query and army recall
        /// callbacks do any work on this form.
        /// </summary>
        public void OnSendBulletinList(PtBulletinList bulletinList, System.Int16 sessionID)
        {
        }

        public void OnSendBulletinOK(PtBulletinInfo bulletin, System.Int16 sessionID)
        {
        }

        public void OnSendBulletinFail(int errCode, string errMsg, System.Int16 sessionID)
        {
        }

        public void OnRemoveBulletinOK(int bulletinID, System.Int16 sessionID)
        {
        }

        public void OnRemoveBulletinFail(int errCode, string errMsg, int bulletinID, System.Int16 sessionID)
        {
        }

        public void OnSendInstantBulletinOK(System.Int16 sessionID)
        {
        }

        public void OnSendInstantBulletinFail(int errCode, string errMsg, System.Int16 sessionID)
        {
        }

        public void OnForbidChatOK(string emperorName, int forbidMinutes, System.Int16 sessionID)
        {
        }

        public void OnForbidedChat(int forbidMinutes, System.Int16 sessionID)
        {
        }

        public void OnForbidChatFail(
            int errCode, string errMsg, string emperorName, int forbidMinutes, System.Int16 sessionID)
        {
        }

        public void OnCancelForbidChatOK(string emperorName, System.Int16 sessionID)
        {
        }

        public void OnCancelForbidChatFail(int errCode, string errMsg, string emperorName, System.Int16 sessionID)
        {
        }

        public void OnClose(System.Int16 sid)
        {
        }

        /// <summary>
        /// Copies len bytes, starting at the referenced byte of the caller's buffer, into a new
        /// managed array, then hands that array and the session to the shared protocol parser. The
        /// byte is pinned during the copy so the address stays valid. If the copy throws, the whole
        /// packet is dropped without parsing. A len of 0 still passes an empty array to Parse.
        /// </summary>
        public void OnRecv(System.Int16 sid, ref System.Byte data, int len)
        {
            unsafe
            {
                System.Byte[] Data = new System.Byte[len];
                try
                {
                    fixed (System.Byte* ptr1 = &data)
                    {
                        System.Runtime.InteropServices.Marshal.Copy(
                            (System.IntPtr)ptr1, Data, 0, len);
                    }
                }
                catch (System.Exception)
                {
                    return;
                }
                ManageTool.ProtocolParse.Instance.Parse(sid, Data);
            }
        }

        /// <summary>
        /// Logs in as soon as the connection opens, using the GM player name and password kept in
        /// DbAccess. The login reply decides whether searching becomes possible.
        /// </summary>
        public void OnConnect(System.Int16 sid, ref byte Act)
        {
            SocketLink.Instance.SendMsg(sid,
                                        LoginRequest.SendRequest.OnPlayerLogin(DbAccess.Instance.g_strGMPlayerName,
                                                                               DbAccess.Instance.g_strGMPlayerPass, 1));
        }

        /// <summary>
        /// Only shows a message. The search button stays disabled because no login follows.
        /// </summary>
        public void OnConnectFailed(ref System.Byte Act)
        {
            System.Windows.Forms.MessageBox.Show("connect Game Server fail!");
        }

        public void OnGMLoginOK(int GMLevel, System.Int16 sessionID)
        {
        }

        public void OnGMLoginFail(string EMS, System.Int16 sessionID)
        {
        }

        public void OnVerifyLoginName(string loginName, int result, System.Int16 sessionID)
        {
        }

        public void OnPlayerRegisterOK(string loginName, System.Int16 sessionID)
        {
        }

        public void OnPlayerRegisterFail(int errCode, string errMsg, string loginName, System.Int16 sessionID)
        {
        }

        /// <summary>
        /// The session ID stored here is the one every army query and recall message is sent on.
        /// Searching becomes possible only from this point.
        /// </summary>
        public void OnPlayerLoginOK(PtPlayerInfo playerInfo, string chatServerAddress, int chatServerPort,
                                    string serverTime, System.Int16 sessionID)
        {
            PlayerManager.Instance.SessionID = sessionID;
            PlayerManager.Instance.LoginedPlayer = playerInfo;
            this.btnSearch.Enabled = true;
        }

        /// <summary>
        /// Shows a message and leaves search disabled. No new login is attempted from this handler.
        /// </summary>
        public void OnPlayerLoginFail(int errCode, string errMsg, string loginName, System.Int16 sessionID)
        {
            System.Windows.Forms.MessageBox.Show("Login fail,please try again!");
        }

        public void NeedInitEmperor(System.Byte initType, string emperorName, System.Byte gender, int icon,
                                    System.Byte camp, string flagName, PtAreaList areaList, System.Int16 sessionID)
        {
        }

        public void OnInitEmperorOK(System.Int16 sessionID)
        {
        }

        public void OnInitEmperorFail(int errCode, string errMsg, System.Int16 sessionID)
        {
        }

        public void RefreshEmperorAndCityList(PtEmperorInfo emperor, PtCityList cityList, System.Int16 sessionID)
        {
        }

        public void OnSearchPlayerInfoOK(PlayerInfos the_PlayerInfo, System.Int16 sessionID)
        {
        }

        public void OnSearchPlayerInfoFail(string the_Mession, System.Int16 sessionID)
        {
        }

        public void OnSearchBulletinListOK(
            BulletinInfoList the_BulletinList, BulletinInfoList the_LoopBulletinList, System.Int16 sessionID)
        {
        }

        public void OnSearchBulletinListFail(string Reason, System.Int16 sessionID)
        {
        }

        public void OnSearchGoodsListOK(GoodsInfoList the_GoodsList, System.Int16 sessionID)
        {
        }

        public void OnSearchNamedListOK(NamedInfoList the_NamedList, System.Int16 sessionID)
        {
        }

        public void OnUpdatePriceOK(System.Int16 sessionID)
        {
        }

        public void OnUpdatePriceFail(string Reason, System.Int16 sessionID)
        {
        }

        public void OnUpdatePlayerGoodsInfoOK(System.Int16 sessionID)
        {
        }

        public void OnUpdatePlayerGoodsInfoFail(string Reason, System.Int16 sessionID)
        {
        }

        public void OnGetServerShutDownTimeOK(string shutdownTime, int leftSeconds, System.Int16 sessionID)
        {
        }

        public void OnSetServerShutDownTimeOK(string shutdownTime, int leftSeconds, System.Int16 sessionID)
        {
        }

        public void OnSetServerShutDownTimeFail(int errCode, string errMsg, string shutdownTime, System.Int16 sessionID)
        {
        }

        public void GMSendMailResult(int Result, System.Int16 sessionID)
        {
        }

        public void OnKickOffOK(string emperorName, System.Int16 sessionID)
        {
        }

        public void OnKickedOff(System.Int16 sessionID)
        {
        }

        public void OnKickOffFail(int errCode, string errMsg, string emperorName, System.Int16 sessionID)
        {
        }

        public void OnAddSystemMailOK(System.Int16 sessionID)
        {
        }

        public void OnAddSystemMailFail(string Reason, System.Int16 sessionID)
        {
        }

        public void OnSearchSystemMailOK(MailInfoList the_MailInfoList, System.Int16 sessionID)
        {
        }

        public void OnSearchGMListOK(GMInfoList the_GMList, System.Int16 sessionID)
        {
        }

        public void OnBlockUserOK(System.Int16 sessionID)
        {
        }

        public void OnBlockUserFail(string Reason, System.Int16 sessionID)
        {
        }

        public void OnAddOperateRecordOK(System.Int16 sessionID)
        {
        }

        public void OnAddOperateRecordFail(string Reason, System.Int16 sessionID)
        {
        }

        public void OnGetOperateRecordOK(OperateInfoList the_OperateRecordList, System.Int16 sessionID)
        {
        }

        public void OnUpdateLevelOK(GMInfoList the_GMList, System.Int16 sessionID)
        {
        }

        public void OnUpdateLevelFail(string Reason, System.Int16 sessionID)
        {
        }

        public void OnDeleteOK(GMInfoList the_GMList, System.Int16 sessionID)
        {
        }

        public void OnDeleteFail(string Reason, System.Int16 sessionID)
        {
        }

        public void OnStopBlockUserOK(System.Int16 sessionID)
        {
        }

        public void OnStopBlockUserFail(string Reason, System.Int16 sessionID)
        {
        }

        public void OnDeleteMailOK(MailInfoList the_MailList, System.Int16 sessionID)
        {
        }

        public void OnDeleteMailFail(string Reason, System.Int16 sessionID)
        {
        }

        public void OnGetRechageRecord(RechargeRecordList the_RechargeRecordList, System.Int16 sessionID)
        {
        }

        public void OnGetPlayerBuyRecord(PlayerBuyInfoList the_PlayerBuyRecordList, System.Int16 sessionID)
        {
        }

        public void OnGetPlayerAllInfoRecord(PlayerAllInfo the_PlayerAllInfo, System.Int16 sessionID)
        {
        }

        public void OnGetPlayerAllInfoRecordFail(System.Int16 sessionID)
        {
        }

        /// <summary>
        /// Builds a fresh table with ten columns: the army ID, five general slots, task, status and
        /// start time as strings, and the remaining time typed as Int32. It then adds one row per
        /// army in list order and binds the table to the grid. An empty army list binds a table
        /// with headers and no rows.
        /// </summary>
        public void OnGmQueryArmyOK(string emperorName, PtArmyList armyList, System.Int16 sessionID)
        {
            m_ArmyTable = new DataTable("ArmyTable");
            // Column names are the localized statics. Two equal texts make Columns.Add throw
            // DuplicateNameException. An empty string gets a default name from the DataTable, so
            // rows must address the columns through the same statics, or, for the five general
            // columns after the ID, by position.
            m_ArmyTable.Columns.Add(WUJIANGBIANHAO, System.Type.GetType("System.String"));
            m_ArmyTable.Columns.Add(JIANGLING0, System.Type.GetType("System.String"));
            m_ArmyTable.Columns.Add(JIANGLING1, System.Type.GetType("System.String"));
            m_ArmyTable.Columns.Add(JIANGLING2, System.Type.GetType("System.String"));
            m_ArmyTable.Columns.Add(JIANGLING3, System.Type.GetType("System.String"));
            m_ArmyTable.Columns.Add(JIANGLING4, System.Type.GetType("System.String"));
            m_ArmyTable.Columns.Add(RENWU, System.Type.GetType("System.String"));
            m_ArmyTable.Columns.Add(JLZHUANGTAI, System.Type.GetType("System.String"));
            m_ArmyTable.Columns.Add(RENWUQIONGSJ, System.Type.GetType("System.String"));
            m_ArmyTable.Columns.Add(SHENGYUSHIJIAN, System.Type.GetType("System.Int32"));
            for (int i = 0; i < armyList.Count; i++)
            {
                PtArmyInfo army = (PtArmyInfo)armyList[i];
                DataRow dr = m_ArmyTable.NewRow();
                dr[WUJIANGBIANHAO] = army.ArmyID;
                string curColumn = "将领";
                int indexGeneral = 0;
                // Generals go into columns 1 onward in list order, and the second loop pads the
                // remaining slots up to five with empty strings. For example, with two generals,
                // columns 1 and 2 get their show names and columns 3 to 5 get "".
                for (; indexGeneral < army.GeneralLeadList.Count; indexGeneral++)
                {
                    curColumn = m_ArmyTable.Columns[1 + indexGeneral].ColumnName;
                    PtArmyGeneralLeadInfo gen = (PtArmyGeneralLeadInfo)army.GeneralLeadList[indexGeneral];
                    dr[curColumn] = gen.GeneralShowName;
                }
                for (; indexGeneral < 5; indexGeneral++)
                {
                    curColumn = m_ArmyTable.Columns[1 + indexGeneral].ColumnName;
                    dr[curColumn] = "";
                }
                // A task not listed here hits the default and leaves the task cell unset, so it
                // shows as empty in the grid. The status switch below treats unlisted statuses the
                // same way.
                switch (army.Task)
                {
                    case EnumArmyTask.Dispatch:
                        dr[RENWU] = PAIQIAN;
                        break;
                    case EnumArmyTask.Explore:
                        dr[RENWU] = TANSUO;
                        break;
                    case EnumArmyTask.Idle:
                        dr[RENWU] = KONGXIAN;
                        break;
                    case EnumArmyTask.Occupy:
                        dr[RENWU] = ZHANLING;
                        break;
                    case EnumArmyTask.Revolt:
                        dr[RENWU] = BUDUIQIYI;
                        break;
                    case EnumArmyTask.Rob:
                        dr[RENWU] = LIUDUO;
                        break;
                    case EnumArmyTask.Spy:
                        dr[RENWU] = ZHENCHA;
                        break;
                    case EnumArmyTask.Transit:
                        dr[RENWU] = YUNSHU;
                        break;
                    case EnumArmyTask.Translate:
                        dr[RENWU] = DIAOBING;
                        break;
                    default:
                        break;
                }
                switch (army.Status)
                {
                    case EnumArmyStatus.Disband:
                        dr[JLZHUANGTAI] = JIESAN;
                        break;
                    case EnumArmyStatus.Fight:
                        dr[JLZHUANGTAI] = ZHANDOU;
                        break;
                    case EnumArmyStatus.Gather:
                        dr[JLZHUANGTAI] = CAIJI;
                        break;
                    case EnumArmyStatus.GoUpTo:
                        dr[JLZHUANGTAI] = QIANWANG;
                        break;
                    case EnumArmyStatus.Residence:
                        dr[JLZHUANGTAI] = BUDUIZHUZHA;
                        break;
                    case EnumArmyStatus.Return:
                        dr[JLZHUANGTAI] = BUDUIFANHUI;
                        break;
                    default:
                        break;
                }
                // Start time and remaining time are stored exactly as the server sent them, with
                // no formatting.
                dr[RENWUQIONGSJ] = army.TaskStartTime;
                dr[SHENGYUSHIJIAN] = army.TaskTimeSpendLeft;
                m_ArmyTable.Rows.Add(dr);
            }
            // Rebinding replaces the rows. m_strArmyID was cleared by btnSearch_Click, while
            // m_iRowIndex keeps its old value until the next row click.
            this.dataGridView1.DataSource = m_ArmyTable;
            // Re-enabling here is what closes the round trip started by btnSearch_Click.
            this.btnSearch.Enabled = true;
        }

        /// <summary>
        /// Shows the server's message and re-enables search, but leaves the grid bound to the
        /// previous table. A click on those old rows can therefore select an army from the earlier
        /// search again.
        /// </summary>
        public void OnGmQueryArmyFail(int errCode, string errMsg, string emperorName, System.Int16 sessionID)
        {
            System.Windows.Forms.MessageBox.Show(errMsg);
            this.btnSearch.Enabled = true;
        }

        /// <summary>
        /// Neither result handler re-enables the recall buttons. Another recall needs a new row
        /// click, which turns them back on and reuses or replaces the stored army ID.
        /// </summary>
        public void OnGmCallbackArmyOK(string armyID, System.Int16 sessionID)
        {
            System.Windows.Forms.MessageBox.Show("Call Back Success!");
        }

        public void OnGmCallbackArmyFail(int errCode, string errMsg, string armyID, System.Int16 sessionID)
        {
            // The error text comes straight from the server reply.
            System.Windows.Forms.MessageBox.Show(errMsg);
        }

        public void OnGmCallbackGeneralOK(string emperorName, string generalName, System.Int16 sessionID)
        {
        }

        public void OnGmCallbackGeneralFail(
            int errCode, string errMsg, string emperorName, string generalName, System.Int16 sessionID)
        {
        }

        public void OnGetUserInfoListRecordOK(int the_AllUserNum, UserInfoList the_UserInfoList, System.Int16 sessionID)
        {
        }

        public void OnGetUserInfoListRecordFail(System.Int16 sessionID)
        {
        }

        public void OnGetPlayerDistributeInfoOK(
            PlayerLeagueContributeList the_PlayerDistributeInfo, System.Int16 sessionID)
        {
        }

        public void OnGetPlayerDistributeInfoFaild(string errMsg, System.Int16 sessionID)
        {
        }

        public void OnReloadGoodsOK(System.Int16 sessionID)
        {
        }

        public void OnReloadGoodsFail(int errCode, string errMsg, System.Int16 sessionID)
        {
        }

        public void OnReloadDirtyWordsOK(System.Int16 sessionID)
        {
        }

        public void OnReloadDirtyWordsFail(int errCode, string errMsg, System.Int16 sessionID)
        {
        }

        public void OnGetPlayerUserInfoListOK(int the_Length, PlayerUserInfoList the_PlayerUserInfoList,
                                              System.Int16 sessionID)
        {
        }

        public void OnGetPlayerUserInfoListFail(string the_MSG, System.Int16 sessionID)
        {
        }

        public void OnGmQueryGeneralOK(string emperorName, PtGeneralList generalList, System.Int16 sessionID)
        {
        }

        public void OnGmQueryGeneralFail(int errCode, string errMsg, string emperorName, System.Int16 sessionID)
        {
        }

        public void OnGmQueryEmperorOK(PtEmperorInfoV2 emperor, PtCityListV2 cityList, System.Int16 sessionID)
        {
        }

        public void OnGmQueryEmperorFail(int errCode, string errMsg, string emperorName, System.Int16 sessionID)
        {
        }

        public void OnGMChangePlayerCityNameFail(int errCode, string errMsg, System.Int16 sessionID)
        {
        }

        public void OnGMChangePlayerCityNameOK(System.Int16 sessionID)
        {
        }

        public void OnGMChangePlayerFlagNameFail(int errCode, string errMsg, System.Int16 sessionID)
        {
        }

        public void OnGMChangePlayerFlagNameOK(System.Int16 sessionID)
        {
        }

        public void OnGMChangeGeneralShowNameFail(int errCode, string errMsg, System.Int16 sessionID)
        {
        }

        public void OnGMChangeGeneralShowNameOK(System.Int16 sessionID)
        {
        }

        public void OnGmUpdateQuestOK(System.Int16 sessionID)
        {
        }

        public void OnGmUpdateQuestFail(int errCode, string errMsg, System.Int16 sessionID)
        {
        }

        public void OnDeleteMailByTitelOK(System.Int16 sessionID)
        {
        }

        public void OnDeleteMailByTitelFail(string Reason, System.Int16 sessionID)
        {
        }

        public void GetBuyByBisniesListOK(int the_Length, MoneyLogInfoList the_MoneyLogInfoList, System.Int16 sessionID)
        {
        }

        public void GetBuyByBisniesListFaild(string the_ErrorInfo, System.Int16 sessionID)
        {
        }

        public void OnGetLeagueInfoListOK(LeagueInfoList the_LegListInfo, System.Int16 sessionID)
        {
        }

        public void OnGetLeagueInfoListFailed(string the_ErrorInfo, System.Int16 sessionID)
        {
        }

        public void OnPresendGoodsOK(
            string accountName, int presentGoodsID, int presentNum, System.Int16 sessionID)
        {
        }

        public void OnPresendGoodsFail(
            int errCode, string errMsg, string accountName, int presentGoodsID, int presentNum, System.Int16 sessionID)
        {
        }

        public void OnQueryConsumeGoodsInWorldChatOK(bool consumeGoods, System.Int16 sessionID)
        {
        }

        public void OnSetConsumeGoodsInWorldChatOK(bool consumeGoods, System.Int16 sessionID)
        {
        }

        public void OnSetConsumeGoodsInWorldChatFail(int errCode, string errMsg, bool consumeGoods, System.Int16 sessionID)
        {
        }

        public void RepairPorperty(string porpertyName, int porpertyNum, System.Int16 sessionID)
        {
        }

        public void OnChangePlayerCityNameOK(System.Int16 sessionID)
        {
        }

        public void OnChangePlayerCityNameFail(string Reason, System.Int16 sessionID)
        {
        }

        public void OnPresendGoods2OK(
            string accountName, int presentGoodsID, int presentNum, System.Int16 sessionID)
        {
        }

        public void OnPresendGoods2Fail(
            int errCode, string errMsg, string accountName, int presentGoodsID, int presentNum, System.Int16 sessionID)
        {
        }

        public void OnGmReleaseCaptiveGeneralOK(System.Int16 sessionID)
        {
        }

        public void OnGmReleaseCaptiveGeneralFail(string errMsg, System.Int16 sessionID)
        {
        }

        public void OnGMUpdatePointFightTime(string PointFightTime, System.Int16 sessionID)
        {
        }

        public void OnGMUpdatePointFightTimeOk(string Msg, System.Int16 sessionID)
        {
        }

        public void OnGMUpdatePointFightTimeFail(int errCode, string errMsg, System.Int16 sessionID)
        {
        }

        public void OnGetGuildInfoOK(GuildInfo guildInfo, GuildMemberInfos guildMemberInfos, System.Int16 sessionID)
        {
        }

        public void OnGetPlayerCumulateEffectInfoOK(CumulateEffectInfos cumulateEffectInfos, System.Int16 sessionID)
        {
        }

        /// <summary>
        /// Records the operation first and then sends the recall for the selected army, passing
        /// false as the flag. Both recall buttons are disabled before sending. m_strArmyID keeps
        /// its value, so re-enabling the buttons only takes a row click.
        /// </summary>
        private void btnCallBack_Click(object sender, System.EventArgs e)
        {
            // m_strArmyID is "" until a data row is clicked after the last search. A header click
            // does not clear it.
            if (this.m_strArmyID == "")
            {
                System.Windows.Forms.MessageBox.Show("please choose an army!");
                return;
            }
            this.btnCallBack.Enabled = false;
            this.btnCallBackNow.Enabled = false;
            OperateInfos param;
            param = new OperateInfos();
            param.m_iLevel = int.Parse(GMWork.Instance.GMLvl);
            param.m_strGMName = GMWork.Instance.GMName;
            param.OperaterType = WUJIANGZHAOHUI;
            // Target and parameter are read from the text box at click time. If the name was
            // edited after the search, the log names the edited text while the recall still
            // targets the army chosen from the grid.
            param.OperaterTarget = this.tbEmperorName.Text;
            param.OperaterParam = this.tbEmperorName.Text;
            param.OperaterTime = "0001-01-01 00:00:00";
            SocketLink.Instance.SendMsg(0, SearchRequest.SendRequest.OnAddGMOperate(param));
            SocketLink.Instance.SendMsg(PlayerManager.Instance.SessionID,
                                        GmRequest.SendRequest.OnGmCallbackArmy(this.m_strArmyID, false));
        }

        /// <summary>
        /// Does the same as btnCallBack_Click, except that it logs QIANGZHIZHAOHUI as the operation
        /// type and passes true as the recall flag.
        /// </summary>
        private void btnCallBackNow_Click(object sender, System.EventArgs e)
        {
            if (this.m_strArmyID == "")
            {
                System.Windows.Forms.MessageBox.Show("please choose an army!");
                return;
            }
            this.btnCallBack.Enabled = false;
            this.btnCallBackNow.Enabled = false;
            OperateInfos param;
            param = new OperateInfos();
            param.m_iLevel = int.Parse(GMWork.Instance.GMLvl);
            param.m_strGMName = GMWork.Instance.GMName;
            param.OperaterType = QIANGZHIZHAOHUI;
            param.OperaterTarget = this.tbEmperorName.Text;
            param.OperaterParam = this.tbEmperorName.Text;
            param.OperaterTime = "0001-01-01 00:00:00";
            SocketLink.Instance.SendMsg(0, SearchRequest.SendRequest.OnAddGMOperate(param));
            SocketLink.Instance.SendMsg(PlayerManager.Instance.SessionID,
                                        GmRequest.SendRequest.OnGmCallbackArmy(this.m_strArmyID, true));
        }

        /// <summary>
        /// Releases the designer's component container, if one exists, before the base form
        /// disposes its controls.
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
        /// Builds the controls with fixed English captions and starts search and both recall
        /// buttons disabled. Search waits for login, and the recall buttons wait for a row click.
        /// The grid is read-only and has no row headers or added rows, so rows exist only through
        /// data binding.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tbEmperorName = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.btnCallBack = new System.Windows.Forms.Button();
            this.btnCallBackNow = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(208, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Player name:";
            this.tbEmperorName.Location = new System.Drawing.Point(291, 21);
            this.tbEmperorName.Name = "tbEmperorName";
            this.tbEmperorName.Size = new System.Drawing.Size(144, 21);
            this.tbEmperorName.TabIndex = 1;
            this.btnSearch.Enabled = false;
            this.btnSearch.Location = new System.Drawing.Point(454, 19);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(62, 60);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(634, 413);
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.btnCallBack.Enabled = false;
            this.btnCallBack.Location = new System.Drawing.Point(187, 493);
            this.btnCallBack.Name = "btnCallBack";
            this.btnCallBack.Size = new System.Drawing.Size(87, 23);
            this.btnCallBack.TabIndex = 4;
            this.btnCallBack.Text = "call back";
            this.btnCallBack.UseVisualStyleBackColor = true;
            this.btnCallBack.Click += new System.EventHandler(this.btnCallBack_Click);
            this.btnCallBackNow.Enabled = false;
            this.btnCallBackNow.Location = new System.Drawing.Point(484, 493);
            this.btnCallBackNow.Name = "btnCallBackNow";
            this.btnCallBackNow.Size = new System.Drawing.Size(114, 23);
            this.btnCallBackNow.TabIndex = 5;
            this.btnCallBackNow.Text = "Force call back";
            this.btnCallBackNow.UseVisualStyleBackColor = true;
            this.btnCallBackNow.Click += new System.EventHandler(this.btnCallBackNow_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 12);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 553);
            this.Controls.Add(this.btnCallBackNow);
            this.Controls.Add(this.btnCallBack);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.tbEmperorName);
            this.Controls.Add(this.label1);
            this.Name = "GeneralCallBack";
            this.Text = "call hero back";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
