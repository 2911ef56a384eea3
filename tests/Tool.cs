using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ManageTool;
using VelroRex.Data;

namespace Tests
{
    /// <summary>
    /// Runs the tool's windows as the program joins them, against the stand-in server on the ports
    /// of the tool's App.config (started once for the whole run) and the MariaDB of db/.
    /// </summary>
    public static class Tool
    {
        private static GameServer.Server _server;

        public static GameServer.Server Server
        {
            get
            {
                if (_server == null)
                {
                    _server = new GameServer.Server(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml"));
                    _server.Listen("127.0.0.1", DbAccess.Instance.g_GMPort, DbAccess.Instance.g_GamePort);
                    new Thread(_server.Run) { IsBackground = true }.Start();
                }
                return _server;
            }
        }

        /// <summary>Program.Main's joining: a new SocketLink and the log-in window as link and login parser.</summary>
        public static VelroRex.frmLogin NewLogin()
        {
            Server.ToString();
            if (SocketLink.Instance != null)
                SocketLink.Instance.Destroy();
            SocketLink.Instance = new SocketLink();
            VelroRex.frmLogin login = new VelroRex.frmLogin();
            SocketLink.Instance.SetLinkDele(login);
            ProtocolParse.Instance.LoginParser = login;
            login.Show();
            return login;
        }

        /// <summary>Logs in through frmLogin, as a user types and clicks; the window is left open.</summary>
        public static VelroRex.frmLogin Login(string name, string password)
        {
            VelroRex.frmLogin login = NewLogin();
            Text(login, "tbName", name);
            Text(login, "tbPassword", password);
            Click(login, "btnLogin");
            return login;
        }

        public static T Control<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Text(Control form, string name, string text)
        {
            Control<Control>(form, name).Text = text;
        }

        public static void Click(Control form, string name)
        {
            Control<Button>(form, name).PerformClick();
        }

        /// <summary>A private field of a window, such as frmMain's tree or one of its child windows.</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }
    }

    /// <summary>
    /// Answers the message boxes that the windows show (they are modal, so they would wait for a
    /// user), keeping their texts.
    /// </summary>
    public static class Dialogs
    {
        public static readonly List<string> Shown = new List<string>();
        private static System.Windows.Forms.Timer _timer;

        public static void Watch()
        {
            Shown.Clear();
            if (_timer != null)
                return;
            _timer = new System.Windows.Forms.Timer { Interval = 50 };
            _timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name != "MessageBoxForm" || !form.Visible)
                        continue;
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Shown.Add((string)text.GetValue(form));
                    form.Close();
                }
            };
            _timer.Start();
        }
    }
}
