/*
 * Exercises four GM-server windows: goods lookup with price edit, system mail records, recharge
 * records and purchase records. Each test opens its window through Tool.Open and drives fields and
 * buttons by name. It uses Pump.Until to wait for replies before asserting on grid rows, text
 * boxes, the store read by Tool.Stored, or the dialog texts collected since Dialogs.Watch. Tests
 * that change data check the store first and then the window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using VelroRex;
using Xunit;

namespace Tests
{
    /// <summary>Windows on the GM server: goods (103), system mail records (111), recharges (231), purchases (232).</summary>
    public class GmServerWindowTests
    {
        /// <summary>
        /// Index of the first grid row whose first cell equals firstCell, or -1 when none does, as
        /// FindIndex returns.
        /// </summary>
        private static int RowOf(DataGridView grid, string firstCell)
        {
            return Tool.Rows(grid).FindIndex(r => r[0] == firstCell);
        }

        [Fact]
        public void GoodsAreFoundByIdAndNameAndTheirPriceIsEdited()
        {
            Dialogs.Watch();
            // Opens with the senior account, not root.
            Goods goods = Tool.Open<Goods>("senior", "senior-pass", 103, "frmGoods");
            DataGridView grid = Tool.Field<DataGridView>(goods, "DGVGoodsList");
            // Waits for all three goods to be listed before searching.
            Pump.Until("goods list", () => Tool.Rows(grid).Count == 3);

            Tool.Text(goods, "tbGoodsID", "1002");
            // Searching by ID 1002 fills both the price and the description boxes.
            Tool.Click(goods, "btnSearch");
            Assert.Equal(("150", "A plain sword"), (Tool.Field<TextBox>(goods, "tbPrice").Text, Tool.Field<TextBox>(goods, "tbGoodsDesc").Text));
            // Clears the ID before the search by name.
            Tool.Text(goods, "tbGoodsID", "");
            Tool.Text(goods, "tbGoodsName", "Speed Scroll");
            Tool.Click(goods, "btnSearch");
            Assert.Equal("Shortens a build by an hour", Tool.Field<TextBox>(goods, "tbGoodsDesc").Text);

            // Edits the price of the goods last found, Speed Scroll, which the store check below
            // identifies as ID 1003.
            Tool.Text(goods, "tbPrice", "75");
            Tool.Click(goods, "button1");
            // Waits on the store first, then on the window's own goods list, so the new price 75
            // is seen in both places.
            Pump.Until("price in the store", () => Tool.Stored("Goods", "ID", "1003", "Price") == "75");
            Pump.Until("list reloaded", () => Tool.Field<FengShenProtocolClient.GoodsInfoList>(goods, "m_GoodsInfoList")
                .Cast<FengShenProtocolClient.GoodsInfos>().Any(g => g.m_iPrice == 75));
            // The reload must keep exactly three rows: none added and none dropped.
            Assert.Equal(3, Tool.Rows(grid).Count);
            Tool.ClickRow(grid, RowOf(grid, "1003"));
            Assert.Equal("75", Tool.Field<TextBox>(goods, "tbPrice").Text);
            // A successful edit shows no dialog at all.
            Assert.Empty(Dialogs.Shown);

            // A price of 0 is refused. The reply text names both causes: goods missing, or a price
            // below 1.
            Tool.Text(goods, "tbPrice", "0");
            Tool.Click(goods, "button1");
            Pump.Until("fail message", () => Dialogs.Shown.Count == 1);
            Assert.Equal("No goods 1003 or a price below 1", Dialogs.Shown[0]);
        }

        [Fact]
        public void ServerWideMailIsShownAndDeleted()
        {
            Dialogs.Watch();
            // Adds two mails with an empty receiver, which the window shows under the whole-server
            // label.
            Tool.Store(s =>
            {
                s.Tables["Mail"].Rows.Add("90", "", "Double drops", "Double drops this weekend.", "2026-12-12 00:00:00", "2026-12-14 00:00:00", "2026-12-11 08:00:00", "root");
                s.Tables["Mail"].Rows.Add("91", "", "Double exp", "Double exp tonight.", "2026-12-12 00:00:00", "2026-12-13 00:00:00", "2026-12-11 09:00:00", "root");
            });
            frmMillManage mails = Tool.Open<frmMillManage>("root", "root-pass", 111, "frmMillManages");
            DataGridView grid = Tool.Field<DataGridView>(mails, "DataViewMillList");
            Pump.Until("mail list", () => RowOf(grid, "91") >= 0);
            // Row count before the delete, so that a drop of exactly one row can be checked.
            int count = Tool.Rows(grid).Count;

            Tool.ClickRow(grid, RowOf(grid, "90"));
            // The empty receiver of mail 90 shows in labMillUser as the whole-server label.
            Assert.Equal(("全服", "Double drops", "Double drops this weekend."),
                (Tool.Field<Label>(mails, "labMillUser").Text, Tool.Field<Label>(mails, "labTitle").Text, Tool.Field<TextBox>(mails, "tbInfo").Text));
            Tool.Click(mails, "button2");
            Pump.Until("mail deleted", () => RowOf(grid, "90") < 0);
            Assert.Equal(count - 1, Tool.Rows(grid).Count);

            // Another GM deletes mail 91 meanwhile: the server refuses and the reason is shown.
            Tool.ClickRow(grid, RowOf(grid, "91"));
            // Deletes mail 91 from the store while the window still lists it and has it selected.
            Tool.Store(s => s.Tables["Mail"].Select("ID = '91'")[0].Delete());
            Tool.Click(mails, "button2");
            // Two dialogs come before the refusal, so the refusal text is the third, at index 2.
            Pump.Until("fail message", () => Dialogs.Shown.Count == 3);
            Assert.Equal("No system mail 91", Dialogs.Shown[2]);
        }

        [Fact]
        public void RechargesOfAnAccountWithinTheDatesAreListed()
        {
            RechargeRecord recharges = Tool.Open<RechargeRecord>("root", "root-pass", 231, "frmRechargeRecord");
            DataGridView grid = Tool.Field<DataGridView>(recharges, "DGVRecharge");
            // The start and end pickers bound the search; one recharge of alice falls inside them.
            Tool.Field<DateTimePicker>(recharges, "DTPStartRecharge").Value = new DateTime(2026, 12, 1);
            Tool.Field<DateTimePicker>(recharges, "DTPEndRecharge").Value = new DateTime(2026, 12, 10);
            Tool.Text(recharges, "tbLoginName", "alice");
            Tool.Click(recharges, "btnSearch");
            Pump.Until("recharges", () => grid.Rows.Count > 0);
            // The single row holds id, server name, account, two numbers and the time.
            Assert.Equal(new[] { "2", "Local test server", "alice", "500", "60", "2026-12-03 08:15:00" }, Tool.Rows(grid).Single());

            Tool.Text(recharges, "tbLoginName", "dora");
            Tool.Click(recharges, "btnSearch");
            // An account with no recharges in the range empties the grid.
            Pump.Until("no recharges", () => grid.Rows.Count == 0);
            // Waits until the search is logged under target dora, then checks the logged Type
            // text.
            Pump.Until("search logged", () => Tool.Stored("Operate", "Target", "dora", "Type") != "");
            Assert.Equal("充值记录查询", Tool.Stored("Operate", "Target", "dora", "Type"));
        }

        [Fact]
        public void PurchasesAreListedAndOneItemIsTotalled()
        {
            BuyRecord purchases = Tool.Open<BuyRecord>("root", "root-pass", 232, "frmBuyRecord");
            DataGridView grid = Tool.Field<DataGridView>(purchases, "DGVBuyRecord");
            // A wide date range that covers all of alice's purchases.
            Tool.Field<DateTimePicker>(purchases, "DTPBuyStartTime").Value = new DateTime(2026, 11, 1);
            Tool.Field<DateTimePicker>(purchases, "DTPEndBuyTime").Value = new DateTime(2026, 12, 31);
            Tool.Text(purchases, "tbBuyLoginName", "alice");
            Tool.Click(purchases, "btnBuySearch");
            Pump.Until("purchases", () => grid.Rows.Count == 3);
            // With no item name, every purchase of alice is listed: ids 1, 2 and 3.
            Assert.Equal(new[] { "1", "2", "3" }, Tool.Rows(grid).Select(r => r[0]));

            // With an item name, the grid holds three rows and the last one is a Total row.
            Tool.Text(purchases, "textBox1", "Healing Herb");
            Tool.Click(purchases, "btnBuySearch");
            Pump.Until("one item", () => grid.Rows.Count == 3 && Tool.Rows(grid)[2][1] == "Total");
            // Checks every cell of the Total row, its id and time included.
            Assert.Equal(new[] { "99999", "Total", "Healing Herb", "7", "money/gift", "140", "1999-00-00 00:00:00" }, Tool.Rows(grid)[2]);
        }
    }
}
