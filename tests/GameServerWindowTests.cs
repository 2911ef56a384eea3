/*
 * Drives three game-server windows against the test store: the bulletin records, the alliance
 * search and the army recall. Each test opens its window through Tool.Open with a GM account and
 * the window number from the class summary. It waits with Pump.Until for replies, then reads
 * grids, labels and text boxes by their field names. Dialogs.Watch is called before the windows
 * whose messages are checked. The shared GM player password in DbAccess.Instance is changed only
 * inside try/finally, so the tests that run afterwards see it restored.
 */
using System.Linq;
using System.Windows.Forms;
using ManageTool;
using VelroRex;
using VelroRex.Data;
using Xunit;

namespace Tests
{
    /// <summary>Windows on the game server: bulletin records (110), alliance (238), army recall (234).</summary>
    public class GameServerWindowTests
    {
        [Fact]
        public void BulletinsAreListedShownOnAClickAndAnInGameOneDeleted()
        {
            // Seeds in-game bulletin 50 in the store before the window opens, so the window's
            // first load can list it.
            Tool.Store(s => s.Tables["Bulletin"].Rows.Add("50", "game", "root", "Rain of arrows at noon.", "2026-12-13 11:00:00", "2026-12-13 13:00:00", "2026-12-13 10:00:00", "15", "1"));
            // Resets the shared session, so the wait below can only pass once this window's GM
            // player has logged in, not on a session left by an earlier test.
            PlayerManager.Instance.SessionID = -1;
            frmAfficheManage bulletins = Tool.Open<frmAfficheManage>("root", "root-pass", 110, "frmAfficheManages");
            DataGridView front = Tool.Field<DataGridView>(bulletins, "DataViewBefore"), game = Tool.Field<DataGridView>(bulletins, "DataViewBack");
            // Waits for two things: the in-game grid listing bulletin 50, and the GM player
            // session being set.
            Pump.Until("bulletins and GM player log-in", () => Tool.Rows(game).Any(r => r[0] == "50") && PlayerManager.Instance.SessionID > 0);
            // Row 1 of the front grid is not added by this test. Clicking it fills tbBeforeInfo
            // with its text.
            Tool.ClickRow(front, Tool.Rows(front).FindIndex(r => r[0] == "1"));
            Assert.Equal("Welcome to the new season!", Tool.Field<TextBox>(bulletins, "tbBeforeInfo").Text);

            // Switches to the in-game tab before its grid is clicked.
            Tool.Field<TabControl>(bulletins, "tabControl1").SelectedIndex = 1;
            int row = Tool.Rows(game).FindIndex(r => r[0] == "50");
            // The grid shows the stored fields as id, author, content, start, end, interval and
            // creation. The kind "game" is dropped, and the interval 15, stored after the creation
            // time, moves ahead of it.
            Assert.Equal(new[] { "50", "root", "Rain of arrows at noon.", "2026-12-13 11:00:00", "2026-12-13 13:00:00", "15", "2026-12-13 10:00:00" }, Tool.Rows(game)[row]);
            Tool.ClickRow(game, row);
            Assert.Equal("Rain of arrows at noon.", Tool.Field<TextBox>(bulletins, "tbBack").Text);
            Tool.Click(bulletins, "button2");
            // The test reads an empty Kind as the stored row being gone.
            Pump.Until("bulletin deleted in the store", () => Tool.Stored("Bulletin", "ID", "50", "Kind") == "");
            // Count > 0 stops a grid that is briefly empty during a reload from passing the All
            // check vacuously.
            Pump.Until("bulletin deleted", () => Tool.Rows(game).Count > 0 && Tool.Rows(game).All(r => r[0] != "50"));
        }

        [Fact]
        public void AllianceIsShownWithItsMembers()
        {
            // Starts a fresh watch of dialogs; the empty search below must give exactly one
            // message.
            Dialogs.Watch();
            SearchGuildInfo alliance = Tool.Open<SearchGuildInfo>("root", "root-pass", 238, "frmSearchGuildInfo");
            Tool.Click(alliance, "btnSearch");
            Assert.Equal("please input the player's account!", Dialogs.Shown.Single());

            Tool.Text(alliance, "tbAllInfoLoginName", "Phoenix");
            Tool.Click(alliance, "btnSearch");
            // The guild name label changing to Phoenix marks the reply as shown, so the remaining
            // fields can be read together.
            Pump.Until("alliance", () => Tool.Field<Label>(alliance, "lbl_GuildName").Text == "Phoenix");
            // Five labels, then two text boxes, are compared in that order against one expected
            // array.
            Assert.Equal(new[] { "3", "Lord Zhou", "King Wu", "2", "Zhou", "Gather at Xiqi on Friday.", "Allies of the west." },
                new[] { "lbl_GuildLevel", "lbl_Founder", "lbl_Leader", "lbl_MembersCount", "lbl_Faction" }.Select(n => Tool.Field<Label>(alliance, n).Text)
                    .Concat(new[] { "txt_Announcement", "txt_Introduction" }.Select(n => Tool.Field<TextBox>(alliance, n).Text)));
            // The member grid is waited on apart from the labels before its two rows are compared.
            Pump.Until("members", () => Tool.Field<DataGridView>(alliance, "DGVGuildMembersList").Rows.Count == 2);
            Assert.Equal(new[] { new[] { "King Wu", "leader" }, new[] { "Lord Zhou", "Members" } }, Tool.Rows(Tool.Field<DataGridView>(alliance, "DGVGuildMembersList")));
        }

