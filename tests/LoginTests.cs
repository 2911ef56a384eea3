/*
 * Checks log-in in three ways: the GM tree built for each level, the links Program.Main leaves
 * between its main window and the socket singletons, and the messages for a wrong password or an
 * empty account. MainTree logs in, reads the tree and closes the window, then waits until the
 * store marks the GM offline. This lets one test log in twice in a row. Tags walks the tree depth
 * first and keeps only leaf tags, which the tests compare in order.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VelroRex.Func;
using Xunit;

namespace Tests
{
    public class LoginTests
    {
        /// <summary>
        /// Recursive and pre-order: a leaf adds its Tag cast to string, and a parent adds only its
        /// children's tags. For root, the 18 leaves give 18 entries.
        /// </summary>
        private static List<string> Tags(TreeNodeCollection nodes)
        {
            List<string> tags = new List<string>();
            foreach (TreeNode node in nodes)
            {
                if (node.Nodes.Count == 0)
                    tags.Add((string)node.Tag);
                tags.AddRange(Tags(node.Nodes));
            }
            return tags;
        }

        /// <summary>Logs in, opens frmMain as Program does, reads its tree and closes it (the GM logs out).</summary>
        private static TreeView MainTree(string name, string password)
        {
            VelroRex.frmMain main = Tool.ShowMain(name, password);
            // Lets the new window handle pending messages before its tree is read.
            Application.DoEvents();
            TreeView tree = Tool.Field<TreeView>(main, "mainTreev");
            // The store must mark the GM online while the main window is open.
            Assert.Equal("1", Tool.Stored("GM", "Name", name, "Online"));
            main.Close();
            // Waiting for Online "0" after the close means the next MainTree call starts from a
            // logged-out GM.
            Pump.Until("log-out of " + name, () => Tool.Stored("GM", "Name", name, "Online") == "0");
            return tree;
        }

        [Fact]
        public void RightPasswordFillsGMWorkAndGivesTheTreeOfTheLevel()
        {
            TreeView tree = MainTree("root", "root-pass");
            // Level 4 root gets 18 window numbers. Helper below gets 10 of them, in the same
            // relative order.
            Assert.Equal(("root", "4", "Local test server"),
                (GMWork.Instance.GMName, GMWork.Instance.GMLvl, GMWork.Instance.ServerName));
            Assert.Equal(new[] { "103", "110", "111", "113", "238", "207", "208", "210", "206", "203", "234", "235", "231", "232", "233", "236", "114", "108" },
                Tags(tree.Nodes));

            DataTable text = new DataTable();
            // Reads language text 16 straight from the database to compare it with the first tree
            // node's text.
            new MySql.Data.MySqlClient.MySqlDataAdapter("select text from language where id = 16",
                "server=127.0.0.1;uid=gmtool;pwd=gmtool;database=velrorex;charset=utf8").Fill(text);
            Assert.Equal(text.Rows[0][0], tree.Nodes[0].Text);

            Assert.Equal(new[] { "110", "111", "113", "238", "207", "208", "231", "232", "233", "236" },
                Tags(MainTree("helper", "helper-pass").Nodes));
        }

        [Fact]
        public void ProgramHandsTheLinkAndChatToTheMainWindowItRuns()
        {
            object linkDele = null, chatParser = null;
            int ticks = 0;
            // The timer plays the user, because Program.Main blocks in its modal log-in. Its ticks
            // run inside that window's message loop.
            Timer user = new Timer { Interval = 50 };
            user.Tick += delegate
            {
                // The user logs in at Program's modal log-in window, then the main window is read and closed.
                VelroRex.frmLogin login = Application.OpenForms.OfType<VelroRex.frmLogin>().FirstOrDefault(f => f.Modal && f.Visible);
                // Types only while the name box is empty, so later ticks do not click log-in
                // again.
                if (login != null && Tool.Field<TextBox>(login, "tbName").Text == "")
                {
                    Tool.Text(login, "tbName", "root");
                    Tool.Text(login, "tbPassword", "root-pass");
                    Tool.Click(login, "btnLogin");
                }
                // After 400 ticks, about 20 seconds at 50 ms each, the log-in is cancelled so Main
                // returns and the asserts fail instead of waiting forever.
                if (++ticks > 400 && login != null)
                    login.DialogResult = DialogResult.Cancel;
                // Skips Tool.Main and takes only a visible main window that Program itself shows.
                VelroRex.frmMain main = Application.OpenForms.OfType<VelroRex.frmMain>().FirstOrDefault(f => f != Tool.Main && f.Visible);
                if (main != null)
                {
                    user.Stop();
                    // Reads the private fields by reflection before the window is closed.
                    linkDele = Tool.Field<object>(ManageTool.SocketLink.Instance, "_linkDele");
                    chatParser = Tool.Field<object>(ManageTool.ProtocolParse.Instance, "_chatParser");
                    main.Close();
                }
            };
            // Destroys the SocketLink singleton left by earlier tests before Program.Main runs.
            if (ManageTool.SocketLink.Instance != null)
                ManageTool.SocketLink.Instance.Destroy();
            user.Start();
            // Main is static and non-public, so it is found and invoked by reflection.
            typeof(VelroRex.frmMain).Assembly.GetType("VelroRex.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            Assert.IsType<VelroRex.frmMain>(linkDele);
            // Both singletons must point at the same frmMain instance.
            Assert.Same(linkDele, chatParser);
        }

        [Fact]
        public void WrongPasswordKeepsTheWindowOpenWithTheFailMessage()
        {
            Dialogs.Watch();
            VelroRex.frmLogin login = Tool.Login("root", "not-the-password");
            // Exactly one dialog should appear for the wrong password.
            Pump.Until(() => Dialogs.Shown.Count == 1);
            Assert.Contains("Wrong GM account or password", Dialogs.Shown[0]);
            // DialogResult stays None and the window stays visible, so a modal caller would still
            // be waiting.
            Assert.Equal(DialogResult.None, login.DialogResult);
            Assert.True(login.Visible);

            Tool.Text(login, "tbName", "");
            Tool.Click(login, "btnLogin");
            Pump.Until(() => Dialogs.Shown.Count == 2);
            Assert.Equal("Please input the GM account!", Dialogs.Shown[1]);
            login.Close();
        }
    }
}
