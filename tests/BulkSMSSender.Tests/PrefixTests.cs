/*
 * Drives the main window's country-prefix panel through its click handlers and checks the phone
 * column, the prefix combo and the countryPrefix registry key after each step. The tests share
 * static state: GatewayClass.Countrycode, CountryInfoClass.CountryCodes and the registry. So each
 * test puts back what it changed: the first sets the default country back to India, and the second
 * deletes its countries in a finally block. The panel must be shown with btnShowPrefix_Click
 * before Done, Add, Edit or Delete are pressed, and showing it needs at least one number in the
 * list.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BulkSMSSender.Tests
{
    /// <summary>Country prefix applied, swapped and undone; countries added, edited, deleted.</summary>
    public class PrefixTests
    {
        [Fact]
        public void ApplySwapsThePrefixAndUndoRestoresTheNumbers()
        {
            var frm = Ui.Main();
            Assert.Empty(NumberListTests.Add(frm, "9876543210,12345678"));
            // Done with no country picked by hand uses the default country, so India puts +91 in
            // front of both numbers, the 10-digit and the 8-digit one alike.
            GatewayClass.Countrycode = "India";
            Ui.Click(frm, "btnShowPrefix_Click");
            Ui.Click(frm, "btnDonePrefix_Click");
            Assert.Equal(new[] { "+919876543210", "+9112345678" }, NumberListTests.Column(frm, 0));
            // A second country replaces the earlier prefix instead of stacking on it, so
            // +919876543210 becomes +449876543210 and not +44+919876543210.
            Ui.Click(frm, "btnShowPrefix_Click");
            Ui.Get<ComboBox>(frm, "cmbPrefix").SelectedItem = "United Kingdom";
            Ui.Click(frm, "btnDonePrefix_Click");
            Assert.Equal(new[] { "+449876543210", "+4412345678" }, NumberListTests.Column(frm, 0));
            // button7_Click takes the prefix off and gives back the bare numbers as first entered,
            // even after two prefixes were applied.
            Ui.Click(frm, "button7_Click");
            Assert.Equal(new[] { "9876543210", "12345678" }, NumberListTests.Column(frm, 0));
            // Countrycode is static and outlives this form, so it is set back to the value this
            // test started from.
            GatewayClass.Countrycode = "India";
            frm.Dispose();
        }

        /// <summary>
        /// Reads the value stored for a country under countryPrefix in the application's registry
        /// key; GetValue gives null when the value is absent, which the rename and delete checks
        /// rely on.
        /// </summary>
        static object Stored(string country)
        {
            using (var app = GlobalRegistry.OpenRegistry())
            using (var key = app.OpenSubKey("countryPrefix"))
                return key.GetValue(country);
        }

        [Fact]
        public void CountryAddedEditedAndDeletedGoesInAndOutOfRegistryAndCombo()
        {
            // Two names unlikely to clash with listed countries; the finally block removes both
            // from the registry and from the dictionary, whichever step fails.
            const string first = "Jobtest Land", renamed = "Jobtest Isle";
            var frm = Ui.Main();
            var combo = Ui.Get<ComboBox>(frm, "cmbPrefix");
            // The prefix panel refuses an empty list, so one number is added before it is shown.
            NumberListTests.Add(frm, "9876543210");
            try
            {
                Ui.Click(frm, "btnShowPrefix_Click");
                Ui.Click(frm, "btnAddNewPrfix_Click");
                Ui.Get<TextBox>(frm, "txtCountry").Text = first;
                Ui.Get<TextBox>(frm, "txtPrefix").Text = "999";
                // Ui.Answer dismisses the box the add shows; the prefix is expected back from the
                // registry as the int 999, not the string "999".
                Ui.Answer(() => Ui.Click(frm, "button4_Click"));
                Assert.Equal(999, Stored(first));
                Assert.Equal(first, combo.Text);

                // The first press of Edit loads the chosen country into the boxes; pressing it
                // again after the boxes are changed saves the edit.
                Ui.Click(frm, "btnEditPrefix_Click");
                Ui.Get<TextBox>(frm, "txtCountry").Text = renamed;
                Ui.Get<TextBox>(frm, "txtPrefix").Text = "998";
                Ui.Answer(() => Ui.Click(frm, "btnEditPrefix_Click"));
                // Renaming deletes the old registry value and writes a new one, and the combo
                // replaces the old name with the new one, which ends up selected.
                Assert.Null(Stored(first));
                Assert.Equal(998, Stored(renamed));
                Assert.Equal(renamed, combo.Text);
                Assert.DoesNotContain(first, combo.Items.Cast<string>());

                // Delete asks first: "Yes" confirms it and "OK" dismisses the box that follows.
                Ui.Answer(() => Ui.Click(frm, "button6_Click"), "Yes", "OK");
                Assert.Null(Stored(renamed));
                Assert.DoesNotContain(renamed, combo.Items.Cast<string>());
            }
            finally
            {
                // The key is opened writable, and throwOnMissingValue is false, so values the test
                // already removed raise no error here.
                using (var app = GlobalRegistry.OpenRegistry())
                using (var key = app.OpenSubKey("countryPrefix", true))
                {
                    key.DeleteValue(first, false);
                    key.DeleteValue(renamed, false);
                }
                // The static dictionary outlives this form, so it is cleaned as well as the
                // registry.
                CountryInfoClass.CountryCodes.Remove(first);
                CountryInfoClass.CountryCodes.Remove(renamed);
                Ui.Click(frm, "btnClosePrefix_Click");
                frm.Dispose();
            }
        }

        [Fact]
        public void PrefixRefusesAnEmptyListAndAnEmptyOrExistingCountry()
        {
            var frm = Ui.Main();
            // With no numbers the panel does not open; only the warning box is shown.
            Assert.Equal(new[] { "First enter the mobile number(s)." }, Ui.Answer(() => Ui.Click(frm, "btnShowPrefix_Click")));
            NumberListTests.Add(frm, "9876543210");
            Ui.Click(frm, "btnShowPrefix_Click");
            Ui.Click(frm, "btnAddNewPrfix_Click");
            // Both boxes empty gives the same warning as a prefix that cannot be read.
            Assert.Equal(new[] { "Please enter prefix of country OR country name." }, Ui.Answer(() => Ui.Click(frm, "button4_Click")));
            // Typing takes digits only, but too many of them are no int.
            Ui.Get<TextBox>(frm, "txtCountry").Text = "Jobtest Atoll";
            // 12345678901 is above the int maximum of 2147483647, so the prefix is refused and the
            // country is never added to the combo.
            Ui.Get<TextBox>(frm, "txtPrefix").Text = "12345678901";
            Assert.Equal(new[] { "Please enter prefix of country OR country name." }, Ui.Answer(() => Ui.Click(frm, "button4_Click")));
            Assert.DoesNotContain("Jobtest Atoll", Ui.Get<ComboBox>(frm, "cmbPrefix").Items.Cast<string>());
            Ui.Get<TextBox>(frm, "txtCountry").Text = "India";
            Ui.Get<TextBox>(frm, "txtPrefix").Text = "91";
            // A name already listed is refused even with a valid prefix, and the combo still holds
            // it only once.
            Assert.Equal(new[] { "Country Name is Already Exist!" }, Ui.Answer(() => Ui.Click(frm, "button4_Click")));
            Assert.Single(Ui.Get<ComboBox>(frm, "cmbPrefix").Items.Cast<string>(), c => c == "India");
            Ui.Click(frm, "btnClosePrefix_Click");
            frm.Dispose();
        }
    }
}
