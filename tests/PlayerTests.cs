/*
 * Tests player windows on players seeded per test. AddPlayer writes an online, unblocked row into
 * the store's Player table. The first test searches a player, blocks and unblocks them with a
 * reason and a duration, kicks them off, and checks each message. The second sends compensation
 * goods to one player id and to prestige ranges, then reads the result in the game data window.
 * The third checks every grid of that window for a known account.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ManageTool;
using VelroRex;
using Xunit;

namespace Tests
{
    /// <summary>Player info (113), compensation goods (114), player game data (233).</summary>
    public class PlayerTests
    {
        /// <summary>
        /// Fills the named columns only; the other columns keep the table's defaults.
        /// </summary>
        private static void AddPlayer(string id, string account, string emperor, string prestige)
        {
            Tool.Store(s =>
            {
                DataRow player = s.Tables["Player"].NewRow();
                player["UserID"] = id;
                player["Account"] = account;
                player["Emperor"] = emperor;
                // The player starts online, so the kick-off below has someone to remove.
                player["Online"] = "1";
                player["Prestige"] = prestige;
                player["Blocked"] = "0";
                s.Tables["Player"].Rows.Add(player);
            });
        }

        [Fact]
        public void PlayerIsFoundBlockedUnblockedAndKickedOff()
        {
            Dialogs.Watch();
            AddPlayer("150", "carol", "Duke Carol", "300");
            // Reset so the later wait needs this window's own GM player log-in.
            PlayerManager.Instance.SessionID = -1;
            frmPlayerInfo info = Tool.Open<frmPlayerInfo>("root", "root-pass", 113, "frmPlayerInfos");
            DataGridView grid = Tool.Field<DataGridView>(info, "DGVPlayer");
            System.Func<string[]> search = () =>
            {
                // Clearing the data source first means the one-row wait can only pass on this
                // search's result.
                grid.DataSource = null;
                Tool.Click(info, "btnSearch");
                Pump.Until("player found", () => grid.Rows.Count == 1);
                // Returns the single row as cell texts for the caller to slice.
                return Tool.Rows(grid)[0];
            };
            Tool.Text(info, "tbNickName", "Duke Carol");
            Assert.Equal(new[] { "150", "carol", "Duke Carol" }, search().Take(3));

            Tool.Text(info, "tbReason", "spamming the world chat");
            Tool.Field<NumericUpDown>(info, "nudMinutes").Value = 60;
            Tool.Click(info, "btnBlock");
            Pump.Until("blocked", () => Dialogs.Shown.Contains("block user success!"));
            // Cells 8 and 9 are the block flag and the reason typed above.
            Assert.Equal(new[] { "yes", "spamming the world chat" }, search().Skip(8).Take(2));
            Tool.Click(info, "btnStopBlock");
            Pump.Until("unblocked", () => Dialogs.Shown.Contains("stop block user success!"));
            Assert.Equal("no", search()[8]);

            // The kick-off is sent only after the GM player session is set.
            Pump.Until("GM player log-in", () => PlayerManager.Instance.SessionID > 0);
            Tool.Click(info, "btnKickOff");
            Pump.Until("kicked off", () => Dialogs.Shown.Contains("kick off success!"));
            // Cell 4 changes to "no" once the player is off.
            Assert.Equal("no", search()[4]);
            // A second kick finds the player already offline.
            Tool.Click(info, "btnKickOff");
            Pump.Until("not online", () => Dialogs.Shown.Contains("Duke Carol is not online"));

            // Clears the nick name before the search by login name.
            Tool.Text(info, "tbNickName", "");
            Tool.Text(info, "tbLoginName", "nobody");
            Tool.Click(info, "btnSearch");
            Pump.Until("unknown player", () => Dialogs.Shown.Contains("No player nobody"));
        }

        [Fact]
        public void CompensationGoesToOnePlayerOrToAPrestigeRangeAndShowsInTheGameData()
        {
            Dialogs.Watch();
            AddPlayer("160", "dave", "Earl Dave", "70000");
            AddPlayer("161", "erin", "Earl Erin", "75000");
            frmAddProperty goods = Tool.Open<frmAddProperty>("root", "root-pass", 114, "frm_addProperty");
            Tool.Field<NumericUpDown>(goods, "nudGoodsID").Value = 1002;
            Tool.Field<NumericUpDown>(goods, "nudNum").Value = 2;
            // Sends 2 of goods 1002 to user 160, which is dave.
            Tool.Field<NumericUpDown>(goods, "nudUserID").Value = 160;
            Tool.Click(goods, "btnSend");
            Pump.Until("sent to one", () => Dialogs.Shown.Count == 1);
            Tool.Field<RadioButton>(goods, "rbPrestige").Checked = true;
            // The range 70000 to 80000 includes dave at 70000 and erin at 75000.
            Tool.Field<NumericUpDown>(goods, "nudLowerRepu").Value = 70000;
            Tool.Field<NumericUpDown>(goods, "nudUpperRepu").Value = 80000;
            Tool.Click(goods, "btnSend");
            Pump.Until("sent to the range", () => Dialogs.Shown.Count == 2);
            // No seeded player has prestige from 900000 to 990000, so this send is refused with
            // the third message.
            Tool.Field<NumericUpDown>(goods, "nudLowerRepu").Value = 900000;
            Tool.Field<NumericUpDown>(goods, "nudUpperRepu").Value = 990000;
            Tool.Click(goods, "btnSend");
            Pump.Until("nobody in the range", () => Dialogs.Shown.Count == 3);
            Assert.Equal(new[] { "send goods success!", "send goods success!", "No goods 1002, no number or no player chosen" }, Dialogs.Shown);

            PlayerGeneralInfo data = Tool.Open<PlayerGeneralInfo>("root", "root-pass", 233, "frmPlayerGeneralInfo");
            Tool.Text(data, "tbLoginName", "dave");
            Tool.Click(data, "btnSearch");
            Pump.Until("bag", () => Tool.Field<DataGridView>(data, "DGVBag").Rows.Count == 1);
            // dave gets 2 from the single send and 2 from the range send, so his bag shows 4.
            Assert.Equal(new[] { "Iron Sword", "4" }, Tool.Rows(Tool.Field<DataGridView>(data, "DGVBag")).Single());
        }

        [Fact]
        public void GameDataShowsTheSummaryAndEveryList()
        {
            Dialogs.Watch();
            PlayerGeneralInfo data = Tool.Open<PlayerGeneralInfo>("root", "root-pass", 233, "frmPlayerGeneralInfo");
            Tool.Text(data, "tbLoginName", "alice");
            Tool.Click(data, "btnSearch");
            DataGridView summary = Tool.Field<DataGridView>(data, "DGVSummary");
            Pump.Until("summary", () => summary.Rows.Count == 1);
            // The summary for alice is one row of fourteen cells.
            Assert.Equal(new[] { "101", "5200", "Duke", "Phoenix", "leader", "2", "4", "6", "2", "4200", "800", "120", "1100", "1" }, Tool.Rows(summary)[0]);
            Assert.Equal(new[] { "Spearman", "Archer" }, Tool.Rows(Tool.Field<DataGridView>(data, "DGVSoldiers")).Select(r => r[0]));
            Assert.Equal(new[] { "Xiqi", "3000", "500", "900", "400", "300", "200" }, Tool.Rows(Tool.Field<DataGridView>(data, "DGVCities"))[0]);
            // The second general row, Nezha, is checked with its place and numbers.
            Assert.Equal(new[] { "Nezha", "Mengjin", "25", "92", "50", "30", "300" }, Tool.Rows(Tool.Field<DataGridView>(data, "DGVGenerals"))[1]);
            Assert.Equal(new[] { "Wind Fire Wheels", "3", "80", "100" }, Tool.Rows(Tool.Field<DataGridView>(data, "DGVEquips")).Single());

            Tool.Text(data, "tbLoginName", "nobody");
            Tool.Click(data, "btnSearch");
            // An unknown login name gives the not-found message.
            Pump.Until("unknown player", () => Dialogs.Shown.Contains("cannot find the player's game data!"));
        }
    }
}
