using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BulkSMSSender.Tests
{
    public class LayoutTests
    {
        /// <summary>A control's own visible flag (Control.Visible is false for all of an unshown form).</summary>
        static bool OwnVisible(Control c)
        {
            return (bool)typeof(Control).GetField("is_visible", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(c);
        }

        [Fact]
        public void ResourcesGiveTextsAndHideOverlays()
        {
            var frm = Ui.Main();
            Assert.Equal("Enter SMS Text Here or Choose Template and Insert...", Ui.Get<TextBox>(frm, "txtSMSText").Text);
            Assert.True(OwnVisible(Ui.Get<Control>(frm, "parentPanel")));
            foreach (string name in new[] { "groupBoxsendsms", "panelUpdate", "panelPrefix", "SavePanel", "panelFields", "panel29", "EditSMS",
                "groupBox13", "textBox3", "lbl_stopped", "panelPhoneProcess" })
            {
                Assert.False(OwnVisible(Ui.Get<Control>(frm, name)), name);
            }
            frm.Dispose();
        }

        [Fact]
        public void EnterInCellEditorCommitsTheCell()
        {
            var frm = Ui.Main();
            var row = frm.lstPhoneNumbers.Items.Add("5551234");
            row.SubItems.Add("Hello");
            Ui.Set(frm, "lvisub", row.SubItems[1]);
            var box = Ui.Get<TextBox>(frm, "textBox3");
            box.Text = "Hi there";
            Ui.Call(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Assert.Equal("Hi there", row.SubItems[1].Text);
            frm.Dispose();
        }
    }
}
