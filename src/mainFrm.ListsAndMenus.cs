/*
 * Event handlers for the main form's lists, menus and side panels. They manage the phone-number
 * ListView: filtering by status, removing selected or all rows, blocking numbers into the
 * registry, and editing a row's message. They also run the country-prefix panel, which adds, edits
 * or deletes country codes and prepends a "+prefix" to every number, and they keep the SMS length
 * counters and the send log. Most actions first check GlobalVariables.IsBusy; long actions set it
 * and clear it when they finish. old_prefix and each row's Name carry the prefix state between
 * btnDonePrefix_Click and button7_Click.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Text;
using System.Threading;
using System.Windows.Forms;
namespace BulkSMSSender
{
    public partial class mainFrm : Form
    {
        #region  _______________SMART CHECK LIST________________

        /// <summary>
        /// Rebuilds the filter list from idDevice each time it opens: one "Sent to" entry per
        /// device, then a last "Black Listed" entry. The blacklist option therefore always sits at
        /// the final index, after all device entries.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            chkDeviceList.Items.Clear();
            foreach (string s in idDevice)
            {
                chkDeviceList.Items.Add("Sent to "+s);
            }
            chkDeviceList.Items.Add("Black Listed");

            panel29.BringToFront();
            panel29.Show();
        }
        #endregion



    #region _____________MENU ITEMS_____________

    /// <summary>
    /// The as-cast gives null for senders that are not a MenuItem, so those clicks do nothing;
    /// otherwise the item's caption is shown.
    /// </summary>
    private void MenuItem_Click(object sender, EventArgs e)
        {
            MenuItem opt = sender as MenuItem;
            if (opt != null)
            {
                MessageBox.Show(opt.Text);
            }
        }

        /// <summary>
        /// Removes rows whose Status cell contains "Sent" as a case-sensitive substring. A missing
        /// Status column makes the lookup throw, which the empty catch absorbs; the finally updates
        /// the count label in every case.
        /// </summary>
        private void removeAllSentNumbersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int StatIndex = lstPhoneNumbers.Columns["Status"].Index;
                foreach (ListViewItem row in lstPhoneNumbers.Items)
                {
                    if (row.SubItems[StatIndex].Text.Contains("Sent"))
                        row.Remove();
                }
            }
            catch { }
            finally { lblNumberCount.Text = lstPhoneNumbers.Items.Count.ToString(); }
        }

        /// <summary>
        /// The reverse filter: rows whose Status cell does not contain "Sent" are removed,
        /// including rows with an empty status, so only sent rows remain.
        /// </summary>
        private void removeAllFailedNumbersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int StatIndex = lstPhoneNumbers.Columns["Status"].Index;
                foreach (ListViewItem row in lstPhoneNumbers.Items)
                {
                    if (!row.SubItems[StatIndex].Text.Contains("Sent"))
                        row.Remove();
                }
            }
            catch { }
            finally { lblNumberCount.Text = lstPhoneNumbers.Items.Count.ToString(); }
        }

        /// <summary>
        /// Opens the prefix panel. It is refused while busy and when there are no numbers. It sets
        /// IsBusy and disables tableLayoutPanel1, and both stay that way until btnDonePrefix_Click
        /// or btnClosePrefix_Click clears them, so every way out of the panel must pass through one
        /// of those handlers.
        /// </summary>
        private void btnShowPrefix_Click(object sender, EventArgs e)
        {
            if (GlobalVariables.IsBusy) return;

            if (lstPhoneNumbers.Items.Count == 0)
            {
                MessageBox.Show("First enter the mobile number(s).", "Bulk SMS Sender", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            GlobalVariables.IsBusy = true;

            tableLayoutPanel1.Enabled = false;

            // An empty Countrycode skips the sync. An unknown code falls back to the first combo
            // entry, and that entry is written back to GatewayClass so the lookup below reads it.
            if (GatewayClass.Countrycode != "")
            {
                if (!CountryInfoClass.CountryCodes.ContainsKey(GatewayClass.Countrycode))
                {
                    cmbPrefix.SelectedIndex = 0;
                    GatewayClass.Countrycode = cmbPrefix.Items[0].ToString();
                }
                else { cmbPrefix.Text = GatewayClass.Countrycode; }
                lblCountry.Text = CountryInfoClass.CountryCodes[GatewayClass.Countrycode].ToString();
            }

            this.btnEditPrefix.Text = "Edit";
            this.btnAddNewPrfix.Text = "New";
            // 118 is the collapsed panel height; the add form uses 246 and the edit form uses 214
            // to show the extra fields.
            panelPrefix.Height = 118;
            panelPrefix.Top = 101;
            panelPrefix.BringToFront();
            this.panelPrefix.Visible = true;
        }

        /// <summary>
        /// cmbPrefix.Text is used as the key into CountryCodes, and the value is the numeric
        /// prefix. txtPrefix and lblCountry get that prefix and txtCountry gets the selected name,
        /// so lblCountry ends up holding the digits that btnDonePrefix_Click prefixes with "+".
        /// </summary>
        private void cmbPrefix_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mono's Items.RemoveAt clears the selection first and raises this event with no text.
            if (cmbPrefix.SelectedIndex < 0) return;
            txtPrefix.Text = CountryInfoClass.CountryCodes[cmbPrefix.Text].ToString();
            lblCountry.Text = txtPrefix.Text;
            txtCountry.Text = cmbPrefix.Text;
        }

        /// <summary>
        /// Expands the panel to the add form and empties both fields; resetting the edit button to
        /// "Edit" drops any pending Save.
        /// </summary>
        private void btnAddNewPrfix_Click(object sender, EventArgs e)
        {
            panelPrefix.Height = 246;
            txtCountry.Text = "";
            this.txtPrefix.Text = "";
            this.btnEditPrefix.Text = "Edit";
        }



        /// <summary>
        /// Applies the chosen prefix to every number, with new_prefix being "+" plus the digits in
        /// lblCountry. A row's Name is filled with its current text only while Name is empty, so it
        /// keeps the number as first seen across repeated runs; button7_Click restores rows from
        /// it.
        /// </summary>
        private void btnDonePrefix_Click(object sender, EventArgs e)
        {
            button7.Enabled = true;
            new_prefix = "+" + lblCountry.Text;

            int i, Index;

            // An empty old_prefix means no prefix has been applied yet, so each number simply gets
            // new_prefix in front: with prefix 91, "9876" becomes "+919876".
            if (old_prefix == "")
            {
                for (i = 0; i < lstPhoneNumbers.Items.Count; i++)
                {
                    if (lstPhoneNumbers.Items[i].Name == "") lstPhoneNumbers.Items[i].Name = lstPhoneNumbers.Items[i].Text;
                    lstPhoneNumbers.Items[i].Text = new_prefix + lstPhoneNumbers.Items[i].Text;
                }
            }
            else
            {

                // Otherwise a number that starts with old_prefix has it taken out before the new
                // prefix is added, and other numbers just get new_prefix in front. With old "+91"
                // and new "+44", "+919876" becomes "+449876".
                for (Index = 0; Index < lstPhoneNumbers.Items.Count; Index++)
                {
                    if (lstPhoneNumbers.Items[Index].Name == "") lstPhoneNumbers.Items[Index].Name = lstPhoneNumbers.Items[Index].Text;
                    lstPhoneNumbers.Items[Index].Text = new_prefix +
                        (lstPhoneNumbers.Items[Index].Text.StartsWith(old_prefix) ? lstPhoneNumbers.Items[Index].Text.Replace(old_prefix, "") : lstPhoneNumbers.Items[Index].Text);
                }
            }

            // Stores the prefix for the next run and the selected country name for GatewayClass,
            // then releases the busy state and the layout taken by btnShowPrefix_Click.
            old_prefix = new_prefix;
            GatewayClass.Countrycode = cmbPrefix.Text;

            GlobalVariables.IsBusy = false;
            this.panelPrefix.Visible = false;
            tableLayoutPanel1.Enabled = true;

            button7.Enabled = true;
        }

        /// <summary>
        /// The caption holds the button's state. "Edit" loads the selected country's name and
        /// prefix, expands the panel to 214 and switches the caption to "Save". "Save" sends the
        /// change to EditCountryPrefix.
        /// </summary>
        private void btnEditPrefix_Click(object sender, EventArgs e)
        {
            if (this.btnEditPrefix.Text == "Edit")
            {
                this.txtPrefix.Text = CountryInfoClass.CountryCodes[cmbPrefix.Text].ToString();
                this.txtCountry.Text = cmbPrefix.Text;
                panelPrefix.Height = 214;
                panelPrefix.Top = 101;

                this.btnAddNewPrfix.Text = "New";
                this.btnEditPrefix.Text = "Save";
            }
            else if (this.btnEditPrefix.Text == "Save")
            {
                try
                {
                    string Selected = txtCountry.Text.Trim();
                    // Spaces are removed first, so "9 1" parses as 91. Any other non-digit input
                    // makes Convert.ToInt32 throw; that exception leaves the handler, with only
                    // the finally block running.
                    int prefix = Convert.ToInt32(this.txtPrefix.Text.Replace(" ", ""));

                    // A return of 1 counts as success. Only then is the combo entry replaced at
                    // the same index and reselected. Reselecting raises SelectedIndexChanged,
                    // which reloads the fields from CountryCodes under the new name.
                    if (CountryInfoClass.EditCountryPrefix(cmbPrefix.Text, Selected, prefix) == 1)
                    {
                        int ix = cmbPrefix.SelectedIndex;
                        cmbPrefix.Items.RemoveAt(ix);
                        cmbPrefix.Items.Insert(ix, Selected);
                        cmbPrefix.SelectedIndex = ix;
                    }

                    panelPrefix.Height = 118;
                }
                finally
                {
                    // Runs on success, on a non-1 result and on an exception, so the button always
                    // returns to its "Edit" state.
                    this.btnAddNewPrfix.Text = "New";
                    this.btnEditPrefix.Text = "Edit";
                }
            }
        }

        /// <summary>
        /// Cancels the panel without touching any number, releasing the busy state and the layout
        /// taken by btnShowPrefix_Click.
        /// </summary>
        private void btnClosePrefix_Click(object sender, EventArgs e)
        {
            GlobalVariables.IsBusy = false;
            this.panelPrefix.Visible = false;
            tableLayoutPanel1.Enabled = true;
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            Setting();
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Setting();
        }

        /// <summary>
        /// Shared by the settings button and the menu item, and refused while busy. After the
        /// dialog closes, the country combo is cleared and refilled only when CountryCodes holds
        /// more entries than the combo, because the check compares counts alone.
        /// </summary>
        private void Setting()
        {
            if (GlobalVariables.IsBusy)
            {
                MessageBox.Show("Process is busy, Please wait...", "Busy/Wait", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            settingsFrm settings = new settingsFrm();
            settings.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            settings.Dispose();

            try
            {
                if (cmbPrefix.Items.Count < CountryInfoClass.CountryCodes.Count)
                {
                    cmbPrefix.Items.Clear();
                    CountryInfoClass.FillCountryByName(ref cmbPrefix); //Fill Country with name
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnViewLog_Click(object sender, EventArgs e)
        {
            viewLogMethod();
        }

        private void viewLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            viewLogMethod();
        }

        /// <summary>
        /// Shared by the button and the menu item, and refused while busy; the log form gets this
        /// form as its constructor argument.
        /// </summary>
        private void viewLogMethod()
        {
            if (GlobalVariables.IsBusy)
            {
                MessageBox.Show("Process is busy, Please wait...", "Busy/Wait", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            logFrm log = new logFrm(this);
            log.ShowDialog();
            log.Dispose();
        }

        /// <summary>
        /// While source is empty, the handler shows panelUpdate and pumps messages with DoEvents
        /// until source becomes non-empty. This keeps the window responsive during the wait. It
        /// then hides the panel and opens the registration form.
        /// </summary>
        private void buynowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.source.Equals(""))
            {
                this.label3.Text = "Checking License...Please wait!";
                this.panelUpdate.BringToFront();
                this.panelUpdate.Show();
                while (this.source == "")
                {
                    System.Windows.Forms.Application.DoEvents();
                }
                
            }

            this.panelUpdate.Hide();

            GlobalClass.ShowRegistrationForm();
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            WebFunctionClass.URLOPEN(GlobalVariables.Help);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region _______________WORK RELATED WITH PHONE NUMBERS_____________

        /// <summary>
        /// Delete is routed through the remove button, so the same busy, empty and selection checks
        /// and the background removal apply.
        /// </summary>
        private void lstPhoneNumbers_KeyDown(object sender, KeyEventArgs e)
        {
            if (!GlobalVariables.IsBusy && e.KeyCode == Keys.Delete && lstPhoneNumbers.SelectedItems.Count > 0)
                btnRemoveSelectedNumber.PerformClick();
        }

        /// <summary>
        /// Runs on the worker thread started by btnRemoveSelectedNumber_Click. On No it returns at
        /// once, and the caller's finally still restores the UI. stoploading is cleared so an
        /// earlier stop request does not cut this removal short.
        /// </summary>
        private void RemoveOneByOne()
        {
            DialogResult Res = MessageBox.Show("Do you want to remove Selected number(s)?", "Removing number(s)", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (Res == DialogResult.No) return;

            stoploading = false;
            removeSelectedOnly();
        }

        /// <summary>
        /// The whole removal is marshalled to the list's owner thread with Invoke, and the worker
        /// blocks until it finishes. When every row is selected, Remove_All runs instead, which
        /// also resets the columns and the field combos.
        /// </summary>
        private void removeSelectedOnly()
        {
            lstPhoneNumbers.Invoke(new MethodInvoker(delegate()
            {
                if (lstPhoneNumbers.SelectedItems.Count == lstPhoneNumbers.Items.Count)
                {
                    Remove_All();
                }
                else
                {
                    // Walks the selection from the end so that removing entry i does not shift the
                    // entries still to be visited: with three selected it removes indexes 2, 1, 0.
                    // DoEvents after each row repaints the count and lets stoploading be set
                    // mid-way to break the loop.
                    for (int i = lstPhoneNumbers.SelectedItems.Count - 1; i >= 0; i--)
                    {
                        if (stoploading) { break; }

                        lstPhoneNumbers.SelectedItems[i].Remove();
                        lblNumberCount.Text = lstPhoneNumbers.Items.Count.ToString();
                        Application.DoEvents();
                    }
                    lblNumberCount.Text = lstPhoneNumbers.Items.Count.ToString();
                }
            }));
        }

        /// <summary>
        /// Returns the list to its empty state. It clears the rows and the custom-field combo,
        /// zeroes vh and the count, disables the list buttons, rebuilds the two default columns and
        /// removes the field names from vars. It runs on the UI thread, called directly by the
        /// remove-all button and inside Invoke by removeSelectedOnly.
        /// </summary>
        public void Remove_All()
        {
            lstPhoneNumbers.Items.Clear();
            cmbCustomField.Items.Clear();
            try
            {
                vh = 0;
                lblNumberCount.Text = "0";

                btnRemoveSelectedNumber.Enabled = false;
                btnRemoveAllNumbers.Enabled = false;
                btnRemoveDuplicate.Enabled = false;
                btnFilter.Enabled = false;

                // The first header is read before Columns.Clear, so the custom-field combo keeps
                // it as its single entry and its text.
                cmbCustomField.Items.Add(lstPhoneNumbers.Columns[0].Text);
                cmbCustomField.Text = lstPhoneNumbers.Columns[0].Text;

                lstPhoneNumbers.Columns.Clear();
                lstPhoneNumbers.Columns.Add("Phone Numbers");
                lstPhoneNumbers.Columns.Add("Message Preview");

                // Columns.Add(text) uses the default width, so both widths are set afterwards.
                lstPhoneNumbers.Columns[0].Width = 130;
                lstPhoneNumbers.Columns[1].Width = 130;
                // Each name in the field combo is passed to vars.Remove before the combo is reset
                // to its "Select Column" placeholder.
                foreach (string LoopName in cmbFieldName.Items)
                {
                    if (LoopName != "" || LoopName != "Select Column")
                    {
                        vars.Remove(LoopName);
                    }
                }

                cmbFieldName.Items.Clear();
                cmbFieldName.Items.Add("Select Column");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Checks busy, empty list and empty selection on the UI thread, then sets IsBusy, shows
        /// groupBox13 and runs the removal on a background thread.
        /// </summary>
        private void btnRemoveSelectedNumber_Click(object sender, EventArgs e)
        {
            if (GlobalVariables.IsBusy)
            {
                MessageBox.Show("Process is busy, Please wait...", "Busy/Wait", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (lstPhoneNumbers.Items.Count == 0)
            {
                MessageBox.Show("No number(s) in Mobile number list to remove.", "Select Number(s)", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (lstPhoneNumbers.SelectedItems.Count == 0)
            {
                MessageBox.Show("Please select at least one number to remove.", "Select Number(s)", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            this.checkBox2.Enabled = false;
            groupBox13.Visible = true;
            groupBox13.Text = "Removing Numbers";
            GlobalVariables.IsBusy = true;

            // The finally runs even when the user answers No. It marshals back through
            // btnAddNumber.Invoke to clear IsBusy, refresh the count and hide groupBox13.
            ThreadStart childref = new ThreadStart(delegate()
            {
                try
                {
                    RemoveOneByOne();
                }
                finally
                {
                    btnAddNumber.Invoke(new MethodInvoker(delegate()
                    {
                        GlobalVariables.IsBusy = false;
                        lblNumberCount.Text = lstPhoneNumbers.Items.Count.ToString();
                        // The buttons and checkBox2 are re-enabled only when rows remain. If
                        // Remove_All emptied the list, they stay disabled as it left them.
                        if (lstPhoneNumbers.Items.Count > 0)
                        {
                            this.checkBox2.Enabled = true;
                            btnRemoveSelectedNumber.Enabled = true;
                            btnRemoveAllNumbers.Enabled = true;
                            btnRemoveDuplicate.Enabled = true;
                            btnFilter.Enabled = true;
                        }

                        lstPhoneNumbers.Focus();

                        groupBox13.Visible = false;
                    }));
                }
            });

            t1 = new Thread(childref);
            // A background thread does not keep the process alive if the form closes during a
            // removal.
            t1.IsBackground = true;
            t1.Start();
        }

        /// <summary>
        /// After confirmation Remove_All runs directly on the UI thread, without setting IsBusy or
        /// starting a thread.
        /// </summary>
        private void btnRemoveAllNumbers_Click(object sender, EventArgs e)
        {
            if (GlobalVariables.IsBusy)
            {
                MessageBox.Show("Process is busy, Please wait...", "Busy/Wait", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (lstPhoneNumbers.Items.Count == 0)
            {
                MessageBox.Show("No number(s) in Mobile number list to remove.", "Select Number(s)", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DialogResult Res = MessageBox.Show("Do you want to remove all number(s)?", "Removing all number(s)", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (Res == DialogResult.Yes) Remove_All();
        }

        #endregion



        #region ___________WORK RELATED WITH SMS__________

        /// <summary>
        /// Writes the edit panel back to the first selected row: the number into column 0, the
        /// message into column 1 and the name into column 2 when a "Name" column exists. A row with
        /// only one cell throws on SubItems[1], and the inner catch adds the cell instead. The
        /// outer catch swallows other failures, such as having no selection.
        /// </summary>
        private void button22_Click(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVariables.IsBusy) return;
                if (txtEditSMS.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter some Message to save Template.", "Empty Template", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                String msg = txtEditSMS.Text;
                // Unregistered users get only the first 60 characters, so a 100-character message
                // keeps characters 0 to 59.
                if (!GlobalVariables.IsRegistered && msg.Length > 60) msg = msg.Remove(60);
                // DemoMessage is appended only when it is not already present, so saving the same
                // row twice does not add it twice.
                if (!GlobalVariables.IsRegistered && msg.IndexOf(GlobalVariables.DemoMessage) < 0) msg += GlobalVariables.DemoMessage;

                lstPhoneNumbers.SelectedItems[0].SubItems[0].Text = txtMobileNumber.Text;
                try
                {
                    lstPhoneNumbers.SelectedItems[0].SubItems[1].Text = msg;
                }
                catch
                {
                    lstPhoneNumbers.SelectedItems[0].SubItems.Add(msg);
                }

                if (lstPhoneNumbers.Columns.ContainsKey("Name")) lstPhoneNumbers.SelectedItems[0].SubItems[2].Text = textBox10.Text;
                EditSMS.Visible = false;
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Only digits and control keys such as Backspace reach the box; KeyPress filters typed
        /// characters, not text that is set or pasted.
        /// </summary>
        private void txtMobileNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Updates the SMS counters for txtSMSText using the standard part sizes: 160 for one part
        /// and 153 per part when split for the first scheme, 70 and 67 for Unicode.
        /// IsEnglishText(str, lastChar) chooses the scheme. Count is the length plus one when the
        /// last character is in the extended set, so "abc[" counts as 5.
        /// </summary>
        private void textSMSChange()
        {

            if (txtSMSText.Text.Length.Equals(0))
            {
                return;
            }

            string str = txtSMSText.Text;
            // lastChar is the last character; an extended character ("^{}[~]`|€") there counts twice.
            string lastChar = str.Substring(str.Length - 1);
            int parts = 0;
            int Count = str.Length;

            if ("^{}[~]`|€".Contains(lastChar))
            {
                Count++;
            }

            if (Count == 0) return;

            if (IsEnglishText(str, lastChar))
            {
                this.lblEncoding.Text = "Encoding : ASCII";
                // 160 characters fit in one part; above that, parts are ceil(Count / 153): 161
                // gives 2, 306 gives 2 and 307 gives 3.
                parts = (Count <= 160) ? 1 : (int)Math.Ceiling(Count / 153.0);
                this.lblSMSCount.Text = "SMS Part : " + parts;
                this.lblMaxChars.Text = "Max Chars per SMS : 160";
                if (parts > 1)
                {
                    this.lblMaxChars.Text = "Max Chars per SMS : 153";
                }
                if (Count > 160)
                {
                    // 153 is the per-part size once split. For 200 characters, 200 % 153 = 47, so
                    // "Chars left" shows 153 - 47 = 106; for 306, the parts are full and it shows 0.
                    this.lblSMSChars.Text = "Chars left : " + (153 - Count % 153) % 153;
                    this.label20.Text = "     PLAIN SMS TEXT : " + Count;
                    return;
                }
                if (Count <= 160)
                {
                    // For 100 characters in one part, the label shows 160 - 100 = 60 left.
                    this.lblSMSChars.Text = "Chars left : " + (160 - Count);
                    this.label20.Text = "     PLAIN SMS TEXT : " + Count;
                }
            }
            else
            {
                this.lblEncoding.Text = "Encoding : Unicode";
                // 70 characters fit in one part; above that, parts are ceil(Count / 67): 71 gives
                // 2 and 135 gives 3.
                parts = (Count <= 70) ? 1 : (int)Math.Ceiling(Count / 67.0);
                this.lblSMSCount.Text = "SMS Part : " + parts;
                this.lblMaxChars.Text = "Max Chars per SMS : 70";

                if (parts > 1) this.lblMaxChars.Text = "Max Chars per SMS : 67";

                if (Count > 70)
                {
                    // For 100 characters, 100 % 67 = 33, so "Chars left" shows 67 - 33 = 34.
                    this.lblSMSChars.Text = "Chars left : " + (67 - Count % 67) % 67;
                    this.label20.Text = "     SPECIAL SMS TEXT : " + Count;
                    return;

                }
                if (Count <= 70)
                {
                    // For 50 Unicode characters, the label shows 70 - 50 = 20 left.
                    this.lblSMSChars.Text = "Chars left : " + (70 - Count);
                    this.label20.Text = "     SPECIAL SMS TEXT : " + Count;
                }
            }
        }


        private void txtEditSMS_TextChanged(object sender, EventArgs e)
        {
            int length = this.txtEditSMS.Text.Length;
            if (length > 160)
            {
                // This counter uses a flat 160 per SMS. For 350 characters, fullParts = 2 and
                // lastPart = 30, so the label reads "130 CHARACTERS LEFT" and "3 SMS"; 320 reads 0
                // and 2 SMS.
                int fullParts = (length - 1) / 160;
                int lastPart = (length - 1) % 160 + 1;
                this.label28.Text = "SMS text (" + (160 - lastPart) + " CHARACTERS LEFT) " + (1 + fullParts) + " SMS";
            }
            else if (length <= 160)
            {
                // Up to 160 characters no part count is shown; an empty box reads 160 characters
                // left.
                this.label28.Text = "SMS text (" + (160 - length) + " CHARACTERS LEFT) ";
            }
        }

        /// <summary>
        /// A single left double-click, when not busy, opens the edit panel for the clicked row. It
        /// fills the number, the message from column 1 and, when a "Name" column exists, the name
        /// from column 2. A missing cell is skipped by its catch, so that field keeps its earlier
        /// text. Without a "Name" column the name controls are hidden and emptied.
        /// </summary>
        private void lstPhoneNumbers_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (GlobalVariables.IsBusy) return;
            try
            {
                if (e.Button == MouseButtons.Left && lstPhoneNumbers.SelectedItems.Count == 1)
                {
                    txtMobileNumber.Text = lstPhoneNumbers.SelectedItems[0].Text;
                    try
                    {
                        txtEditSMS.Text = lstPhoneNumbers.SelectedItems[0].SubItems[1].Text;
                    }
                    catch { }

                    if (lstPhoneNumbers.Columns.ContainsKey("Name"))
                    {
                        try
                        {
                            label33.Visible = true;
                            textBox10.Visible = true;
                            textBox10.Text = lstPhoneNumbers.SelectedItems[0].SubItems[2].Text;
                        }
                        catch { }
                    }
                    else
                    {
                        label33.Visible = false;
                        textBox10.Visible = false;
                        textBox10.Text = "";
                    }

                    EditSMS.Visible = true;
                    EditSMS.BringToFront();
                    txtEditSMS.Focus();
                }
            }
            catch { }
        }

        private void btnCloseEditSMS_Click(object sender, EventArgs e)
        {
            EditSMS.Visible = false;
        }


        #region LOG FILE
        /// <summary>
        /// Starts a process whose file name is the clicked link text.
        /// </summary>
        private void mRichTextBox_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            Process p = new Process();
            p.StartInfo.FileName = e.LinkText;
            p.Start();
        }


        /// <summary>
        /// Appends one five-line block to LogFilePath: the number in column 0 of row count, the
        /// local time, the status, the message and a dashed separator. The time format gives the
        /// day, short month, year, short weekday and a 12-hour time with AM/PM. The writes run
        /// inside Invoke because they read lstPhoneNumbers, and Invoke blocks, so the writer is not
        /// disposed before they finish.
        /// </summary>
        public void logfileDone(int count, string message, string status)
        {

            using (StreamWriter sw = new StreamWriter(LogFilePath, true))
            {
                btnAddNumber.Invoke(new MethodInvoker(delegate()
                {
                    sw.WriteLine(lstPhoneNumbers.Items[count].SubItems[0].Text);
                    DateTime date = DateTime.Now;
                    String format = "d MMM yyyy ddd hh:mm tt";
                    sw.WriteLine(date.ToString(format));
                    sw.WriteLine(status);
                    sw.WriteLine(message);
                    sw.WriteLine("--------------------------------------");
                }));

            }

        }

        /// <summary>
        /// Writes the same block layout as logfileDone, so the entries differ only in the status
        /// and message passed in. count is a zero-based row index, and an out-of-range index throws
        /// inside Invoke.
        /// </summary>
        public void logfileError(int count, string message, string status)
        {

            using (StreamWriter sw = new StreamWriter(LogFilePath, true))
            {
                btnAddNumber.Invoke(new MethodInvoker(delegate()
                {
                    sw.WriteLine(lstPhoneNumbers.Items[count].SubItems[0].Text);
                    DateTime date = DateTime.Now;
                    String format = "d MMM yyyy ddd hh:mm tt";
                    sw.WriteLine(date.ToString(format));
                    sw.WriteLine(status);
                    sw.WriteLine(message);
                    sw.WriteLine("--------------------------------------");
                }));

            }

        }
        #endregion


        /// <summary>
        /// Commits an in-place edit by copying textBox3 into lvisub when one is set, then hides the
        /// box. Enter and a column resize commit the edit.
        /// </summary>
        private void StopEditing()
        {
            if (this.lvisub != null) this.lvisub.Text = this.textBox3.Text;
            this.textBox3.Visible = false;
        }

        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) StopEditing();
        }

        private void listView1_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            StopEditing();
        }

        /// <summary>
        /// Losing focus only hides the box without calling StopEditing, so the typed text is not
        /// copied into the cell.
        /// </summary>
        private void textBox3_Leave(object sender, EventArgs e)
        {
            textBox3.Visible = false;
        }

        /// <summary>
        /// Blocks the selected numbers. Each number not yet in BlockedNumbers is written under the
        /// "blockednumbers" subkey, with the number as both value name and data, and is added to
        /// the list. Every selected row is then removed. OpenSubKey returns null when the subkey is
        /// missing, and then no row is removed, although the count is refreshed. The finally closes
        /// both keys.
        /// </summary>
        private void blockNumbersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lstPhoneNumbers.SelectedItems.Count > 0)
            {
                Microsoft.Win32.RegistryKey appRegistryKey = GlobalRegistry.OpenRegistry();
                Microsoft.Win32.RegistryKey subKeyN = null;
                try
                {
                    if (appRegistryKey != null)
                    {
                        subKeyN = appRegistryKey.OpenSubKey("blockednumbers", true);
                        if (subKeyN != null)
                        {
                            foreach (ListViewItem items in lstPhoneNumbers.SelectedItems)
                            {
                                if (!GlobalVariables.BlockedNumbers.Contains(items.Text))
                                {
                                    subKeyN.SetValue(items.Text, items.Text);
                                    GlobalVariables.BlockedNumbers.Add(items.Text);
                                }
                                items.Remove();
                            }
                        }
                        lblNumberCount.Text = lstPhoneNumbers.Items.Count.ToString();
                    }
                }
                finally
                {
                    if (subKeyN != null) subKeyN.Close();
                    if (appRegistryKey != null) appRegistryKey.Close();
                }
            }
        }

        /// <summary>
        /// Removes the selected rows at once, with no confirmation, busy check or background
        /// thread.
        /// </summary>
        private void remSelCM_Click(object sender, EventArgs e)
        {
            if (lstPhoneNumbers.SelectedItems.Count > 0)
            {
                foreach (ListViewItem items in lstPhoneNumbers.SelectedItems)
                {
                    items.Remove();
                }
                lblNumberCount.Text = lstPhoneNumbers.Items.Count.ToString();
            }
        }


        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (GlobalVariables.IsBusy) return;
            FileNumbersImport();
        }

        /// <summary>
        /// Goes through btnConnectPhones_Click, so its busy check and its setup steps apply.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            btnConnectPhones.PerformClick();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            CustomizeSMS();
        }

        private void videoTourToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WebFunctionClass.URLOPEN(GlobalVariables.Help);
        }

        private void viewResultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            groupBoxsendsms.Visible = true;
        }

        private void rtfErrorTraceLog_DoubleClick(object sender, EventArgs e)
        {
            groupBoxsendsms.Visible = false;
            tableLayoutPanel1.Enabled = true;
        }

        private void checkUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WebFunctionClass.URLOPEN(GlobalVariables.UserDashboardURL);
        }

        private void sdsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            aboutFrm about = new aboutFrm();
            about.ShowDialog();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            groupBoxsendsms.Hide();
        }
      
        /// <summary>
        /// Refused while busy. It makes sure ipWiFiDevices exists, starts the TCPServer on port
        /// 11000 on the first call only, and shows connectionFrm modally. Afterwards each row of
        /// the phone list is labelled by position in column 1, so three rows read "Device 1",
        /// "Device 2" and "Device 3".
        /// </summary>
        private void btnConnectPhones_Click(object sender, EventArgs e)
        {
            if (GlobalVariables.IsBusy)
            {
                MessageBox.Show("Process is busy, Please wait...", "Busy/Wait", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (GlobalVariables.ipWiFiDevices == null)
            {
                GlobalVariables.ipWiFiDevices = new List<string>();
            }

            if (runOnlyOnce)
            {
                // runOnlyOnce is cleared before the server is created, so later clicks do not
                // create a second server on the same port.
                runOnlyOnce = false;
                new TCPServer(11000);
            }

                GlobalVariables.IsBusy = false;
            connectionFrm cnnfrm = new connectionFrm(this);
            cnnfrm.ShowDialog(this);

            GlobalVariables.IsBusy = false;

            if (lstPhoneListMain.Items.Count == 0) return;

            foreach (ListViewItem listitem in lstPhoneListMain.Items)
            {
                listitem.SubItems[1].Text = "Device " + (listitem.Index + 1).ToString();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            panelPhoneProcess.Visible = false;
        }

        /// <summary>
        /// Refused while busy and does nothing on an empty list. After a Yes it clears the phone
        /// list and stops timer1.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (GlobalVariables.IsBusy)
            {
                MessageBox.Show("Process is busy, Please wait...", "Busy/Wait", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (lstPhoneListMain.Items.Count == 0) return;

            if (MessageBox.Show("Do you want to clear phone list?", "Clear List", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            lstPhoneListMain.Items.Clear();
            timer1.Stop();
        }

        private void lstPhoneListMain_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void editSMSTemplatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnSaveSMS.PerformClick();
        }

        /// <summary>
        /// A positive response from EnterNewCountryPrefix means the country was stored. The name is
        /// then appended and selected, which raises SelectedIndexChanged and fills the fields from
        /// CountryCodes. The fields are cleared only after that, so the form comes back empty and
        /// collapsed.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // A prefix that is not a number, such as pasted text or one too long for an int, is
            // refused like a blank one.
            int prefix;
            if (txtPrefix.Text.Trim() == "" || txtCountry.Text.Trim() == "" || !int.TryParse(txtPrefix.Text.Trim(), out prefix))
            {
                MessageBox.Show("Please enter prefix of country OR country name.", "Bulk SMS Sender", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string Country = txtCountry.Text.Trim();
            int Response = CountryInfoClass.EnterNewCountryPrefix(Country, prefix);
            if (Response > 0)
            {
                cmbPrefix.Items.Add(Country);
                cmbPrefix.SelectedIndex = cmbPrefix.Items.Count - 1;
                txtPrefix.Text = "";
                txtCountry.Text = "";
                panelPrefix.Height = 118;
            }
        }
        /// <summary>
        /// Allows digits, control keys and '.'; Enter in this box triggers btnAddDevice through
        /// textBox1_KeyDown.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }




        private void chkSignatureAdd_CheckedChanged(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// A 0 result from DeleteEnteredCountryPrefix leaves the combo unchanged; otherwise the
        /// selected entry is removed. With no selection, RemoveAt(-1) throws and the catch absorbs
        /// it.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                if (CountryInfoClass.DeleteEnteredCountryPrefix(cmbPrefix.Text) == 0) return;
                cmbPrefix.Items.RemoveAt(cmbPrefix.SelectedIndex);
            }
            catch { }
        }

        /// <summary>
        /// Enter adds a device through btnAddDevice, unless a process is running.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (GlobalVariables.IsBusy)
                {
                    MessageBox.Show("Process is busy, Please stop all running process.", "Busy / Wait", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else btnAddDevice.PerformClick();
            }
        }

        /// <summary>
        /// Undoes the prefixing by restoring each row's text from the Name saved in
        /// btnDonePrefix_Click; rows with an empty Name keep their text. The button then disables
        /// itself until the next Done.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            if (GlobalVariables.IsBusy)
            {
                MessageBox.Show("Process is busy, Please stop all running process.", "Busy / Wait", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (lstPhoneNumbers.Items.Count == 0) return;

            foreach (ListViewItem listviewItem in lstPhoneNumbers.Items)
            {
                if (listviewItem.Name != "") listviewItem.Text = listviewItem.Name;
            }

            button7.Enabled = false;
        }

        /// <summary>
        /// Unregistered users get a notice, and the box is unchecked again. That re-enters this
        /// handler through the else branch, which sets txtSMSLimit to "0" and locks it. Registered
        /// users get the limit box enabled, focused and fully selected.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                if (!GlobalVariables.IsRegistered)
                {
                    MessageBox.Show("This Feature not available in Demo Version.", "Bulk SMS Sender", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    checkBox1.Checked = false;
                }
                else
                {
                    txtSMSLimit.Enabled = true;
                    txtSMSLimit.ReadOnly = false;
                    txtSMSLimit.Focus();
                    txtSMSLimit.SelectAll();
                }
            }
            else
            {
                txtSMSLimit.Text = "0";
                txtSMSLimit.Enabled = false;
                txtSMSLimit.ReadOnly = true;
            }
        }

        /// <summary>
        /// Only digits and control keys reach the limit box, so the limit typed here is a
        /// non-negative whole number.
        /// </summary>
        private void txtSMSLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
