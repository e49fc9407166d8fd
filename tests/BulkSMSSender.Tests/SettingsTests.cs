/*
 * Fills the settings dialog, saves it and checks that a new main window reads the values back from
 * the registry into the static globals. The five registry values are backed up first and restored
 * or deleted in finally, and the test country is removed again. A fresh main window at the end
 * reloads the restored values, so later tests start from the same settings.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BulkSMSSender.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Registry value names the dialog writes; they are backed up and restored by index.
        /// </summary>
        static readonly string[] Names = { "autoDetect", "delaySMScheck", "delayinSMS", "delayinTIME", "defaultCode" };

        [Fact]
        public void SettingsSavedInDialogAreReadBackAndAddedCountryRefillsPrefixCombo()
        {
            var reg = GlobalRegistry.OpenRegistry();
            var backup = Names.Select(n => reg.GetValue(n)).ToArray();
            reg.Close();
            try
            {
                var frm = Ui.Main();
                var prefix = Ui.Get<ComboBox>(frm, "cmbPrefix");
                var seen = Ui.Answer(() => Ui.Dialog<settingsFrm>(() => Ui.Call(frm, "Setting"), d =>
                {
                    Ui.Get<CheckBox>(d, "chkAutoDetect").Checked = false;
                    Ui.Get<CheckBox>(d, "chkDelay").Checked = false;
                    // -1 is refused with a warning, and the valid values are typed in after it.
                    Ui.Get<TextBox>(d, "txtDelaySMS").Text = "-1";
                    Ui.Click(d, "btnSave_Click");
                    Ui.Get<TextBox>(d, "txtDelaySMS").Text = "25";
                    Ui.Get<TextBox>(d, "txtDelayTime").Text = "3";
                    Ui.Get<TextBox>(d, "txtCountryName").Text = "Testland";
                    Ui.Get<TextBox>(d, "txtCountryCode").Text = "999";
                    // Adding a country refills the main window's prefix combo, which must then
                    // hold every entry of CountryCodes.
                    Ui.Click(d, "btnAdd_Click");
                    Ui.Get<ComboBox>(d, "cmbCountry").SelectedItem = "Testland";
                    Ui.Click(d, "btnSave_Click");
                }), "OK");
                Assert.Equal(new[] { "Please enter the delay as a whole number of 0 or more.", "Country Name & Code added successfully!" }, seen);
                Assert.Contains("Testland", prefix.Items.Cast<string>());
                Assert.Equal(CountryInfoClass.CountryCodes.Count, prefix.Items.Count);
                frm.Dispose();

                // The globals are set to other values first, so only a reload from the registry
                // can give the values asserted below.
                GlobalVariables.AutoDetect = GlobalVariables.DelaySMsCheck = true;
                GatewayClass.delayinsms = GatewayClass.delayintime = 0;
                GatewayClass.Countrycode = "";
                // Building a main window reads the saved settings; it is disposed at once.
                Ui.Main().Dispose();
                Assert.False(GlobalVariables.AutoDetect || GlobalVariables.DelaySMsCheck);
                Assert.Equal(new object[] { 25, 3, "Testland" }, new object[] { GatewayClass.delayinsms, GatewayClass.delayintime, GatewayClass.Countrycode });
            }
            finally
            {
                reg = GlobalRegistry.OpenRegistry();
                for (int i = 0; i < Names.Length; i++)
                {
                    // A value that was absent before is deleted rather than written back as null.
                    if (backup[i] == null) reg.DeleteValue(Names[i], false);
                    else reg.SetValue(Names[i], backup[i]);
                }
                reg.Close();
                if (CountryInfoClass.CountryCodes.ContainsKey("Testland"))
                    Ui.Answer(() => CountryInfoClass.DeleteEnteredCountryPrefix("Testland"), "Yes", "OK");
                Ui.Main().Dispose();
            }
        }
    }
}
