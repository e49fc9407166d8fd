/*
 * Checks saving the phone list to a .bss project file and opening it into a second window, and
 * checks adding, filling and deleting custom columns. Open feeds a path to the file dialog through
 * a timer that polls the open forms while the click blocks in the dialog. Ui.Answer handles the
 * message boxes before and after the dialog. Cells and Headers flatten the list view into arrays
 * so two windows can be compared whole. Each test that writes a file uses a uniquely named temp
 * path and deletes it in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BulkSMSSender.Tests
{
    /// <summary>Saving and opening a project (.bss), custom fields.</summary>
    public class ProjectFieldTests
    {
        /// <summary>
        /// Separators in a saved project: Cell follows every cell and Row closes every row, as the
        /// expected file lines show.
        /// </summary>
        const string Cell = "--------------------------------------", Row = "####################################";

        /// <summary>
        /// Runs act; the file dialog it opens (Mono's own form) gets path typed in its file name box
        /// and Open pressed. Message boxes are answered as Ui.Answer does.
        /// </summary>
        static List<string> Open(string path, Action act, params string[] answers)
        {
            // A Windows Forms timer ticks on the UI thread, so it keeps firing inside the dialog's
            // modal loop; it checks every 200 ms.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // The file name box is found as exactly a ComboBox, not a subclass, with the
                    // editable DropDown style; the Open button is found by its text once the &
                    // accelerator mark is removed.
                    var name = f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                    var open = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Open");
                    // Hidden forms and forms lacking either control are skipped, so the main
                    // window and message boxes are left alone.
                    if (!f.Visible || name == null || open == null) continue;
                    name.Text = path;
                    open.PerformClick();
                }
            };
            timer.Start();
            // The timer is stopped and disposed in finally, so it cannot type into a dialog opened
            // later by another test.
            try { return Ui.Answer(act, answers); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        static string[][] Cells(mainFrm frm)
        {
            // One string array per row, holding every subitem's text including the phone number in
            // the first cell.
            return frm.lstPhoneNumbers.Items.Cast<ListViewItem>()
                .Select(r => r.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text).ToArray()).ToArray();
        }

        static string[] Headers(mainFrm frm)
        {
            return frm.lstPhoneNumbers.Columns.Cast<ColumnHeader>().Select(c => c.Text).ToArray();
        }

        [Fact]
        public void SavedProjectOpensWithTheSameColumnsAndCells()
        {
            var frm = Ui.Main();
            NumberListTests.Add(frm, "9876543210", "Asha");
            NumberListTests.Add(frm, "12345678");
            // A hand-set preview text shows that the second column survives the save and load.
            frm.lstPhoneNumbers.Items[0].SubItems[1].Text = "Hello Asha";
            string path = Path.Combine(Path.GetTempPath(), "jobtest-" + Guid.NewGuid().ToString("N") + ".bss");
            // The project is opened into a second, empty window, so equal contents must come from
            // the file and not from memory.
            var copy = Ui.Main();
            try
            {
                // The save panel is shown first; saveListData is then called with the path
                // directly, so no save dialog is involved.
                Ui.Click(frm, "btnSaveContact_Click");
                Assert.Equal(new[] { "Data has been saved" }, Ui.Answer(() => Ui.Call(frm, "saveListData", path)));
                // The busy flag is expected to be cleared once the save has finished.
                Assert.False(GlobalVariables.IsBusy);
                // The file holds the header names, then a star line, then for each row every cell
                // followed by Cell, with Row closing the row; the second row's empty preview and
                // name give empty lines.
                Assert.Equal(new[] { "Phone Numbers", "Message Preview", "Name", "**************************************",
                    "9876543210", Cell, "Hello Asha", Cell, "Asha", Cell, Row, "12345678", Cell, "", Cell, "", Cell, Row }, File.ReadAllLines(path));

                // The copy's list is empty, so no answers are passed here; in the next test a
                // filled list makes Open ask first.
                Open(path, () => Ui.Click(copy, "btnLoadSavedNo_Click"));
                Assert.Equal(Headers(frm), Headers(copy));
                Assert.Equal(Cells(frm), Cells(copy));
                // The count label is refreshed from the loaded rows: 2.
                Assert.Equal("2", Ui.Get<Label>(copy, "lblNumberCount").Text);

                // The opened project lists "Message Preview" as a field; it cannot be deleted.
                Ui.Get<ComboBox>(copy, "cmbFieldName").SelectedItem = "Message Preview";
                // The refusal leaves the columns exactly as they were.
                Assert.Equal(new[] { "Message Preview can not be deleted!" }, Ui.Answer(() => Ui.Click(copy, "btnDeleteField_Click")));
                Assert.Equal(Headers(frm), Headers(copy));
            }
            finally
            {
                File.Delete(path);
                frm.Dispose();
                copy.Dispose();
            }
        }

        [Fact]
        public void OpenAsksBeforeClearingAndRefusesAFileThatIsNotBss()
        {
            var frm = Ui.Main();
            NumberListTests.Add(frm, "11111");
            // The file begins with the same header line as a project, yet it carries a .txt name.
            string path = Path.Combine(Path.GetTempPath(), "jobtest-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(path, "Phone Numbers\n");
            try
            {
                // Answering No stops before any file dialog opens, so the plain Ui.Answer is
                // enough here.
                var seen = Ui.Answer(() => Ui.Click(frm, "btnLoadSavedNo_Click"), "No");
                Assert.Equal(new[] { "Importing Project will remove all the data from list. Do you want to continue?" }, seen);
                // "Yes" goes past the clear question, the dialog gets the path and "OK" dismisses
                // the format error; the list still holds 11111 afterwards, so a refused file
                // leaves the rows in place.
                seen = Open(path, () => Ui.Click(frm, "btnLoadSavedNo_Click"), "Yes", "OK");
                Assert.Equal("Selected file is not in supported format?", seen.Last());
                Assert.Equal(new[] { "11111" }, NumberListTests.Column(frm, 0));
            }
            finally
            {
                File.Delete(path);
                frm.Dispose();
            }
        }

        [Fact]
        public void FieldAddedFilledRowByRowAndDeleted()
        {
            var frm = Ui.Main();
            // Add returns the messages shown, and none are expected for three valid numbers.
            Assert.Empty(NumberListTests.Add(frm, "11111,22222,33333"));
            Ui.Click(frm, "btnShowField_Click");
            Ui.Get<TextBox>(frm, "txtFieldname").Text = "City";
            Ui.Click(frm, "btnAddField_Click");
            // The panel closed and opened again: the field still starts at the first row.
            Ui.Click(frm, "btnCustomFeildDone_Click");
            Ui.Click(frm, "btnShowField_Click");
            // Picking the field sets where values go; closing and reopening the panel did not move
            // its starting row.
            Ui.Get<ComboBox>(frm, "cmbFieldName").SelectedItem = "City";
            Assert.Empty(Ui.Answer(() =>
            {
                foreach (var city in new[] { "Pune", "Goa" })
                {
                    Ui.Get<TextBox>(frm, "txtFieldValue").Text = city;
                    // Each insert fills the next row down: Pune goes to row one, Goa to row two,
                    // and row three stays empty.
                    Ui.Click(frm, "btnInsertValueInField_Click");
                }
            }));
            Assert.Equal(new[] { "Phone Numbers", "Message Preview", "City" }, Headers(frm));
            Assert.Equal(new[] { "Pune", "Goa", "" }, NumberListTests.Column(frm, 2));
            // The new field is also listed in the custom field list box.
            Assert.Contains("City", Ui.Get<ListBox>(frm, "cmbCustomField").Items.Cast<string>());

            // A second field deleted leaves "Select Column" chosen: a value typed then fills no column.
            Ui.Get<TextBox>(frm, "txtFieldname").Text = "Shop";
            Ui.Click(frm, "btnAddField_Click");
            // Delete right after adding removes Shop, the field just added, while City stays for
            // the selection further down.
            Ui.Click(frm, "btnDeleteField_Click");
            Assert.Equal("Select Column", Ui.Get<ComboBox>(frm, "cmbFieldName").Text);
            Assert.False(Ui.Get<Button>(frm, "btnLoadValueFromFile").Enabled);
            Ui.Get<TextBox>(frm, "txtFieldValue").Text = "Goa";
            // Enter in the value box is sent through its KeyDown handler; with no column chosen
            // the numbers must come out unchanged.
            Ui.Call(frm, "txtFieldValue_KeyDown", frm, new KeyEventArgs(Keys.Return));
            Assert.Equal(new[] { "11111", "22222", "33333" }, NumberListTests.Column(frm, 0));

            Ui.Get<ComboBox>(frm, "cmbFieldName").SelectedItem = "City";
            // Load-from-file is enabled only while a real field is chosen.
            Assert.True(Ui.Get<Button>(frm, "btnLoadValueFromFile").Enabled);
            Ui.Click(frm, "btnDeleteField_Click");
            Assert.Equal(new[] { "Phone Numbers", "Message Preview" }, Headers(frm));
            // Every row loses the field's subitem as well, not just the header.
            Assert.All(Cells(frm), r => Assert.Equal(2, r.Length));
            Assert.Equal(new[] { "Select Column" }, Ui.Get<ComboBox>(frm, "cmbFieldName").Items.Cast<string>());
            frm.Dispose();
        }

        [Fact]
        public void FieldRefusesAnEmptyOrExistingNameAndValuesPastTheLastRow()
        {
            var frm = Ui.Main();
            NumberListTests.Add(frm, "11111");
            Ui.Click(frm, "btnShowField_Click");
            // The checks run in order: an empty name, then a column name that already exists, then
            // a new one.
            Assert.Equal(new[] { "Please enter the field name" }, Ui.Answer(() => Ui.Click(frm, "btnAddField_Click")));
            Ui.Get<TextBox>(frm, "txtFieldname").Text = "Message Preview";
            Assert.Equal(new[] { "Field name is already exist" }, Ui.Answer(() => Ui.Click(frm, "btnAddField_Click")));
            Ui.Get<TextBox>(frm, "txtFieldname").Text = "City";
            Ui.Click(frm, "btnAddField_Click");
            // There is only one row, so the second value has nowhere to go: one warning is shown
            // and only Pune lands in column 2.
            var seen = Ui.Answer(() =>
            {
                foreach (var city in new[] { "Pune", "Goa" })
                {
                    Ui.Get<TextBox>(frm, "txtFieldValue").Text = city;
                    Ui.Click(frm, "btnInsertValueInField_Click");
                }
            });
            Assert.Equal(new[] { "There are not Sufficient Number" }, seen);
            Assert.Equal(new[] { "Pune" }, NumberListTests.Column(frm, 2));
            frm.Dispose();
        }
    }
}