        /// <summary>
        /// Opens the army recall window and returns once btnSearch is enabled, which these tests
        /// use as the sign that the GM player has logged in.
        /// </summary>
        private static GeneralCallBack OpenArmies()
        {
            GeneralCallBack armies = Tool.Open<GeneralCallBack>("root", "root-pass", 234, "frmGeneralCallBack");
            Pump.Until("GM player log-in", () => Tool.Field<Button>(armies, "btnSearch").Enabled);
            return armies;
        }

        [Fact]
        public void ArmyIsListedWithItsGeneralsAndRecalled()
        {
            Dialogs.Watch();
            // The generals are stored as one comma-separated field. The grid below shows them as
            // separate cells.
            Tool.Store(s => s.Tables["Army"].Rows.Add("A-9", "King Wu", "Leizhenzi,Huang Feihu", "Rob", "GoUpTo", "Mengjin", "2026-12-13 09:00:00", "600"));
            GeneralCallBack armies = OpenArmies();
            DataGridView grid = Tool.Field<DataGridView>(armies, "dataGridView1");
            Tool.Text(armies, "tbEmperorName", "King Wu");
            Tool.Click(armies, "btnSearch");
            Pump.Until("armies", () => Tool.Rows(grid).Any(r => r[0] == "A-9"));
            int row = Tool.Rows(grid).FindIndex(r => r[0] == "A-9");
            // Traced: "Leizhenzi,Huang Feihu" fills two general cells and three empty cells pad
            // the rest. "Rob" and "GoUpTo" show as the LIUDUO and QIANWANG constants, and
            // "Mengjin" does not appear.
            Assert.Equal(new[] { "A-9", "Leizhenzi", "Huang Feihu", "", "", "", GeneralCallBack.LIUDUO, GeneralCallBack.QIANWANG, "2026-12-13 09:00:00", "600" }, Tool.Rows(grid)[row]);

            Tool.ClickRow(grid, row);
            Tool.Click(armies, "btnCallBack");
            Pump.Until("recalled", () => Dialogs.Shown.Contains("Call Back Success!"));
            // Searches again to read the row as it stands after the recall.
            Tool.Click(armies, "btnSearch");
            Pump.Until("task changed", () => Tool.Rows(grid).Single(r => r[0] == "A-9")[6] == GeneralCallBack.KONGXIAN);
            Assert.Equal(GeneralCallBack.BUDUIFANHUI, Tool.Rows(grid).Single(r => r[0] == "A-9")[7]);

            // A row chosen before a search of another ruler cannot be recalled after it.
            Tool.ClickRow(grid, Tool.Rows(grid).FindIndex(r => r[0] == "A-9"));
            // A search for an unknown ruler must leave the recall button disabled, even though a
            // row was selected before it.
            Tool.Text(armies, "tbEmperorName", "Nobody");
            Tool.Click(armies, "btnSearch");
            Pump.Until("unknown emperor", () => Dialogs.Shown.Contains("No emperor Nobody"));
            Assert.False(Tool.Field<Button>(armies, "btnCallBackNow").Enabled);
        }

        [Fact]
        public void WrongGMPlayerPasswordLeavesSearchDisabled()
        {
            Dialogs.Watch();
            // Saves the shared GM player password so the finally block can put it back for later
            // tests.
            string password = DbAccess.Instance.g_strGMPlayerPass;
            DbAccess.Instance.g_strGMPlayerPass = "not-the-password";
            try
            {
                GeneralCallBack armies = Tool.Open<GeneralCallBack>("root", "root-pass", 234, "frmGeneralCallBack");
                // Only the failed GM player log-in is awaited; nothing else is done in the window.
                Pump.Until("fail message", () => Dialogs.Shown.Contains("Login fail,please try again!"));
                Assert.False(Tool.Field<Button>(armies, "btnSearch").Enabled);
            }
            finally
            {
                DbAccess.Instance.g_strGMPlayerPass = password;
            }
        }
    }
}
