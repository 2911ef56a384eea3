/*
 * Covers the mall edit, generals and online emperor windows. Each test first waits for a button to
 * become enabled, as the sign that its GM player has logged in. The mall test lists props, edits
 * the price and hot-sell flag, takes the item off sale and finds it again by clearing the
 * available filter, then checks the reload reply. The other two tests search by emperor name and
 * check the grids and the refusal for an unknown or offline emperor.
 */
using System.Linq;
using System.Windows.Forms;
using VelroRex;
using Xunit;

namespace Tests
{
    /// <summary>Mall edit (203), a player's generals (235), online emperor (236).</summary>
    public class MallAndEmperorTests
    {
        [Fact]
        public void MallGoodsAreListedEditedTakenOffSaleAndReloaded()
        {
            Dialogs.Watch();
            Market mall = Tool.Open<Market>("root", "root-pass", 203, "frmMarket");
            DataGridView grid = Tool.Field<DataGridView>(mall, "DGVGoods");
            // btnReload becoming enabled is taken as the GM player's log-in.
            Pump.Until("GM player log-in", () => Tool.Field<Button>(mall, "btnReload").Enabled);
            Tool.Text(mall, "tbQueryClass", "props");
            Tool.Click(mall, "btnSearch");
            Pump.Until("props on sale", () => grid.Rows.Count == 1);
            // The last cell is the hot-sell flag, which the edit below turns off.
            Assert.Equal(new[] { "2001", "Healing Herb Pack", "90", "80", "props", "yes", "2026-12-01 00:00:00", "500", "5", "400", "yes" }, Tool.Rows(grid)[0]);

            Tool.ClickRow(grid, 0);
            Tool.Field<NumericUpDown>(mall, "nudPrice").Value = 95;
            Tool.Field<CheckBox>(mall, "cbHotSell").Checked = false;
            // After the change the grid is listed again, so the wait reads the new price 95 from
            // row 0.
            Tool.Click(mall, "btnChange");
            Pump.Until("changed and listed again", () => Tool.Rows(grid)[0][2] == "95");
            // Unchecking cbHotSell shows as "no" in the last cell.
            Assert.Equal("no", Tool.Rows(grid)[0][10]);

            Tool.ClickRow(grid, 0);
            Tool.Click(mall, "btnOffSale");
            // While cbQueryAvailable is checked, the item taken off sale drops out of the list.
            Pump.Until("off sale", () => grid.Rows.Count == 0);
            Tool.Field<CheckBox>(mall, "cbQueryAvailable").Checked = false;
            Tool.Click(mall, "btnSearch");
            // With the filter cleared, item 2001 is listed again.
            Pump.Until("props off sale", () => Tool.Rows(grid).Any(r => r[0] == "2001"));

            Tool.Click(mall, "btnReload");
            Tool.Text(mall, "tbQueryClass", "weapons");
            Tool.Click(mall, "btnSearch");
            // The reload reply and the unknown-class reply each add one dialog.
            Pump.Until("replies", () => Dialogs.Shown.Count == 2);
            // The two replies come on different links, in either order.
            Assert.Equal(new[] { "No mall class weapons", "reload goods success!" }, Dialogs.Shown.OrderBy(m => m));
        }

        [Fact]
        public void GeneralsOfAnEmperorAreListed()
        {
            Dialogs.Watch();
            BanGeneral generals = Tool.Open<BanGeneral>("root", "root-pass", 235, "frm_banGeneral");
            DataGridView grid = Tool.Field<DataGridView>(generals, "DGVGenerals");
            Pump.Until("GM player log-in", () => Tool.Field<Button>(generals, "btnSearch").Enabled);
            Tool.Text(generals, "tbEmperorName", "King Wu");
            Tool.Click(generals, "btnSearch");
            Pump.Until("generals", () => grid.Rows.Count == 2);
            // Only the second general row, Nezha, is compared.
            Assert.Equal(new[] { "g-nezha", "Nezha", "25", "92", "50", "30", "300", "Warpath" }, Tool.Rows(grid)[1]);

            Tool.Text(generals, "tbEmperorName", "Nobody");
            Tool.Click(generals, "btnSearch");
            Pump.Until("unknown emperor", () => Dialogs.Shown.Contains("No emperor Nobody"));
        }

        [Fact]
        public void OnlineEmperorIsShownWithItsCities()
        {
            Dialogs.Watch();
            OnlineEmperorInfo emperor = Tool.Open<OnlineEmperorInfo>("root", "root-pass", 236, "frm_EmperorInfo");
            Pump.Until("GM player log-in", () => Tool.Field<Button>(emperor, "btnSearch").Enabled);
            Tool.Text(emperor, "tbEmperorName", "King Wu");
            Tool.Click(emperor, "btnSearch");
            DataGridView cities = Tool.Field<DataGridView>(emperor, "DGVCities");
            Pump.Until("cities", () => cities.Rows.Count == 2);
            // Only the first five cells of the emperor row are compared.
            Assert.Equal(new[] { "101", "King Wu", "Zhou", "5200", "Duke" }, Tool.Rows(Tool.Field<DataGridView>(emperor, "DGVEmperor"))[0].Take(5));
            Assert.Equal(new[] { "1", "Xiqi", "120", "45", "yes", "500", "90", "20" }, Tool.Rows(cities)[0]);

            Tool.Text(emperor, "tbEmperorName", "Lord Zhou");
            Tool.Click(emperor, "btnSearch");
            // Lord Zhou exists but is not online, which gives its own message.
            Pump.Until("offline emperor", () => Dialogs.Shown.Contains("No emperor Lord Zhou online"));
        }
    }
}
