/*
 * Builds a fixed-size settings dialog in code and fills each control from static state when it is
 * constructed: the auto-detect and pause flags from GlobalVariables, and the pause counts and
 * default country from GatewayClass. Save checks both counts, writes the five values to the key
 * from GlobalRegistry.OpenRegistry, then copies the same values into those static fields and
 * closes. Cancel or Esc closes without writing. Add passes a new name and numeric code to
 * CountryInfoClass.EnterNewCountryPrefix, and appends the name to this combo only when that call
 * returns 1, so the new country can be picked before saving.
 */
using Microsoft.Win32;
using System;
using System.Windows.Forms;

namespace BulkSMSSender
{
    /// <summary>
    /// Shows and saves the values loadInitialValues reads under the same names, and adds a country
    /// through CountryInfoClass, so Setting() can refill the prefix combo afterwards.
    /// </summary>
    public partial class settingsFrm : Form
    {
        private CheckBox chkAutoDetect = new CheckBox();
        private CheckBox chkDelay = new CheckBox();
        private TextBox txtDelaySMS = new TextBox();
        private TextBox txtDelayTime = new TextBox();
        private ComboBox cmbCountry = new ComboBox();
        private TextBox txtCountryName = new TextBox();
        private TextBox txtCountryCode = new TextBox();
        private Button btnAdd = new Button();
        private Button btnSave = new Button();
        private Button btnCancel = new Button();

        /// <summary>
        /// Each control takes its value from the static fields at construction, so a dialog built
        /// before another Save shows the older values.
        /// </summary>
        public settingsFrm()
        {
            this.Text = "Settings";
            this.ClientSize = new System.Drawing.Size(430, 210);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;

            chkAutoDetect.Text = "Auto Detect";
            chkAutoDetect.SetBounds(12, 12, 400, 22);
            chkAutoDetect.Checked = GlobalVariables.AutoDetect;
            chkDelay.Text = "Pause after every";
            chkDelay.SetBounds(12, 44, 130, 22);
            chkDelay.Checked = GlobalVariables.DelaySMsCheck;
            txtDelaySMS.SetBounds(145, 44, 45, 20);
            txtDelaySMS.Text = GatewayClass.delayinsms.ToString();
            Label lblFor = new Label();
            lblFor.Text = "SMS for";
            lblFor.SetBounds(195, 47, 55, 18);
            txtDelayTime.SetBounds(252, 44, 45, 20);
            txtDelayTime.Text = GatewayClass.delayintime.ToString();
            Label lblSeconds = new Label();
            lblSeconds.Text = "seconds";
            lblSeconds.SetBounds(302, 47, 110, 18);
            Label lblCountry = new Label();
            lblCountry.Text = "Default Country";
            lblCountry.SetBounds(12, 81, 130, 18);
            cmbCountry.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCountry.SetBounds(145, 78, 270, 21);
            // Save writes cmbCountry.Text back into GatewayClass.Countrycode, so the value
            // selected here is the same text a previous Save stored.
            CountryInfoClass.FillCountryByName(ref cmbCountry);
            cmbCountry.SelectedItem = GatewayClass.Countrycode;
            Label lblNew = new Label();
            lblNew.Text = "New Country, Code";
            lblNew.SetBounds(12, 118, 130, 18);
            txtCountryName.SetBounds(145, 115, 150, 20);
            txtCountryCode.SetBounds(300, 115, 50, 20);
            btnAdd.Text = "Add";
            btnAdd.SetBounds(355, 112, 60, 26);
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnSave.Text = "Save";
            btnSave.SetBounds(260, 170, 75, 28);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnCancel.Text = "Cancel";
            btnCancel.SetBounds(340, 170, 75, 28);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // The labels are reachable only through Controls, because they are locals here and not
            // fields.
            this.Controls.AddRange(new Control[] { chkAutoDetect, chkDelay, txtDelaySMS, lblFor, txtDelayTime, lblSeconds, lblCountry, cmbCountry, lblNew, txtCountryName, txtCountryCode, btnAdd, btnSave, btnCancel });
            // Esc raises btnCancel's click, which closes without touching the registry or the
            // static fields.
            this.CancelButton = btnCancel;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            int code;
            // The name only has to be non-blank after trimming, and the code must parse with
            // int.TryParse. For example "44" passes, "+44" parses to 44, and "4a" is refused with
            // the message.
            if (txtCountryName.Text.Trim() == "" || !int.TryParse(txtCountryCode.Text, out code))
            {
                MessageBox.Show("Please enter the Country Name and its numeric Code.", "Bulk SMS Sender", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The untrimmed name is passed on. Any return other than 1 leaves the combo unchanged.
            if (CountryInfoClass.EnterNewCountryPrefix(txtCountryName.Text, code) == 1)
                cmbCountry.Items.Add(txtCountryName.Text);
        }

        /// <summary>
        /// Both delays must be whole numbers of 0 or more; then the five values are written under
        /// the names loadInitialValues reads and copied to the fields it fills.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            int delayinsms;
            int delayintime;
            // Both texts must parse before the range check runs. For example, "5" and "-1" are
            // refused, as is an empty box.
            if (!int.TryParse(txtDelaySMS.Text, out delayinsms) || !int.TryParse(txtDelayTime.Text, out delayintime) || delayinsms < 0 || delayintime < 0)
            {
                MessageBox.Show("Please enter the delay as a whole number of 0 or more.", "Bulk SMS Sender", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // RegistryKey.SetValue stores the ints as DWORD values and the bools and combo text as
            // strings.
            RegistryKey reg = GlobalRegistry.OpenRegistry();
            reg.SetValue("autoDetect", chkAutoDetect.Checked);
            reg.SetValue("delaySMScheck", chkDelay.Checked);
            reg.SetValue("delayinSMS", delayinsms);
            reg.SetValue("delayinTIME", delayintime);
            reg.SetValue("defaultCode", cmbCountry.Text);
            // The static fields are updated only after every registry write has returned, so an
            // exception from SetValue leaves them at their old values.
            reg.Close();
            GlobalVariables.AutoDetect = chkAutoDetect.Checked;
            GlobalVariables.DelaySMsCheck = chkDelay.Checked;
            GatewayClass.delayinsms = delayinsms;
            GatewayClass.delayintime = delayintime;
            GatewayClass.Countrycode = cmbCountry.Text;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // A country added through Add has already gone through EnterNewCountryPrefix, and
            // closing here does not undo it.
            this.Close();
        }
    }
}
