/*
 * Checks the single-row edit panel, the SMS length counter, applying a template to every row, and
 * the close prompt of the main window. Text carries <Name> and <Phone Numbers> placeholders, which
 * apply fills in for each row from that row's own columns. In demo mode, applied or edited texts
 * are cut to 60 characters and followed by GlobalVariables.DemoMessage.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BulkSMSSender.Tests
{
    /// <summary>Editing one row, composing and applying the SMS, closing.</summary>
    public class SmsTests
    {
        const string Text = "Hi <Name> (<Phone Numbers>), the sale starts on Monday at ten sharp.";

        [Fact]
        public void EditPanelSavesNumberTextAndNameWithTheDemoCut()
        {
            var frm = Ui.Main();
            NumberListTests.Add(frm, "9876543210", "Asha");
            var handle = frm.lstPhoneNumbers.Handle; // shown lists have one; selection needs it
            frm.lstPhoneNumbers.Items[0].Selected = true;
            // The double-click handler copies the selected row into the edit boxes.
            Ui.Call(frm, "lstPhoneNumbers_MouseDoubleClick", frm.lstPhoneNumbers, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
            Assert.Equal("9876543210", Ui.Get<TextBox>(frm, "txtMobileNumber").Text);
            Assert.Equal("Asha", Ui.Get<TextBox>(frm, "textBox10").Text);

            Ui.Get<TextBox>(frm, "txtMobileNumber").Text = "9123456789";
            // 61 characters, one over the limit, so the cut to 60 shows on save.
            Ui.Get<RichTextBox>(frm, "txtEditSMS").Text = new string('a', 61);
            Ui.Get<TextBox>(frm, "textBox10").Text = "Ravi";
            Ui.Click(frm, "button22_Click");
            Assert.Equal(new[] { "9123456789", new string('a', 60) + GlobalVariables.DemoMessage, "Ravi" },
                new[] { 0, 1, 2 }.Select(i => frm.lstPhoneNumbers.Items[0].SubItems[i].Text));

            // A single space counts as no message.
            Ui.Get<RichTextBox>(frm, "txtEditSMS").Text = " ";
            Assert.Equal(new[] { "Please enter some Message to save Template." }, Ui.Answer(() => Ui.Click(frm, "button22_Click")));
            frm.Dispose();
        }

        [Fact]
        public void CounterShowsPartsAndCharactersLeftForPlainAndUnicodeText()
        {
            var frm = Ui.Main();
            var sms = Ui.Get<TextBox>(frm, "txtSMSText");
            sms.Text = "Hello";
            // ASCII text gets 160 characters in a single part, so "Hello" leaves 155.
            Assert.Equal(new[] { "Encoding : ASCII", "SMS Part : 1", "Chars left : 155" }, Labels(frm));
            sms.Text = new string('a', 160);
            Assert.Equal(new[] { "Encoding : ASCII", "SMS Part : 1", "Chars left : 0" }, Labels(frm));
            // 100 Unicode characters overflow one 70-character part; two parts leave 34, that is
            // 134 − 100, or 67 per part.
            sms.Text = new string('你', 100);
            Assert.Equal(new[] { "Encoding : Unicode", "SMS Part : 2", "Chars left : 34" }, Labels(frm));
            // 70 Unicode characters still fit one part, with none left.
            sms.Text = new string('你', 70);
            Assert.Equal(new[] { "Encoding : Unicode", "SMS Part : 1", "Chars left : 0" }, Labels(frm));
            frm.Dispose();
        }

        static string[] Labels(mainFrm frm)
        {
            return new[] { "lblEncoding", "lblSMSCount", "lblSMSChars" }.Select(l => Ui.Get<Label>(frm, l).Text).ToArray();
        }

        [Fact]
        public void ApplyFillsFieldsPerRowCutsTo60AndAddsTheDemoLine()
        {
            var frm = Ui.Main();
            NumberListTests.Add(frm, "9876543210", "Asha");
            NumberListTests.Add(frm, "12345678", "Ravi");
            Ui.Get<TextBox>(frm, "txtSMSText").Text = Text;
            // The cut is made on the template before the placeholders are filled: "Hi <Name>
            // (<Phone Numbers>), the sale starts on Monday at te" is 60 characters, so both rows
            // end in "at te" whatever their name and number lengths.
            var seen = Ui.Answer(() => Ui.Click(frm, "btnApplySMS_Click"));
            Assert.Equal(new[] { "In Demo Version you can send only first 60 Characters of your SMS" }, seen);
            Assert.Equal(new[]
            {
                "Hi Asha (9876543210), the sale starts on Monday at te" + GlobalVariables.DemoMessage,
                "Hi Ravi (12345678), the sale starts on Monday at te" + GlobalVariables.DemoMessage
            }, NumberListTests.Column(frm, 1));
            frm.Dispose();
        }

        [Fact]
        public void ApplyAsksBeforeOverwritingAndOnEmptyRowsKeepsTexts()
        {
            var frm = Ui.Main();
            // The checks run in order: no rows first, then empty text.
            Assert.Equal("Please enter some mobile number(s).", Ui.Answer(() => Ui.Call(frm, "applysms", false))[0]);
            NumberListTests.Add(frm, "11111,22222");
            Ui.Get<TextBox>(frm, "txtSMSText").Text = "";
            Assert.Equal("Please enter SMS Text.", Ui.Answer(() => Ui.Call(frm, "applysms", false))[0]);

            frm.lstPhoneNumbers.Items[0].SubItems[1].Text = "kept";
            Ui.Get<TextBox>(frm, "txtSMSText").Text = "New";
            // A filled preview makes apply ask first: "OK" dismisses the demo box and "No"
            // declines, so both previews stay as they were.
            var seen = Ui.Answer(() => Ui.Click(frm, "btnApplySMS_Click"), "OK", "No");
            Assert.Equal("SMS Text already in the list. Do you want to apply again ?", seen[1]);
            Assert.Equal(new[] { "kept", "" }, NumberListTests.Column(frm, 1));

            // applysms(true) skips the question and fills only the empty preview, so "kept" stays.
            Ui.Call(frm, "applysms", true);
            Assert.Equal(new[] { "kept", "New" + GlobalVariables.DemoMessage }, NumberListTests.Column(frm, 1));
            frm.Dispose();
        }

        [Fact]
        public void CloseAnsweredNoKeepsTheWindowOpen()
        {
            var frm = Ui.Main();
            var e = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // The handler is called directly with a user close; answering "No" sets Cancel, so the
            // window stays open.
            var seen = Ui.Answer(() => Ui.Call(frm, "Form1_FormClosing", frm, e), "No");
            Assert.Equal(new[] { "Do you want to close this application?" }, seen);
            Assert.True(e.Cancel);
            frm.Dispose();
        }
    }
}
