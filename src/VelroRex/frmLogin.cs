/*
 * Logs the GM in to the GM server. The login button either connects to the address and port from
 * DbAccess or, when a link is already open, sends the login again on it. OnConnect records the
 * link in m_sid and sends the login, and OnClose clears it. The login carries the trimmed name,
 * GMFunc.ConvertMD5 of name plus password, and the product version. Success fills GMWork and
 * closes the dialog with Yes; failures turn the button back on.
 */
using System;
using System.Windows.Forms;
using ManageTool;
using VelroRex.Data;
using VelroRex.Func;
using LoginRequest = FengShenProtocolClient.LoginRequest;

namespace VelroRex
{
    /// <summary>
    /// The GM's log-in. It opens the first link of the tool, to the GM server, so that link is
    /// session 0, on which the other windows send their GM-server requests.
    /// </summary>
    public partial class frmLogin : Form, ILinkDele, FengShenProtocolClient.LoginCallback.IReceiveCallback
    {
        /// <summary>The GM-server link, -1 until it is open; a retry after a failed log-in reuses it.</summary>
        private short m_sid = -1;

        public frmLogin()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (tbName.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Please input the GM account!");
                return;
            }
            // The button stays disabled while a request is out and comes back only on a connect
            // failure or a login failure, so repeated clicks cannot start extra connects.
            btnLogin.Enabled = false;
            if (m_sid >= 0)
            {
                SendLogin(m_sid);
            }
            else
            {
                SocketLink.Instance.Connect(DbAccess.Instance.g_GMServerAddress, DbAccess.Instance.g_GMPort);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown with ShowDialog; a connect
            // already under way is not cancelled.
            this.DialogResult = DialogResult.Cancel;
        }

        private void SendLogin(short sid)
        {
            // The hash input is the trimmed name followed directly by the trimmed password, so
            // name gm and password abc give ConvertMD5 of gmabc; spaces around the password are
            // lost.
            string name = tbName.Text.Trim();
            SocketLink.Instance.SendMsg(sid, LoginRequest.SendRequest.OnGMLogin(name,
                GMFunc.ConvertMD5(name + tbPassword.Text.Trim()), Application.ProductVersion));
        }

        #region ILinkDele
        public void OnClose(short sid)
        {
            // The reset makes the next click open a new connection instead of sending on a closed
            // link.
            m_sid = -1;
        }

        public unsafe void OnRecv(short sid, ref byte data, int len)
        {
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
                return;
            }
            ProtocolParse.Instance.Parse(sid, buffer);
        }

        public void OnConnect(short sid, ref byte Act)
        {
            // The id is stored before sending, so the next click and OnClose both see this link.
            m_sid = sid;
            SendLogin(sid);
        }

        public void OnConnectFailed(ref byte Act)
        {
            btnLogin.Enabled = true;
            MessageBox.Show("Connect GM Server Fail,please check!");
        }
        #endregion

        public void OnGMLoginOK(int level, short sessionID)
        {
            // The name is read from the text box again, trimmed as in SendLogin; if the box was
            // edited while waiting, the edited value is what gets stored.
            GMWork.Instance.GMName = tbName.Text.Trim();
            // The level is kept as text, and frmAffiche parses it back with int.Parse.
            GMWork.Instance.GMLvl = level.ToString();
            GMWork.Instance.ServerName = DbAccess.Instance.g_strServerName;
            // Yes, not OK, is what marks a successful login for the code that shows this dialog.
            this.DialogResult = DialogResult.Yes;
        }

        public void OnGMLoginFail(string reason, short sessionID)
        {
            btnLogin.Enabled = true;
            MessageBox.Show(reason);
        }

        #region FengShenProtocolClient.LoginCallback.IReceiveCallback
        /// <summary>
        /// These members are required by the interface and left empty; only the GM-login replies
        /// above are used.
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

        public void OnPlayerLoginOK(DalriTra.PtPlayerInfo playerInfo, string chatServerAddress, int chatServerPort, string serverTime, short sessionID)
        {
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
        #endregion
    }
}
