/*
 * Drives the template dialog from the main window against the real template file and checks that
 * saves, edits and deletes show up in the main window's template list. The file is backed up first
 * and restored, or removed if it did not exist, in the finally block.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BulkSMSSender.Tests
{
    public class TemplateTests
    {
        const string Path = "/usr/share/smstemplate.log";

        [Fact]
        public void TemplateSavedEditedAndDeletedThroughDialogReachesMainWindow()
        {
            string backup = File.Exists(Path) ? File.ReadAllText(Path) : null;
            try
            {
                // Starting with no file makes both lists begin empty, so the expected names below
                // are exact.
                File.Delete(Path);
                var frm = Ui.Main();
                var sms = Ui.Get<TextBox>(frm, "txtSMSText");
                var list = Ui.Get<ListBox>(frm, "cmbTemplate");
                // The placeholder is the first column's header, and the dialog's body shows the
                // text with it removed.
                sms.Text = "Hello <" + frm.lstPhoneNumbers.Columns[0].Text + ">there";
                var seen = Ui.Answer(() => Ui.Dialog<savesmsFrm>(() => Ui.Click(frm, "btnSaveSMS_Click"), d =>
                {
                    var name = Ui.Get<TextBox>(d, "txtName");
                    var body = Ui.Get<TextBox>(d, "txtBody");
                    Assert.Equal("Hello there", body.Text);
                    // The name is still empty here, so this save raises the one message box that
                    // Answer records.
                    Ui.Click(d, "btnSave_Click");
                    name.Text = "Greeting";
                    Ui.Click(d, "btnSave_Click");
                    name.Text = "Other";
                    body.Text = "Second";
                    Ui.Click(d, "btnSave_Click");
                    Ui.Get<ListBox>(d, "lstTemplates").SelectedIndex = 0;
                    Assert.Equal("Hello there", body.Text);
                    body.Text = "Hi again";
                    // Saving over the selected name replaces its body instead of adding a third
                    // entry, as the two-name check shows.
                    Ui.Click(d, "btnSave_Click");
                    d.Close();
                }), "OK");
                Assert.Equal(new[] { "Please enter the Template Name and the Message." }, seen);
                Assert.Equal(new[] { "Greeting", "Other" }, list.Items.Cast<string>());
                list.SelectedIndex = 0;
                Ui.Click(frm, "btnInsetTemplete_Click");
                Assert.Equal(" Hi again", sms.Text);

                Ui.Dialog<savesmsFrm>(() => Ui.Click(frm, "btnSaveSMS_Click"), d =>
                {
                    Ui.Get<ListBox>(d, "lstTemplates").SelectedIndex = 1;
                    // Index 1 is Other, leaving only Greeting.
                    Ui.Click(d, "btnDelete_Click");
                    d.Close();
                });
                Assert.Equal(new[] { "Greeting" }, list.Items.Cast<string>());
                frm.Dispose();
            }
            finally
            {
                if (backup == null) File.Delete(Path);
                else File.WriteAllText(Path, backup);
            }
        }
    }
}
