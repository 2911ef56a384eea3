/*
 * Creates a GM account from an account name, a password typed twice and a level picked from a
 * fixed list. These inputs are checked locally, then sent as one add-GM request that carries a
 * hash of account plus password. When the success callback arrives, a second request records the
 * operation under the current GM's name and the inputs are cleared; a failure callback shows the
 * reason. As a link handler it copies each received packet into a managed array for the shared
 * ProtocolParse.
 */
using System;
using System.Windows.Forms;
using ManageTool;
using FengShenProtocolClient;
using DalriTra;
using VelroRex.Data;
using VelroRex.Sql;
using VelroRex.Func;
using FengShenMessage;
using GMDeelCallback = FengShenProtocolClient.GMDeelCallback;
using LoginCallback = FengShenProtocolClient.LoginCallback;
using SearchRequest = FengShenProtocolClient.SearchRequest;
using GMDeelRequest = FengShenProtocolClient.GMDeelRequest;

namespace VelroRex
{
    public partial class frmAddGMAccount:Form,ILinkDele,
                                        GMDeelCallback.IReceiveCallback,
                                        LoginCallback.IReceiveCallback
    {
        #region 变量
        #region 多语言
        /// <summary>
        /// Default display texts; TIANJIAZHANGHU is logged as the operation type and the GM level
        /// texts as its parameter, so replacing them changes what the log records.
        /// </summary>
        public static string TIANJIAZHANGHU = "添加GM帐户";
        public static string KAISHEGM = "开设GM账号";
        public static string QUERENXINMIMA = "确认新密码";
        public static string SHURUXINMIMA = "输入新密码";
        public static string GMTEJI = "特级";
        public static string GMGAOJI = "高级";
        public static string GMZHONGJI = "中级";
        public static string GMDIJI = "低级";
        public static string GAOJIGMHAO = "输入要开设的高级GM账号";
        public static string SHEZHIGMQUANXIAN = "GM权限";
        public static string SHEZHIGMZHANGHAO = "GM帐号开设";
        #endregion
        private const int HIGH_GM_TYPE = 2;
        #endregion
        #region 初始化
        /// <summary>
        /// Overwrites the defaults with entries 98 to 108 of the loaded language list; the fields
        /// are static, so the new texts apply to every instance.
        /// </summary>
        private void Initlanguage()
        {
            KAISHEGM = DbAccess.Instance.m_languageList[98];
            QUERENXINMIMA = DbAccess.Instance.m_languageList[99];
            SHURUXINMIMA = DbAccess.Instance.m_languageList[100];
            GMTEJI = DbAccess.Instance.m_languageList[101];
            GMGAOJI = DbAccess.Instance.m_languageList[102];
            GMZHONGJI = DbAccess.Instance.m_languageList[103];
            GMDIJI = DbAccess.Instance.m_languageList[104];
            GAOJIGMHAO = DbAccess.Instance.m_languageList[105];
            SHEZHIGMQUANXIAN = DbAccess.Instance.m_languageList[106];
            SHEZHIGMZHANGHAO = DbAccess.Instance.m_languageList[107];
            TIANJIAZHANGHU = DbAccess.Instance.m_languageList[108];
        }
        public frmAddGMAccount()
        {
            this.InitializeComponent();
            // With the DropDownList style, setting Text selects the matching item, so the form
            // opens with index 0 selected and the level sent is 1 unless changed.
            cbGMLevel.Text = cbGMLevel.Items[0].ToString();
        }
        #endregion
        #region 开辟高级GM账号
        private void btn_addgm2_Click(object sender, EventArgs e)
        {
            // Inputs are compared and hashed after Trim, so surrounding spaces never reach the
            // server and a blank-only field counts as empty.
            if (tbx_gm2account.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Not any Account infomation int EditBox!");
                return;
            }
            if (tbx_gm2pwd.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Please input new password!");
                return;
            }
            if (tbx_truepwd2.Text.Trim() ==string.Empty )
            {
                MessageBox.Show("Please input new password again!");
                return;
            }
            if (tbx_gm2pwd.Text.Trim() != tbx_truepwd2.Text.Trim())
            {
                MessageBox.Show("twice inputed password not same!");
                tbx_gm2pwd.Text =string.Empty;
                tbx_truepwd2.Text =string.Empty;
                return;
            }
            // Levels are 1-based list positions: High Lv gives 1, Mid Lv 2, Low Lv 3, Super 4.
            int gmType = cbGMLevel.SelectedIndex + 1;
            // The password leaves only as GMFunc.ConvertMD5 of the account followed by the
            // password; for example, account gm01 with password abc is passed in as gm01abc.
            SocketLink.Instance.SendMsg((int)BaseMessage.ProtocolID.GAMEMESSAGE_BASE,GMDeelRequest.SendRequest.OnAddGM(tbx_gm2account.Text.Trim(),GMFunc.ConvertMD5(tbx_gm2account.Text.Trim() + tbx_gm2pwd.Text.Trim()), gmType));
        }
        #endregion

        #region GMDeelCallback.IReceiveCallback 成员
        public void OnAddGMOK(short sessionID)
        {
            // Level and account are re-read from the controls when the reply arrives, so they must
            // still hold the submitted values; the boxes are cleared only after the record is
            // built.
            int gmType = cbGMLevel.SelectedIndex + 1;
            OperateInfos operate = new OperateInfos();
            // int.Parse throws if the logged-in GM level text is not an integer.
            operate.m_iLevel = int.Parse(GMWork.Instance.GMLvl);
            operate.m_strGMName = GMWork.Instance.GMName;
            operate.OperaterType = TIANJIAZHANGHU;
            operate.OperaterTarget = tbx_gm2account.Text;
            // OperaterParam is set only for a level matching one of the four GMTYPE cases;
            // otherwise it keeps its default.
            switch (gmType)
            {
                case GMTYPE.GAOJI:
                    operate.OperaterParam = GMGAOJI;
                    break;
                case GMTYPE.ZHONGJI:
                    operate.OperaterParam = GMZHONGJI;
                    break;
                case GMTYPE.DIJI:
                    operate.OperaterParam = GMDIJI;
                    break;
                case GMTYPE.TEJI:
                    operate.OperaterParam = GMTEJI;
                    break;

            }
            operate.OperaterTime = "0001-01-01 00:00:00";
            SocketLink.Instance.SendMsg((int)BaseMessage.ProtocolID.GAMEMESSAGE_BASE, SearchRequest.SendRequest.OnAddGMOperate(operate));
            tbx_gm2account.Text = "";
            tbx_gm2pwd.Text = "";
            tbx_truepwd2.Text = "";

        }

        public void OnAddGMFail(string Reason, short sessionID)
        {
            MessageBox.Show(Reason);
        }

        /// <summary>
        /// The remaining GMDeelCallback members, through OnChangeAllHotsGoodsInfoFail, have empty
        /// bodies in this form.
        /// </summary>
        public void OnAddBulletinOK(short sessionID)
        {
        }

        public void OnAddBulletinFail(string Reason, short sessionID)
        {
        }

        public void OnGetGoodsInMallOK(MallItemInfoList the_GoodsList, int the_Type, short sessionID)
        {
        }

        public void OnGetGoodsInMallFail(string Reason, int the_Type, short sessionID)
        {
        }

        public void OnGoodsAvailableActionOK(short sessionID)
        {
        }

        public void OnGoodsAvailableActionFail(string Reason, short sessionID)
        {
        }

        public void OnChangeGoodsInfoOK(short sessionID)
        {
        }

        public void OnChangeGoodsInfoFail(string Reason, short sessionID)
        {
        }

        public void OnChangePlayerCityNameOK(short sessionID)
        {
        }

        public void OnChangePlayerCityNameFail(string Reason, short sessionID)
        {
        }

        public void OnChangeAllHotsGoodsInfoOK(short sessionID)
        {
        }

        public void OnChangeAllHotsGoodsInfoFail(string Reason, short sessionID)
        {
        }

        #endregion

        #region ILinkDele 成员
        /// <summary>
        /// Close and connect events are ignored here; only a failed connection is reported.
        /// </summary>
        public void OnClose(short sid)
        {
        }

        /// <summary>
        /// data is the first byte of a buffer of len bytes; it is pinned and copied so parsing
        /// works on a managed array that outlives the call.
        /// </summary>
        public unsafe void OnRecv(short sid, ref byte data, int len)
        {
            // A negative len throws here, outside the try.
            byte[] buffer = new byte[len];
            try
            {
                fixed (byte* pData = &data)
                {
                    System.Runtime.InteropServices.Marshal.Copy((IntPtr)pData, buffer, 0, len);
                }
            }
            catch
            {
                // A copy failure drops the packet silently instead of parsing a partial buffer.
                return;
            }
            ProtocolParse.Instance.Parse(sid, buffer);
        }

        public void OnConnect(short sid, ref byte Act)
        {
        }

        public void OnConnectFailed(ref byte Act)
        {
            MessageBox.Show("Connect Game Sever Fail,please check!");
        }
        #endregion

        #region LoginCallback.IReceiveCallback 成员
        /// <summary>
        /// The LoginCallback members have empty bodies in this form.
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

        public void OnPlayerLoginOK(PtPlayerInfo playerInfo, string chatServerAddress, int chatServerPort, string serverTime, short sessionID)
        {
        }

        public void OnPlayerLoginFail(int errCode, string errMsg, string loginName, short sessionID)
        {
        }

        public void NeedInitEmperor(byte initType, string emperorName, byte gender, int icon, byte camp, string flagName, PtAreaList areaList, short sessionID)
        {
        }

        public void OnInitEmperorOK(short sessionID)
        {
        }

        public void OnInitEmperorFail(int errCode, string errMsg, short sessionID)
        {
        }

        public void RefreshEmperorAndCityList(PtEmperorInfo emperor, PtCityList cityList, short sessionID)
        {
        }

        public void OnGMLoginOK(int GMLevel, short sessionID)
        {
        }

        public void OnGMLoginFail(string EMS, short sessionID)
        {
        }
        #endregion

        /// <summary>
        /// Marking every key press handled stops typed characters from changing the level; arrow
        /// keys, which raise no KeyPress, still move the selection.
        /// </summary>
        private void comboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
    }
}
