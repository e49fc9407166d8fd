using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace BulkSMSSender.Tests
{
    public class ConnectTests
    {
        /// <summary>
        /// Connect Phones starts the server; Add with no phone is refused, then a phone that reports
        /// in is listed, gets the reply and is added as "Device 1".
        /// </summary>
        [Fact]
        public void ReportedPhoneIsAddedAsDevice1()
        {
            var frm = Ui.Main();
            var phone = new TcpClient();
            bool listed = false;
            connectionFrm shown = null;
            try
            {
                var seen = Ui.Answer(() => Ui.Dialog<connectionFrm>(() => Ui.Click(frm, "btnConnectPhones_Click"), cnn =>
                {
                    shown = cnn;
                    var add = cnn.Controls.OfType<Button>().First(b => b.Text == "Add");
                    add.PerformClick();
                    phone.Connect("127.0.0.1", 11000);
                    new StreamWriter(phone.GetStream()) { AutoFlush = true }.WriteLine("Pixel,Net,80");
                    listed = Ui.Pump(() => cnn.Controls.OfType<ListBox>().First().Items.Contains("127.0.0.1 : Pixel,80%"));
                    add.PerformClick();
                }));
                Assert.Single(seen);
                Assert.StartsWith("No phone is connected.", seen[0]);
                Assert.True(listed);
                Assert.True(Ui.Pump(() => phone.Available > 0));
                string reply = new StreamReader(phone.GetStream()).ReadLine();
                Assert.StartsWith("Trial," + GlobalVariables.Product_Name + ",", reply);
                Assert.EndsWith(",Desktop", reply);
                var row = frm.lstPhoneListMain.Items.Cast<ListViewItem>().Single();
                Assert.Equal(new[] { "127.0.0.1", "Device 1", "Pixel", "80%", "Connected", "", "" }, row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text));
                Assert.Contains("127.0.0.1", GlobalVariables.ipWiFiDevices);
            }
            finally
            {
                phone.Close();
                // Shown with the main window as owner: disposed here, not by a finalizer at exit.
                if (shown != null) shown.Dispose();
                frm.Dispose();
            }
        }

        /// <summary>
        /// A third phone ticked is refused with the message and stays unticked; while a job runs no
        /// tick changes (Mono applies the click after ItemCheck, so the refusal is put back).
        /// </summary>
        [Fact]
        public void OnlyTwoPhonesCanBeTickedAndNoneWhileBusy()
        {
            var frm = Ui.Main();
            var items = frm.lstPhoneListMain.Items;
            for (int i = 1; i <= 3; i++)
                items.Add(new ListViewItem(new[] { "127.0.0." + (i + 1), "Device " + i, "Stand-in", "90", "Connected", "", "" }) { Checked = i < 3 });
            try
            {
                var seen = Ui.Answer(() => items[2].Checked = true);
                Assert.Equal(new[] { "You can select only 2 Mobile Phones in this version." }, seen);
                Assert.True(Ui.Pump(() => !items[2].Checked, 2000));
                GlobalVariables.IsBusy = true;
                items[0].Checked = false;
                Assert.True(Ui.Pump(() => items[0].Checked, 2000));
                Assert.Equal(2, frm.lstPhoneListMain.CheckedItems.Count);
            }
            finally
            {
                GlobalVariables.IsBusy = false;
                frm.Dispose();
            }
        }
    }
}
