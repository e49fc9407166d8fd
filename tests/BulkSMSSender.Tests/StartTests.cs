/*
 * Builds a main window through its load step and checks that the prefix box holds many countries
 * and the phone list has its two columns.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BulkSMSSender.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowLoadsSettingsCountriesAndColumns()
        {
            var frm = Ui.Main();
            Assert.True(Ui.Get<ComboBox>(frm, "cmbPrefix").Items.Count > 200);
            Assert.Equal(new[] { "Phone Numbers", "Message Preview" }, frm.lstPhoneNumbers.Columns.Cast<ColumnHeader>().Select(c => c.Text));
            frm.Dispose();
        }
    }
}
