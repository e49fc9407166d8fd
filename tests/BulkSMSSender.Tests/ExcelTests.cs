/*
 * Tests number import from CSV and .xlsx files, both through mainFrm's loadnumber and through the
 * customize-SMS dialog. Each test builds its input files in the temp folder with Temp and Xlsx and
 * deletes them in finally. Load runs the import on a worker thread and pumps the UI until that
 * thread ends. Customize arms a timer that drives the dialog once it is visible, while Ui.Answer
 * gives the listed replies to the message boxes in turn.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BulkSMSSender.Tests
{
    public class ExcelTests
    {
        [Fact]
        public void LoadNumberReadsCsvAndXlsxSkippingRowsWithoutDigits()
        {
            var frm = Ui.Main();
            string csv = Temp(".csv");
            string none = Temp(".csv");
            // These are the same rows as the CSV below, so both formats must give the same list.
            // Only digits are kept: "+1 555 0101" gives "15550101" and "(555) 0103" gives
            // "5550103".
            string xlsx = Xlsx(new[] { "Mobile", "Name" }, new[] { "+1 555 0101", "Ann" }, new[] { "5550102", "Bob" }, new[] { "(555) 0103", "Cy" });
            File.WriteAllText(csv, "Mobile,Name\n+1 555 0101,Ann\n5550102,Bob\n(555) 0103,Cy\n");
            // Here Mobile is the second column and its only value has no digits, so the list is
            // expected to end empty.
            File.WriteAllText(none, "Name,Mobile\nAnn,unknown\n");
            try
            {
                foreach (var file in new[] { csv, xlsx })
                {
                    Load(frm, file);
                    var items = frm.lstPhoneNumbers.Items.Cast<ListViewItem>();
                    Assert.Equal(new[] { "15550101", "5550102", "5550103" }, items.Select(i => i.Name));
                    // Each row's key and text are the number, its preview column is empty and it
                    // uses image 0.
                    Assert.True(items.All(i => i.Text == i.Name && i.SubItems[1].Text == "" && i.ImageIndex == 0));
                }
                Load(frm, none);
                Assert.Empty(frm.lstPhoneNumbers.Items);
            }
            finally
            {
                File.Delete(csv); File.Delete(none); File.Delete(xlsx);
                frm.Dispose();
            }
        }

        /// <summary>Runs loadnumber on a worker, as FileNumbersImport does.</summary>
        static void Load(mainFrm frm, string file)
        {
            var t = new Thread(() => Ui.Call(frm, "loadnumber", file));
            t.Start();
            // Pump is used instead of Join so the UI thread keeps handling messages while the
            // worker runs. The assertion fails if Pump gives up while the thread is still alive.
            Assert.True(Ui.Pump(() => !t.IsAlive));
        }

        [Fact]
        public void CustomizeSmsFillsNamesInDemoTextSkippingDuplicatesAndRowsWithoutDigits()
        {
            var frm = Ui.Main();
            string xlsx = Xlsx(new[] { "Mobile", "Name" }, new[] { "+1 555 0101", "Ann" }, new[] { "5550102", "Bob" }, new[] { "none", "Nobody" }, new[] { "5550100", "Dup" }, new[] { "5550103", "Cy" });
            // A row is already in the list, so CustomizeSMS asks whether to clear it. With
            // checkBox2 ticked, the file's 5550100 is then skipped as a duplicate of this row.
            frm.lstPhoneNumbers.Items.Add("5550100", "5550100", 0).SubItems.Add("");
            Ui.Get<CheckBox>(frm, "checkBox2").Checked = true;
            // Sixty dots push the message past the demo's 60-character limit, so only part of the
            // text survives before the demo message is added.
            string dots = new string('.', 60);
            try
            {
                var seen = Customize(frm, f =>
                {
                    Ui.Call(f, "OpenFile", xlsx);
                    Ui.Get<ComboBox>(f, "cmbNumberColumn").SelectedIndex = 0;
                    var txt = Ui.Get<TextBox>(f, "txtMessage");
                    txt.Text = "Hello " + dots;
                    // Position 6 is just after "Hello ", so the Name column's field is inserted
                    // there.
                    txt.SelectionStart = 6;
                    Ui.Get<ComboBox>(f, "cmbColumn").SelectedIndex = 1;
                    Ui.Click(f, "btnInsert_Click");
                    Ui.Click(f, "btnOK_Click");
                }, "No");
                Assert.Equal(new[] { "List already contains some data. Do you want to remove that data?" }, seen);
                // Substring(12) leaves 48 of the 60 dots. The same 48 follow Ann, Bob and Cy
                // alike, so the cut does not depend on the length of the filled-in name.
                string tail = dots.Substring(12) + GlobalVariables.DemoMessage;
                // The kept row comes first with an empty preview. The file's "none" row has no
                // digits and is dropped, and its 5550100 is not added a second time.
                Assert.Equal(new[] { "5550100 ", "15550101 Hello Ann" + tail, "5550102 Hello Bob" + tail, "5550103 Hello Cy" + tail },
                    frm.lstPhoneNumbers.Items.Cast<ListViewItem>().Select(i => i.Name + " " + i.SubItems[1].Text));
                // Four rows: the kept one plus three from the file.
                Assert.Equal("4", Ui.Get<Label>(frm, "lblNumberCount").Text);
            }
            finally
            {
                File.Delete(xlsx);
                frm.Dispose();
            }
        }

        [Fact]
        public void CustomizeSmsOkNeedsAFileAndCancelAfterClearingLeavesFieldsInTheirColumns()
        {
            var frm = Ui.Main();
            NumberListTests.Add(frm, "5550100");
            // A City field is added while the row exists; after the list is cleared, the second
            // half checks that this column is gone.
            Ui.Click(frm, "btnShowField_Click");
            Ui.Get<TextBox>(frm, "txtFieldname").Text = "City";
            Ui.Click(frm, "btnAddField_Click");
            string csv = Temp(".csv");
            File.WriteAllText(csv, "Mobile,Name\n5550101,Ann\n");
            bool stayed = false;
            try
            {
                var seen = Customize(frm, f =>
                {
                    // OK with no file chosen shows the "choose a file" message, which is answered
                    // "OK", and the dialog stays open.
                    Ui.Click(f, "btnOK_Click");
                    stayed = f.Visible;
                    Ui.Call(f, "OpenFile", csv);
                    Ui.Get<ComboBox>(f, "cmbNumberColumn").SelectedIndex = 0;
                    Ui.Get<TextBox>(f, "txtMessage").Text = "Hi";
                    // Cancel comes after a file is loaded. The list stays empty because it was
                    // already cleared when the dialog opened.
                    Ui.Get<Button>(f, "btnCancel").PerformClick();
                }, "Yes", "OK");
                Assert.Equal(new[] { "List already contains some data. Do you want to remove that data?", "Please choose an Excel or CSV file." }, seen);
                Assert.True(stayed);
                Assert.Empty(frm.lstPhoneNumbers.Items);

                // Clearing dropped the old City column, so a new field writes in its own column.
                NumberListTests.Add(frm, "5550101");
                Ui.Get<TextBox>(frm, "txtFieldname").Text = "Branch";
                Ui.Click(frm, "btnAddField_Click");
                Ui.Get<TextBox>(frm, "txtFieldValue").Text = "North";
                Ui.Click(frm, "btnInsertValueInField_Click");
                Assert.Equal(new[] { "Phone Numbers", "Message Preview", "Branch" }, frm.lstPhoneNumbers.Columns.Cast<ColumnHeader>().Select(c => c.Text));
                // "North" lands at index 2, the Branch column, and the preview cell stays empty.
                Assert.Equal(new[] { "5550101", "", "North" }, frm.lstPhoneNumbers.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text));
            }
            finally
            {
                File.Delete(csv);
                frm.Dispose();
            }
        }

        /// <summary>Runs CustomizeSMS; once its customsmsFrm shows, act drives it as a user would.</summary>
        static System.Collections.Generic.List<string> Customize(mainFrm frm, Action<customsmsFrm> act, params string[] answers)
        {
            // The timer ticks on the UI thread while CustomizeSMS waits in its modal dialog. Every
            // 150 ms it looks for a visible customsmsFrm.
            var timer = new System.Windows.Forms.Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<customsmsFrm>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                // It is stopped before act runs, so a dialog that stays visible (for example after
                // OK is refused) is not driven a second time.
                timer.Stop();
                act(f);
            };
            timer.Start();
            // The timer is disposed even if the call throws.
            try { return Ui.Answer(() => Ui.Call(frm, "CustomizeSMS"), answers); }
            finally { timer.Dispose(); }
        }

        static string Temp(string ext)
        {
            // A GUID file name keeps files from parallel or repeated runs apart.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ext);
        }

        /// <summary>A one-sheet .xlsx: all-digit cells as numbers, the rest as inline strings.</summary>
        static string Xlsx(params string[][] rows)
        {
            string path = Temp(".xlsx");
            string ns = "http://schemas.openxmlformats.org/", rel = ns + "package/2006/relationships", doc = ns + "officeDocument/2006/relationships/";
            var data = new StringBuilder();
            foreach (var row in rows)
                data.Append("<row>" + string.Concat(row.Select(c => c.All(char.IsDigit) ? "<c><v>" + c + "</v></c>" : "<c t=\"inlineStr\"><is><t>" + c + "</t></is></c>")) + "</row>");
            // The package needs five parts: content types, package relationships, the workbook,
            // its relationships, and one sheet named "People". The rId1 ids link the workbook to
            // sheet1.xml.
            using (var zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
            {
                // Each entry's writer is disposed before the next entry is created, because a
                // ZipArchive in Create mode allows only one open entry at a time.
                Action<string, string> add = (name, xml) => { using (var w = new StreamWriter(zip.CreateEntry(name).Open())) w.Write(xml); };
                add("[Content_Types].xml", "<Types xmlns=\"" + ns + "package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                    + "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                add("_rels/.rels", "<Relationships xmlns=\"" + rel + "\"><Relationship Id=\"rId1\" Type=\"" + doc + "officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                add("xl/workbook.xml", "<workbook xmlns=\"" + ns + "spreadsheetml/2006/main\" xmlns:r=\"" + ns + "officeDocument/2006/relationships\"><sheets><sheet name=\"People\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                add("xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"" + rel + "\"><Relationship Id=\"rId1\" Type=\"" + doc + "worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                add("xl/worksheets/sheet1.xml", "<worksheet xmlns=\"" + ns + "spreadsheetml/2006/main\"><sheetData>" + data + "</sheetData></worksheet>");
            }
            return path;
        }
    }
}
