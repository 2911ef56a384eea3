/*
 * Boots the client: one shared SocketLink is created, and the login dialog, then the main form, is
 * wired to it and to ProtocolParse before being shown.
 */
using System;
using System.Windows.Forms;
using ManageTool;

namespace VelroRex
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SocketLink.Instance = new SocketLink();
            frmLogin login = new frmLogin();
            SocketLink.Instance.SetLinkDele(login);
            ProtocolParse.Instance.LoginParser = login;
            // Any result other than Yes ends Main without starting the main form.
            if (login.ShowDialog() == DialogResult.Yes)
            {
                frmMain frm = new frmMain();
                SocketLink.Instance.SetLinkDele(frm);
                ProtocolParse.Instance.ChatParser = frm;
                Application.Run(frm);
            }
        }
    }
}
