/*
 * Tests the main window's hand-typed number list: adding numbers, refusing bad lengths and
 * duplicates, removing duplicates, selected rows or all rows, and filtering rows by send status.
 * Add and Column are helpers that other test classes use too; Add returns the messages the Add
 * button raised. Removal and filtering run in the background, so those tests pump until
 * GlobalVariables.IsBusy clears before checking.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BulkSMSSender.Tests
{
    /// <summary>Adding numbers by hand, removing them, filtering by status.</summary>
    public class NumberListTests
    {
        /// <summary>Types numbers and a name and presses Add, as the user does.</summary>
        internal static List<string> Add(mainFrm frm, string numbers, string name = "")
        {
            // The text may hold several comma-separated numbers. Setting Text directly skips the
            // key filter, so spaces reach the Add handler.
            Ui.Get<TextBox>(frm, "txtNumber").Text = numbers;
            Ui.Get<TextBox>(frm, "txtName").Text = name;
            return Ui.Answer(() => Ui.Click(frm, "btnAddNumber_Click"));
        }

        internal static string[] Column(mainFrm frm, int i)
        {
            // Returns sub-item i of every row; index 0 is the number.
            return frm.lstPhoneNumbers.Items.Cast<ListViewItem>().Select(r => r.SubItems[i].Text).ToArray();
        }

        [Fact]
        public void AddAddsEachNumberWithTheNameColumn()
        {
            var frm = Ui.Main();
            // The space in "98765 43210" is dropped. Both numbers get the same name in the Name
            // column.
            Add(frm, "98765 43210,12345678", "Asha");
            Assert.Equal(new[] { "9876543210", "12345678" }, Column(frm, 0));
            Assert.Equal(new[] { "Asha", "Asha" }, Column(frm, frm.lstPhoneNumbers.Columns["Name"].Index));
            Assert.Equal("2", Ui.Get<Label>(frm, "lblNumberCount").Text);
            frm.Dispose();
        }

        [Fact]
        public void AddTakesCommasAndRefusesLengthsOutside5To14AndDuplicates()
        {
            var frm = Ui.Main();
            // Digits and commas pass the key filter (Handled stays false); the letter and the
            // space are swallowed.
            var keys = new[] { '9', ',', 'a', ' ' }.Select(c => new KeyPressEventArgs(c)).ToList();
            keys.ForEach(k => Ui.Call(frm, "txtNumber_KeyPress", frm, k));
            Assert.Equal(new[] { false, false, true, true }, keys.Select(k => k.Handled));
            // "1234" has four digits, one below the five-digit minimum. The next check uses
            // fifteen digits, one above the fourteen-digit maximum.
            Assert.Equal(new[] { "Mobile number could not be 4 or less Digits." }, Add(frm, "12345678,1234"));
            Assert.Equal(new[] { "Mobile number could not be 15 or more Digits." }, Add(frm, "123456789012345"));
            // Ticking checkBox2 turns on the duplicate check. The next lines show that the
            // duplicate is refused with a message while 55555 from the same entry is still added.
            Ui.Get<CheckBox>(frm, "checkBox2").Checked = true;
            Add(frm, "12345678");
            Assert.Equal(new[] { "Duplicate Mobile number(s) not allowed." }, Add(frm, "12345678,55555"));
            Assert.Equal(new[] { "12345678", "55555" }, Column(frm, 0));
            frm.Dispose();
        }

        [Fact]
        public void RemoveDuplicatesSelectedAndAllFollowTheCount()
        {
            var frm = Ui.Main();
            var count = Ui.Get<Label>(frm, "lblNumberCount");
            // With checkBox2 unticked, duplicates are accepted silently, giving five rows.
            Assert.Empty(Add(frm, "11111,22222,11111,11111,33333"));
            var seen = Ui.Answer(() =>
            {
                Ui.Click(frm, "btnRemoveDuplicate_Click");
                // Removal finishes in the background. Waiting inside Answer until the count shows
                // 3 and the busy flag clears lets the completion message be caught.
                Ui.Pump(() => count.Text == "3" && !GlobalVariables.IsBusy);
            });
            Assert.Equal(new[] { "Duplicate number(s) has been removed" }, seen);
            Assert.Equal(new[] { "11111", "22222", "33333" }, Column(frm, 0));

            var handle = frm.lstPhoneNumbers.Handle; // shown lists have one; selection needs it
            frm.lstPhoneNumbers.Items[1].Selected = true;
            Ui.Answer(() =>
            {
                Ui.Click(frm, "btnRemoveSelectedNumber_Click");
                Ui.Pump(() => !GlobalVariables.IsBusy);
            }, "Yes");
            Assert.Equal(new[] { "11111", "33333" }, Column(frm, 0));
            Assert.Equal("2", count.Text);

            Ui.Answer(() => Ui.Click(frm, "btnRemoveAllNumbers_Click"), "Yes");
            Assert.Empty(frm.lstPhoneNumbers.Items);
            // Removing everything leaves only the two fixed columns.
            Assert.Equal(new[] { "Phone Numbers", "Message Preview" }, frm.lstPhoneNumbers.Columns.Cast<ColumnHeader>().Select(c => c.Text));
            Assert.Equal("0", count.Text);
            frm.Dispose();
        }

        [Fact]
        public void RemoveRefusesAnEmptyListOrNoSelectionAndNoKeepsTheRows()
        {
            var frm = Ui.Main();
            // An empty list is refused before any confirmation is asked.
            Assert.Equal(new[] { "No number(s) in Mobile number list to remove." }, Ui.Answer(() => Ui.Click(frm, "btnRemoveAllNumbers_Click")));
            Add(frm, "11111,22222");
            var handle = frm.lstPhoneNumbers.Handle;
            Assert.Equal(new[] { "Please select at least one number to remove." }, Ui.Answer(() => Ui.Click(frm, "btnRemoveSelectedNumber_Click")));
            // Answering "No" to the confirmation keeps both rows.
            Ui.Answer(() => Ui.Click(frm, "btnRemoveAllNumbers_Click"), "No");
            Assert.Equal(2, frm.lstPhoneNumbers.Items.Count);
            frm.Dispose();
        }

        [Fact]
        public void FilterRemovesTheRowsWithTheTickedStatus()
        {
            var frm = Ui.Main();
            Assert.Empty(Add(frm, "11111,22222,33333,44444"));
            Ui.Get<TextBox>(frm, "txtSMSText").Text = "Hello";
            // Applying a text gives the list its Status column, which the loop below fills.
            Ui.Answer(() => Ui.Click(frm, "btnApplySMS_Click"));
            // What a send to two phones leaves behind: the device ids and a status per row.
            Ui.Set(frm, "idDevice", new List<string> { "Device 1", "Device 2" });
            int status = frm.lstPhoneNumbers.Columns["Status"].Index;
            // The fourth row is left blank, as if it was never sent.
            string[] sent = { "Sent to Device 1", "Sent to Device 2", "Sent to Device 1", "" };
            for (int i = 0; i < 4; i++) frm.lstPhoneNumbers.Items[i].SubItems[status].Text = sent[i];

            Ui.Click(frm, "btnFilter_Click");
            var list = Ui.Get<CheckedListBox>(frm, "chkDeviceList");
            // One entry per device id in idDevice, followed by "Black Listed".
            Assert.Equal(new[] { "Sent to Device 1", "Sent to Device 2", "Black Listed" }, list.Items.Cast<string>());
            // Ticking "Sent to Device 1" removes 11111 and 33333, leaving 22222 and the unsent
            // 44444.
            list.SetItemChecked(0, true);
            Ui.Answer(() =>
            {
                Ui.Click(frm, "button5_Click");
                Ui.Pump(() => !GlobalVariables.IsBusy);
            }, "Yes");
            Assert.Equal(new[] { "22222", "44444" }, Column(frm, 0));
            Assert.Equal("2", Ui.Get<Label>(frm, "lblNumberCount").Text);
            frm.Dispose();
        }

        [Fact]
        public void FilterBeforeAnySendOffersBlackListedOnlyAndAsksForAStatus()
        {
            var frm = Ui.Main();
            Add(frm, "11111,22222");
            Ui.Get<TextBox>(frm, "txtSMSText").Text = "Hello";
            Ui.Answer(() => Ui.Click(frm, "btnApplySMS_Click"));
            Ui.Click(frm, "btnFilter_Click");
            var list = Ui.Get<CheckedListBox>(frm, "chkDeviceList");
            // With no device ids recorded, only "Black Listed" is offered.
            Assert.Equal(new[] { "Black Listed" }, list.Items.Cast<string>());
            Assert.Equal(new[] { "Please select Sent Status." }, Ui.Answer(() => Ui.Click(frm, "button5_Click")));
            list.SetItemChecked(0, true);
            Ui.Answer(() =>
            {
                Ui.Click(frm, "button5_Click");
                Ui.Pump(() => !GlobalVariables.IsBusy);
            }, "Yes");
            // No row is black-listed, so filtering on that status removes nothing.
            Assert.Equal(new[] { "11111", "22222" }, Column(frm, 0));
            frm.Dispose();
        }
    }
}
