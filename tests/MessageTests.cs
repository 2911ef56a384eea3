/*
 * Sends bulletins and mail from the edit windows and reads them back in the record windows or in
 * the store. Send fills tbContent, clicks btnSend and waits for the box to clear, which the tests
 * take as the send having gone through. Refusals that need only local checks are asserted right
 * after the click, with no wait.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using VelroRex;
using Xunit;

namespace Tests
{
    /// <summary>Bulletin edit (207) and system mail edit (208), read back through 110 and 111.</summary>
    public class MessageTests
    {
        private static void Send(Form window, string content)
        {
            Tool.Text(window, "tbContent", content);
            Tool.Click(window, "btnSend");
            Pump.Until("sent and cleared", () => Tool.Field<TextBox>(window, "tbContent").Text == "");
        }

        [Fact]
        public void BulletinsOfBothKindsShowInTheBulletinRecords()
        {
            Dialogs.Watch();
            frmAffiche edit = Tool.Open<frmAffiche>("root", "root-pass", 207, "frmAffiches");
            Pump.Until("GM player log-in", () => Tool.Field<Button>(edit, "btnSend").Enabled);
            // The start, end and interval set here appear in the in-game record checked below.
            Tool.Field<DateTimePicker>(edit, "DTPStart").Value = new DateTime(2026, 12, 20, 8, 0, 0);
            Tool.Field<DateTimePicker>(edit, "DTPEnd").Value = new DateTime(2026, 12, 21, 8, 0, 0);
            Tool.Field<NumericUpDown>(edit, "nudInterval").Value = 45;
            // The first send uses the default kind, which shows in the front grid. The in-game
            // kind is chosen only after it.
            Send(edit, "Front news: the winter festival opens.");
            Tool.Field<RadioButton>(edit, "rbInGame").Checked = true;
            Send(edit, "Game news: snow falls on Xiqi.");
            // Content is empty after Send, so this click is refused. That refusal is the only
            // dialog of the test.
            Tool.Click(edit, "btnSend");
            Assert.Equal("please input the bulletin's content!", Dialogs.Shown.Single());

            frmAfficheManage records = Tool.Open<frmAfficheManage>("root", "root-pass", 110, "frmAfficheManages");
            DataGridView front = Tool.Field<DataGridView>(records, "DataViewBefore"), game = Tool.Field<DataGridView>(records, "DataViewBack");
            Pump.Until("records", () => Tool.Rows(game).Any(r => r[2] == "Game news: snow falls on Xiqi."));
            // The front bulletin lists root as its author, while the in-game one lists gmplayer.
            Assert.Contains(Tool.Rows(front), r => r[1] == "root" && r[2] == "Front news: the winter festival opens.");
            string[] inGame = Tool.Rows(game).Single(r => r[2] == "Game news: snow falls on Xiqi.");
            // Traced: a row of id, author, content, start, end, interval and creation becomes
            // author, content, start... after Skip(1). It loses content at index 1, and Take(4)
            // keeps author, start, end and interval.
            Assert.Equal(new[] { "gmplayer", "2026-12-20 08:00:00", "2026-12-21 08:00:00", "45" }, inGame.Skip(1).Where((c, i) => i != 1).Take(4));
        }

        [Fact]
        public void MailWithoutATitleIsRefusedBeforeItIsSent()
        {
            Dialogs.Watch();
            frmMill edit = Tool.Open<frmMill>("root", "root-pass", 208, "frmMills");
            Pump.Until("GM player log-in", () => Tool.Field<Button>(edit, "btnSend").Enabled);
            Tool.Text(edit, "tbReceiver", "Lord Zhou");
            Tool.Text(edit, "tbContent", "A mail with no title.");
            Tool.Click(edit, "btnSend");
            // Refused at once, with no wait for any reply.
            Assert.Equal("please input the mail's title!", Dialogs.Shown.Single());

            // A titled mail after it: once it is recorded, the untitled one would have been too.
            Tool.Text(edit, "tbTitle", "Border news");
            Send(edit, "A mail with a title.");
            // The store holds the titled mail for Lord Zhou, and the operation log keeps the same
            // title as its Param.
            Assert.Equal("Border news", Tool.Stored("Mail", "Receiver", "Lord Zhou", "Title"));
            Assert.Equal("Border news", Tool.Stored("Operate", "Target", "Lord Zhou", "Param"));
        }

        [Fact]
        public void MailToTheWholeServerShowsInTheMailRecordsAndAnUnknownReceiverIsRefused()
        {
            Dialogs.Watch();
            frmMill edit = Tool.Open<frmMill>("root", "root-pass", 208, "frmMills");
            Pump.Until("GM player log-in", () => Tool.Field<Button>(edit, "btnSend").Enabled);
            Tool.Text(edit, "tbTitle", "Festival gifts");
            // No receiver is typed, so this mail goes to the whole server.
            Send(edit, "Every emperor gets a lantern.");

            Tool.Text(edit, "tbReceiver", "Nobody");
            Tool.Text(edit, "tbTitle", "Lost mail");
            Tool.Text(edit, "tbContent", "Hello?");
            Tool.Click(edit, "btnSend");
            Pump.Until("refusal", () => Dialogs.Shown.Count == 1);
            // The refusal text carries the result code of the reply.
            Assert.Equal("send mail fail, result: 1", Dialogs.Shown[0]);

            frmMillManage records = Tool.Open<frmMillManage>("root", "root-pass", 111, "frmMillManages");
            DataGridView grid = Tool.Field<DataGridView>(records, "DataViewMillList");
            Pump.Until("records", () => Tool.Rows(grid).Any(r => r[3] == "Festival gifts"));
            // Author root and the whole-server receiver label come right after the id.
            Assert.Equal(new[] { "root", "全服" }, Tool.Rows(grid).Single(r => r[3] == "Festival gifts").Skip(1).Take(2));
            // The refused mail must not appear among the records.
            Assert.DoesNotContain(Tool.Rows(grid), r => r[3] == "Lost mail");
        }
    }
}
