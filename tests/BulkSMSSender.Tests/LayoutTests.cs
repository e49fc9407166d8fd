/*
 * Checks mainFrm's starting layout and in-place cell editing. OwnVisible reads Control's private
 * visibility flag by reflection, because the first test never shows the form. The second test
 * shows the form without the sign-in, clicks a cell, and commits new text through textBox3.
 */
using System;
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
            // This reads the private is_visible field of Mono's Control, so it depends on that
            // field name.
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
        public void ClickedCellTakesTypingAndEnterCommitsIt()
        {
            var frm = Ui.Main();
            // Shown as the user sees it (a hidden window takes no focus), without the sign-in.
            frm.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), frm, "mainFrm_Shown");
            frm.Show();
            NumberListTests.Add(frm, "5551234", "Asha");
            frm.lstPhoneNumbers.Columns.Add("City", "City", 80);
            var row = frm.lstPhoneNumbers.Items[0];
            row.SubItems.Add("Pune");
            row.Selected = true;
            // Index 3 is the City cell, after the number, the preview and the Name column that Add
            // creates. The click lands 5 pixels inside it.
            var cell = row.SubItems[3].Bounds;
            Ui.Call(frm, "lstPhoneNumbers_MouseClick", frm.lstPhoneNumbers, new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0));
            var box = Ui.Get<TextBox>(frm, "textBox3");
            Assert.True(box.Focused);
            Assert.Equal("Pune", box.Text);
            box.Text = "Goa";
            // Calls the protected OnKeyDown directly; Enter writes the box's text back into the
            // clicked cell.
            Ui.Call(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Assert.Equal("Goa", row.SubItems[3].Text);
            frm.Dispose();
        }
    }
}
