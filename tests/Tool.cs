using System;
using System.Collections.Generic;
using System.Data;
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
        public static readonly GameServer.Server Server =
            new GameServer.Server(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml"));

        /// <summary>Starts the stand-in when the tests first use the tool.</summary>
        static Tool()
        {
            Server.Listen("127.0.0.1", DbAccess.Instance.g_GMPort, DbAccess.Instance.g_GamePort);
            new Thread(Server.Run) { IsBackground = true }.Start();
        }

        /// <summary>A column of the stand-in's stored row whose key column has the value ("" when there is none).</summary>
        public static string Stored(string table, string key, string value, string column)
        {
            lock (Server.Store)
            {
                DataRow[] rows = Server.Store.Tables[table].Select(key + " = '" + value + "'");
                return rows.Length == 0 ? "" : rows[0][column].ToString();
            }
        }

        /// <summary>Changes the stand-in's store, as another GM or the game would.</summary>
        public static void Store(Action<DataSet> change)
        {
            lock (Server.Store)
                change(Server.Store);
        }

        /// <summary>Program.Main's joining: a new SocketLink and the log-in window as link and login parser.</summary>
        public static VelroRex.frmLogin NewLogin()
        {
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

        /// <summary>
        /// Logs the GM in, opens frmMain as Program does and the window of the tree Tag through
        /// frmMain's own SeachWindows (link, parsers, Connect, OpenWindows); returns that window.
        /// </summary>
        public static T Open<T>(string name, string password, int tag, string field) where T : Form
        {
            if (Main != null)
                Main.Dispose();
            Main = ShowMain(name, password);
            Main.GetType().GetMethod("SeachWindows", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Main, new object[] { tag });
            return Field<T>(Main, field);
        }

        public static VelroRex.frmMain Main;

        /// <summary>Logs the GM in and shows frmMain, as Program.Main does after a log-in.</summary>
        public static VelroRex.frmMain ShowMain(string name, string password)
        {
            VelroRex.frmLogin login = Login(name, password);
            Pump.Until("log-in of " + name, () => login.DialogResult == DialogResult.Yes);
            login.Close();
            VelroRex.frmMain main = new VelroRex.frmMain();
            SocketLink.Instance.SetLinkDele(main);
            ProtocolParse.Instance.ChatParser = main;
            main.Show();
            return main;
        }

        /// <summary>The rows a grid shows, each as its cells' texts.</summary>
        public static List<string[]> Rows(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToList();
        }

        /// <summary>Sets the text of the window's control in the field name, as a user types it.</summary>
        public static void Text(Control form, string name, string text)
        {
            Field<Control>(form, name).Text = text;
        }

        public static void Click(Control form, string name)
        {
            Field<Button>(form, name).PerformClick();
        }

        /// <summary>
        /// Clicks a grid row as a user does under Mono: CellClick is raised before the clicked cell
        /// is selected (here with no cell selected), and the cell is selected after it.
        /// </summary>
        public static void ClickRow(DataGridView grid, int row)
        {
            grid.ClearSelection();
            grid.GetType().GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
            grid.CurrentCell = grid.Rows[row].Cells[0];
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
                    Shown.Add(Tool.Field<string>(form, "msgbox_text"));
                    // A Yes/No question is answered Yes; any other box OK.
                    form.DialogResult = Tool.Field<MessageBoxButtons>(form, "msgbox_buttons") == MessageBoxButtons.YesNo
                        ? DialogResult.Yes : DialogResult.OK;
                }
            };
            _timer.Start();
        }
    }
}
