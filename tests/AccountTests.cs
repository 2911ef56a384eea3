/*
 * Drives the GM tool's account windows against the server's store: each test seeds or reads that
 * store through Tool, opens a window as root, sets its controls and clicks its buttons, then waits
 * with Pump.Until for the reply to reach the window or the store before asserting.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VelroRex;
using VelroRex.Func;
using Xunit;

namespace Tests
{
    /// <summary>GM accounts: add (210), list, level and delete (206), operation records (108).</summary>
    public class AccountTests
    {
        [Fact]
        public void AddedGMLogsInWithItsLevelAndATakenNameIsRefused()
        {
            // Watching starts before the first add, so the later check for exactly one dialog also
            // proves the successful add showed none.
            Dialogs.Watch();
            frmAddGMAccount add = Tool.Open<frmAddGMAccount>("root", "root-pass", 210, "frmAGA");
            Tool.Text(add, "tbx_gm2account", "newgm");
            Tool.Text(add, "tbx_gm2pwd", "newgm-pass");
            Tool.Text(add, "tbx_truepwd2", "newgm-pass");
            // The stored level is one more than this index: index 2 gives the "3" checked at
            // log-in, and index 3 in the next test stores "4".
            Tool.Field<ComboBox>(add, "cbGMLevel").SelectedIndex = 2;
            Tool.Click(add, "btn_addgm2");
            Pump.Until("fields cleared", () => Tool.Field<TextBox>(add, "tbx_gm2account").Text == "");
            Pump.Until("operation logged", () => Tool.Stored("Operate", "Target", "newgm", "Param") == frmAddGMAccount.GMDIJI);

            Tool.Text(add, "tbx_gm2account", "newgm");
            Tool.Text(add, "tbx_gm2pwd", "other");
            Tool.Text(add, "tbx_truepwd2", "other");
            Tool.Click(add, "btn_addgm2");
            Pump.Until("refusal shown", () => Dialogs.Shown.Count == 1);
            Assert.Equal("The GM account newgm exists", Dialogs.Shown[0]);

            // The toolbar's GM account button opens the window anew.
            ToolStrip toolbar = Tool.Field<ToolStrip>(Tool.Main, "toolStrip1");
            // OnItemClicked is protected, so reflection raises the toolbar's ItemClicked event as
            // a click on the GM account button would.
            toolbar.GetType().GetMethod("OnItemClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(toolbar, new object[] { new ToolStripItemClickedEventArgs(Tool.Field<ToolStripButton>(Tool.Main, "tsbgGMAdd")) });
            Assert.NotSame(add, Tool.Field<frmAddGMAccount>(Tool.Main, "frmAGA"));
            Assert.True(Tool.Field<frmAddGMAccount>(Tool.Main, "frmAGA").Visible);

            VelroRex.frmLogin login = Tool.Login("newgm", "newgm-pass");
            Pump.Until("log-in of newgm", () => login.DialogResult == DialogResult.Yes);
            Assert.Equal("3", GMWork.Instance.GMLvl);
        }

        [Fact]
        public void GMLevelIsChangedAndTheGMDeleted()
        {
            Tool.Store(s => s.Tables["GM"].Rows.Add("206", "temp206", "2", "x", "0"));
            frmGMManage gms = Tool.Open<frmGMManage>("root", "root-pass", 206, "frmGMManages");
            DataGridView grid = Tool.Field<DataGridView>(gms, "DataViewGMList");
            // The grid is refilled after each reply, so this searches it afresh on every call, and
            // FindIndex is recomputed before each click for the same reason.
            Func<string[]> row = () => Tool.Rows(grid).FirstOrDefault(r => r[1] == "temp206");
            Pump.Until("GM list", () => row() != null);
            Assert.Equal(frmGMManage.ZHONGJIQX, row()[2]);

            Tool.ClickRow(grid, Tool.Rows(grid).FindIndex(r => r[1] == "temp206"));
            Assert.Equal("temp206", Tool.Field<Label>(gms, "labGMUser").Text);
            Tool.Field<ComboBox>(gms, "cbGMPower").SelectedIndex = 3;
            Tool.Click(gms, "btnGMChange");
            Pump.Until("level shown", () => row()[2] == frmGMManage.TEJIQX);
            Assert.Equal("4", Tool.Stored("GM", "Name", "temp206", "Level"));

            Tool.ClickRow(grid, Tool.Rows(grid).FindIndex(r => r[1] == "temp206"));
            Tool.Click(gms, "btnGMDelete");
            // The wait also covers the delete's operation record; the final check expects Stored
            // to give "" once no GM row has that name.
            Pump.Until("GM deleted", () => row() == null && Tool.Stored("Operate", "Target", "temp206", "Type") != "");
            Assert.Equal("", Tool.Stored("GM", "Name", "temp206", "Level"));
        }

        [Fact]
        public void OperationsAreListedByGMAndTypeOrByTime()
        {
            Tool.Store(s =>
            {
                // Both records belong to one GM and differ in type and time: the first falls
                // inside the range searched below, the second after it.
                s.Tables["Operate"].Rows.Add("801", "opA", "1", "kick", "", "alice", "2020-10-05 10:00:00");
                s.Tables["Operate"].Rows.Add("802", "opA", "1", "block", "60", "bob", "2020-10-20 10:00:00");
            });
            frmOperate operations = Tool.Open<frmOperate>("root", "root-pass", 108, "frmOperates");
            DataGridView grid = Tool.Field<DataGridView>(operations, "DGVOperate");
            Tool.Text(operations, "tbGMName", "opA");
            Tool.Text(operations, "tbType", "block");
            Tool.Click(operations, "btnSearch");
            Pump.Until("records of opA", () => grid.Rows.Count > 0);
            // The grid puts the target before the parameter, so "bob" comes ahead of "60".
            Assert.Equal(new[] { "opA", "1", "block", "bob", "60", "2020-10-20 10:00:00" }, Tool.Rows(grid).Single());

            Tool.Field<DateTimePicker>(operations, "DTPStart").Value = new DateTime(2020, 10, 1);
            Tool.Field<DateTimePicker>(operations, "DTPEnd").Value = new DateTime(2020, 10, 10);
            Tool.Click(operations, "btnSearchByTime");
            // The wait tests the first row's type rather than a count, since the earlier block row
            // stays in the grid until the new reply arrives.
            Pump.Until("records of the range", () => Tool.Rows(grid)[0][2] == "kick");
            Assert.Equal("alice", Tool.Rows(grid).Single()[3]);
        }
    }
}
