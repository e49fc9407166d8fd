/*
 * Builds the recipient list and sends its messages through connected phones. Each row of
 * lstPhoneNumbers holds the number in cell 0 and the message in cell 1. Numbers come from the text
 * boxes or from text, log and spreadsheet files, and applysms fills cell 1 from txtSMSText by
 * replacing <Field> tags with that row's column values. btnSendSMS_Click checks the setup, then on
 * a background thread setList splits the rows into one batch per checked phone, and smsstart
 * writes each batch as JSON over TCP and fills the Status column. The fields stind and countSet
 * and the GlobalVariables flags IsBusy and StopState are shared across these steps.
 */
using System;
using System.IO;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using ExcelImport;
using System.Diagnostics;
using System.Threading;
using System.Management;
using System.Net.Sockets;
using Newtonsoft.Json;


namespace BulkSMSSender
{
    public partial class mainFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Adds one or more comma-separated numbers typed in txtNumber, with the optional name from
        /// txtName. The length limits apply to each trimmed number, so each must be 5 to 14
        /// characters.
        /// </summary>
        private void AddNumber()
        {

            // Every comma-separated piece is checked before any is added, so one bad piece rejects
            // the whole entry. For example, "12345, 123" fails because "123" trims to 3
            // characters. A trailing comma also fails, because it leaves an empty piece of length
            // 0.
            if (Array.Exists(txtNumber.Text.Split(','), n => n.Trim().Length < 5))
            {
                MessageBox.Show("Mobile number could not be 4 or less Digits.", "Wrong Mobile Number", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (Array.Exists(txtNumber.Text.Split(','), n => n.Trim().Length > 14))
            {
                MessageBox.Show("Mobile number could not be 15 or more Digits.", "Wrong Mobile Number", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {

                var dup = false;
                string nums = txtNumber.Text;
                string[] phoneCollection = nums.Split(',');
                int totItem = lstPhoneNumbers.Items.Count;
                // The Status column and each row's cell at its index are removed. New rows here
                // get only a number cell, a message cell and perhaps a Name cell, so removing
                // Status keeps the cells in line with the headers. applysms and btnSendSMS_Click
                // add the column back.
                if (lstPhoneNumbers.Columns.ContainsKey("Status"))
                {
                    int colsMinCount = lstPhoneNumbers.Columns["Status"].Index;
                    lstPhoneNumbers.Columns.RemoveByKey("Status");
                    foreach (ListViewItem lvi in lstPhoneNumbers.Items)
                        lvi.SubItems.RemoveAt(colsMinCount);
                }
                foreach (string mobileNumber in phoneCollection)
                {
                    // The row's key and text are the value GetNumberFrom returns for the piece, so
                    // the duplicate test below compares that value, not the raw typed text.
                    var tempNumber = GetNumberFrom(mobileNumber);
                    // Read again on each pass, so totItem is always the index the next added row
                    // will get.
                    totItem = lstPhoneNumbers.Items.Count;
                    // With checkBox2 checked, a number already present as a key is skipped. The
                    // warning appears at most once per call, however many pieces repeat.
                    if (checkBox2.Checked == true)
                    {
                        if (lstPhoneNumbers.Items.ContainsKey(tempNumber))
                        {
                            if (!dup)
                            {
                                dup = true;
                                MessageBox.Show("Duplicate Mobile number(s) not allowed.", "Duplicate Mobile Number", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            // The number is both the key and the text, with image index 0, and the
                            // empty cell added next becomes the message cell (cell 1) that
                            // applysms fills.
                            lstPhoneNumbers.Items.Add(tempNumber, tempNumber, 0);

                            lstPhoneNumbers.Items[totItem].SubItems.Add("");

                            if (txtName.Text.Trim().Length > 0)
                            {
                                // The first time a name is given, the Name column is created and
                                // offered in both field lists. Every row, the new one included,
                                // then gets one empty cell for each column from index 2 up. With
                                // headers Number, message and Name, each row gets one cell.
                                if (!lstPhoneNumbers.Columns.ContainsKey("Name"))
                                {
                                    lstPhoneNumbers.Columns.Add("Name", "Name", 120);

                                    cmbCustomField.Items.Add("Name");
                                    cmbFieldName.Items.Add("Name");

                                    foreach (ListViewItem lvi in lstPhoneNumbers.Items)
                                    {
                                        for (int i = 2; i < lstPhoneNumbers.Columns.Count; i++)
                                            lvi.SubItems.Add("");
                                    }
                                    // Any exception from vars.Add is swallowed, so registering
                                    // "Name" again does not stop the add.
                                    try { vars.Add("Name", 0); }
                                    catch { }
                                    try
                                    {
                                        int indextmp = lstPhoneNumbers.Columns["Name"].Index;
                                        lstPhoneNumbers.Items[totItem].SubItems[indextmp].Text = txtName.Text;
                                    }
                                    catch { }
                                }
                                else
                                {
                                    // The name is appended as the next cell. It lands under Name
                                    // when the new row has exactly as many cells as Name's index.
                                    // For example, with Name at index 2, the row's two cells are
                                    // followed by the name as cell 2.
                                    try { lstPhoneNumbers.Items[totItem].SubItems.Add(txtName.Text); }
                                    catch { }
                                }
                            }
                            else if ((lstPhoneNumbers.Columns.ContainsKey("Name")) && (txtName.Text.Trim().Length == 0))
                                lstPhoneNumbers.Items[lstPhoneNumbers.Items.Count - 1].SubItems.Add("");
                        }
                    }
                    else
                    {
                        // With checkBox2 unchecked the same steps run without the key test, so a
                        // repeated number is added as a separate row with the same key.
                        lstPhoneNumbers.Items.Add(tempNumber, tempNumber, 0);
                        lstPhoneNumbers.Items[totItem].SubItems.Add("");

                        if (txtName.Text.Trim().Length > 0)
                        {
                            if (!lstPhoneNumbers.Columns.ContainsKey("Name"))
                            {
                                lstPhoneNumbers.Columns.Add("Name", "Name", 120);

                                cmbCustomField.Items.Add("Name");
                                cmbFieldName.Items.Add("Name");

                                foreach (ListViewItem lvi in lstPhoneNumbers.Items)
                                {
                                    for (int i = 2; i < lstPhoneNumbers.Columns.Count; i++)
                                        lvi.SubItems.Add("");
                                }
                                try { vars.Add("Name", 0); }
                                catch { }

                                try
                                {
                                    int indextmp = lstPhoneNumbers.Columns["Name"].Index;
                                    lstPhoneNumbers.Items[totItem].SubItems[indextmp].Text = txtName.Text;
                                }
                                catch { }

                            }
                            else
                            {
                                try { lstPhoneNumbers.Items[totItem].SubItems.Add(txtName.Text); }
                                catch { }

                            }
                        }
                        else if ((lstPhoneNumbers.Columns.ContainsKey("Name")) && (txtName.Text.Trim().Length == 0))
                            lstPhoneNumbers.Items[lstPhoneNumbers.Items.Count - 1].SubItems.Add("");
                    }
                }

                // At least one row now exists, so the remove and filter buttons are enabled and
                // the count label is refreshed from the list.
                btnRemoveSelectedNumber.Enabled = true;
                btnRemoveAllNumbers.Enabled = true;
                btnRemoveDuplicate.Enabled = true;
                btnFilter.Enabled = true;
                lblNumberCount.Text = lstPhoneNumbers.Items.Count.ToString();
                txtNumber.Text = "";
                txtName.Text = "";
                txtName.Focus();
                txtNumber.SelectAll();

            }
        }

        /// <summary>
        /// Replaces the recipient list from a file. UI work is wrapped in Invoke calls, so the
        /// method can run off the UI thread.
        /// </summary>
        private void loadnumber(string filename)
        {
            // Any exception in the steps below, such as a file that cannot be opened, is swallowed
            // and no message is shown.
            try
            {
                // The extension test is case-sensitive, so a name ending in ".TXT" goes to the
                // spreadsheet branch.
                if (filename.EndsWith(".txt") || filename.EndsWith(".log"))
                {
                    int i = 0;
                    lstPhoneNumbers.Invoke((MethodInvoker)(() =>
                    {
                        lstPhoneNumbers.Items.Clear();
                        lstPhoneNumbers.Refresh();
                    }));
                    using (StreamReader sr = new StreamReader(new FileStream(filename, FileMode.Open, FileAccess.Read)))
                    {

                        string str;
                        string val = "";
                        string[] phoneCollection;
                        // Each line is split on commas, and each piece becomes a row with an empty
                        // message cell. There are no length or duplicate checks, and an empty line
                        // still yields one piece and so one row.
                        while ((str = sr.ReadLine()) != null)
                        {
                            phoneCollection = str.Split(',');
                            foreach (string valu in phoneCollection)
                            {
                                val = GetNumberFrom(valu);
                                // Invoke waits for the delegate to finish, so the captured val is
                                // read before the next piece overwrites it.
                                groupBox13.Invoke((MethodInvoker)(() =>
                                {
                                    lstPhoneNumbers.Items.Add(val, val, 0);
                                    lstPhoneNumbers.Items[lstPhoneNumbers.Items.Count - 1].SubItems.Add("");
                                }));
                                i++;
                            }
                        }
                        // i counts pieces, not lines, so it stays 0 only for a file with no lines
                        // at all. The buttons are still re-enabled so the user can add numbers by
                        // hand.
                        if (i == 0)
                        {
                            groupBox1.Invoke((MethodInvoker)(() =>
                            {
                                btnAddNumber.Enabled = true;
                                btnRemoveSelectedNumber.Enabled = true;
                                btnRemoveAllNumbers.Enabled = true;
                                btnRemoveDuplicate.Enabled = true;
                                btnFilter.Enabled = true;
                            }));
                            MessageBox.Show("No number found in the file.", "Bulk SMS Sender", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        try
                        {
                            lblNumberCount.Invoke((MethodInvoker)(() => lblNumberCount.Text = lstPhoneNumbers.Items.Count.ToString()));
                        }
                        catch { }
                    }
                }
                else
                {
                    // The whole spreadsheet load runs inside one Invoke on the UI thread. The
                    // field lists are refilled from the columns present before ExcelReader runs,
                    // cmbFieldName leaving out "Number", and each header is offered to vars with
                    // failures ignored.
                    lstPhoneNumbers.Invoke((MethodInvoker)(() =>
                    {
                        lstPhoneNumbers.Items.Clear();
                        lstPhoneNumbers.View = View.Details;
                        lstPhoneNumbers.Refresh();
                        cmbCustomField.Items.Clear();
                        cmbFieldName.Items.Clear();
                        foreach (ColumnHeader clmn in lstPhoneNumbers.Columns)
                        {
                            cmbCustomField.Items.Add(clmn.Text);
                            if (clmn.Text != "Number")
                                cmbFieldName.Items.Add(clmn.Text);
                            try
                            {
                                vars.Add(clmn.Text, 0);
                            }
                            catch { }
                        }
                        ExcelReader ER = new ExcelReader();
                        ER.ReadFromExcelFile(lstPhoneNumbers, filename);
                    }));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills txtSMSText with the body of the template named in cmbTemplate. In the template
        /// file, blocks end with a dashed separator line; each block's first line is its name and
        /// the lines after it are the body. If the file is missing, the exception is swallowed and
        /// the text box stays empty.
        /// </summary>
        private void btnInsetTemplete_Click(object sender, EventArgs e)
        {
            if (GlobalVariables.IsBusy)
                return;
            txtSMSText.Text = "";
            try
            {
                string line;
                string val = "";
                string mid = "";
                // k starts past the last row, as it is set after each record, so no row gets a
                // cell added.
                int k = lstPhoneNumbers.Items.Count;
                int i = 0;

                // Read the file and display it line by line.
                using (StreamReader st = new StreamReader(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\smstemplate.log"))
                {
                    // The separator resets i, so the next line read is treated as the next block's
                    // name.
                    while ((line = st.ReadLine()) != null)
                    {
                        if (line == "--------------------------------------")
                        {
                            try
                            {
                                lstPhoneNumbers.Items[k].SubItems.Add(mid);
                            }
                            catch { }
                            mid = "";
                            k = lstPhoneNumbers.Items.Count;
                            i = 0;
                            val = "";
                        }
                        if (line != "--------------------------------------")
                        {
                            // Body lines count only while val, the current block's name, equals
                            // cmbTemplate.Text. If two blocks share the name, both bodies are
                            // appended.
                            if (i == 0)
                            {
                                val = line;
                            }
                            else if (val == cmbTemplate.Text)
                            {
                                if (txtSMSText.Text == "Enter SMS Text Here or Choose Template and Insert...")
                                    txtSMSText.Text = "";
                                // Each body line is appended after a space, and a blank line
                                // becomes a line break. For example, the lines "Hi <Name>", "",
                                // "Bye" give " Hi <Name> \r\n Bye".
                                if (line.Trim().Length == 0)
                                    line = Environment.NewLine;
                                txtSMSText.Text += " " + line;
                            }
                            i++;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Inserts "&lt;Field&gt;" at the caret, replacing any selection. applysms later swaps that
        /// tag for each row's value in the column of the same name.
        /// </summary>
        private void btnInsertCustomField_Click(object sender, EventArgs e)
        {
            if (GlobalVariables.IsBusy)
                return;

            if (txtSMSText.Text == "Enter SMS Text Here or Choose Template and Insert...")
                txtSMSText.Text = "";
            txtSMSText.SelectedText = "<" + cmbCustomField.Text + ">";
        }

        /// <summary>
        /// Opens the save dialog. If real text was entered, it is passed in with every
        /// &lt;field&gt; tag removed whose field matches a column header, then the template list is
        /// reloaded.
        /// </summary>
        private void btnSaveSMS_Click(object sender, EventArgs e)
        {
            if (GlobalVariables.IsBusy)
                return;
            savesmsFrm Dlg = new savesmsFrm();
            if (txtSMSText.Text != "Enter SMS Text Here or Choose Template and Insert...")
            {
                string temp_string = this.txtSMSText.Text;
                int i = 0;
                // A tag is removed only when a column with that exact header exists. For example,
                // "Hi <Name>, <Code>" with only a Name column gives "Hi , <Code>".
                while (i < cmbCustomField.Items.Count)
                {
                    string field;
                    try
                    {
                        field = cmbCustomField.Items[i].ToString();
                        foreach (ColumnHeader column in lstPhoneNumbers.Columns){
                            if (column.Text == field)
                            {
                                temp_string = temp_string.Replace("<" + field + ">", "");
                            }
                        }
                    }
                    catch { }
                    i++;
                }
                Dlg.val = temp_string;
            }
            // When the text box holds the prompt text, Dlg.val is left unset and the dialog opens
            // without a message.
            Dlg.ShowDialog();
            Dlg.Dispose();
            cmbTemplate.Items.Clear();
            loadTemplate();
        }

        /// <summary>
        /// Fills cmbTemplate with template names read from smstemplate.log in the common
        /// application data folder, and selects the first. Read errors, including a missing file,
        /// leave the list as it is.
        /// </summary>
        private void loadTemplate()
        {
            try
            {
                string line;
                string path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\smstemplate.log";
                int k = 0;
                using (StreamReader st = new StreamReader(path))
                {
                    while ((line = st.ReadLine()) != null)
                    {
                        // k is 0 at the start of the file and after each separator, so only the
                        // first line of each block is taken as a name. A name used twice appears
                        // twice.
                        if (line == "--------------------------------------")
                        {
                            k = 0;
                        }
                        if (line != "--------------------------------------")
                        {
                            if (k == 0)
                            {
                                cmbTemplate.Items.Add(line);
                                k++;
                            }

                        }
                    }
                    if (cmbTemplate.Items.Count > 0)
                        cmbTemplate.SelectedIndex = 0;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true only when lastChar and every character of text appear in validchars.
        /// lastChar is tested as a substring, so a two-character value must occur in validchars as
        /// a pair, in order. For example, "Hi €" passes and any character outside the set fails.
        /// </summary>
        public bool IsEnglishText(string text, string lastChar)
        {
            String validchars = "@£$¥èéùìòÇ\nØø\rÅåΔ_ΦΓΛΩΠΨΣΘΞ\x1BÆæßÉ !\"#¤%&'()*+,-./0123456789:;<=>?¡ABCDEFGHIJKLMNOPQRSTUVWXYZÄÖÑÜ§¿abcdefghijklmnopqrstuvwxyzäöñüà^{}[~]`|€";

            if (!validchars.Contains(lastChar))
            {
                return false;
            }
            foreach (char c in text)
            {
                if (!validchars.Contains(c.ToString()))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Applies txtSMSText to every row, asking first if any row already has message text,
        /// because applysms(false) overwrites cell 1 on every row.
        /// </summary>
        private void btnApplySMS_Click(object sender, EventArgs e)
        {
            if (!GlobalVariables.IsRegistered)
            {
                MessageBox.Show("In Demo Version you can send only first 60 Characters of your SMS","Bulk SMS Sender");   
            }

            // index becomes 1 at the first row with a non-blank message cell, and the loop stops
            // there, so it can only be 0 or 1.
            int index = 0;
            foreach (ListViewItem lvm in lstPhoneNumbers.Items)
            {
                if (lvm.SubItems[1].Text.Trim().Length > 0)
                {
                    index++;
                    break;
                }
            }
            if (index == 1)
            {
                if (MessageBox.Show("SMS Text already in the list. Do you want to apply again ?", "Bulk SMS Sender", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    applysms(false);
                }
            }
            else if (index == 0)
            {
                applysms(false);
            }
        }

        /// <summary>
        /// Writes a message into cell 1 of each row, built from txtSMSText with &lt;Field&gt; tags
        /// filled from that row. With applyOnEmpty true, only rows whose cell 1 is empty are
        /// written. The Status column is added or cleared first, and stind is set to its index for
        /// later use.
        /// </summary>
        private void applysms(bool applyOnEmpty)
        {
            if (GlobalVariables.IsBusy)
                return;

            if (!lstPhoneNumbers.Columns.ContainsKey("Status"))
            {
                lstPhoneNumbers.Columns.Add("Status", "Status", 128);
                stind = lstPhoneNumbers.Columns["Status"].Index;
                // A new Status column gets one empty cell per row. When the column already exists,
                // the cells are blanked instead, and the loop stops at the first row without that
                // cell.
                foreach (ListViewItem lvi in lstPhoneNumbers.Items)
                    lvi.SubItems.Add("");
            }
            else
            {
                stind = lstPhoneNumbers.Columns["Status"].Index;
                foreach (ListViewItem lvi in lstPhoneNumbers.Items)
                {
                    try { lvi.SubItems[stind].Text = ""; }
                    catch { break; }
                }
            }
            if (lstPhoneNumbers.Items.Count == 0)
            {
                MessageBox.Show("Please enter some mobile number(s).", "Bulk SMS Sender", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if ((txtSMSText.Text.Length == 0) || (txtSMSText.Text == "Enter SMS Text Here or Choose Template and Insert..."))
            {
                MessageBox.Show("Please enter SMS Text.", "Bulk SMS Sender", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                string message = "";
                int valueforcolum = 0;
                // valueforcolum follows lvi's position, so the tag values below are read from the
                // row being written.
                foreach (ListViewItem lvi in lstPhoneNumbers.Items)
                {
                    lstPhoneNumbers.Invoke((MethodInvoker)(() =>
                    {
                        // Unregistered copies keep the first 60 characters. For example, a
                        // 75-character text is cut to 60 before tags are filled and before
                        // DemoMessage is appended, so the demo text itself is never cut.
                        message = txtSMSText.Text;

                        //if trial mode, trim text to 60 charcters

                        if (!GlobalVariables.IsRegistered)
                            if (message.Length > 60)
                                message = message.Remove(60);


                    }));
                    {
                        // For each field whose name matches a column header, "<field>" is replaced
                        // by this row's cell in that column. For example, "Hi <Name>" with Name
                        // "Ann" becomes "Hi Ann". A row missing that cell throws, and the catch
                        // leaves the tag as it is.
                        for (int i = 0; i < cmbCustomField.Items.Count; i++)
                        {
                            try
                            {
                                // The handler runs on the UI thread, so Invoke runs the delegate
                                // at once, and i still holds this pass's value.
                                lstPhoneNumbers.Invoke((MethodInvoker)(() =>
                                {
                                    var field = cmbCustomField.Items[i].ToString();
                                    foreach (ColumnHeader column in lstPhoneNumbers.Columns)
                                    {
                                        if (column.Text == field)
                                        {
                                            var placeholder = "<" + field + ">";
                                            var value = lstPhoneNumbers.Items[valueforcolum].SubItems[column.Index].Text;
                                            message = message.Replace(placeholder, value);
                                        }
                                    }
                                }));
                            }
                            catch { };
                        }
                        if (!GlobalVariables.IsRegistered)
                            if (!(message.IndexOf(GlobalVariables.DemoMessage) >= 0))
                                message += GlobalVariables.DemoMessage;
                        if (!applyOnEmpty)
                        {
                            // The catch adds cell 1 when the row has only its number cell.
                            try { lvi.SubItems[1].Text = message; }
                            catch { lvi.SubItems.Add(message); }
                        }
                        else
                        {
                            try { if (lvi.SubItems[1].Text == "") lvi.SubItems[1].Text = message; }
                            catch { lvi.SubItems.Add(message); }
                        }
                        // vh is incremented once per row processed, and vars["Message Preview"] is
                        // set to the new value.
                        vars["Message Preview"] = ++vh;
                        valueforcolum++;
                    }
                }
            }

        }

        /// <summary>
        /// RemoveDuplicate runs on a background thread so the form stays responsive. IsBusy blocks
        /// the start while a send is running.
        /// </summary>
        private void btnRemoveDuplicate_Click(object sender, EventArgs e)
        {
            if (GlobalVariables.IsBusy)
                return;
            ThreadStart threadStart = new ThreadStart(() =>
            {
                RemoveDuplicate();
            });
            Thread thread = new Thread(threadStart);
            thread.IsBackground = true;
            thread.Start();
        }
        /// <summary>
        /// One recipient in a batch. With default Newtonsoft settings, each entry is written as
        /// {"Number": ..., "Text": ...} in the JSON that smsstart sends.
        /// </summary>
        public class MessageList
        {
            public string Number { get; set; }
            public string Text { get; set; }
        }
        /// <summary>
        /// One phone's batch. device is the phone's address from the connected phones list, and
        /// smsstart connects to it. getNumber and getEntries both return the same numbers list, not
        /// a copy.
        /// </summary>
        public class FinalList
        {
            public string device { get; set; }
            public List<MessageList> numbers { get; set; }
            public FinalList(string device)
            {
                this.device = device;
                this.numbers = new List<MessageList>();
            }
            public string getDevice()
            {
                return device;
            }
            public List<MessageList> getNumber()
            {
                return numbers;
            }
            public void addNumber(MessageList device)
            {
                numbers.Add(device);
            }
            public void addAllNumber(List<MessageList> devices)
            {
                foreach(var d in devices)
                {
                    numbers.Add(d);
                }
            }
            public List<MessageList> getEntries()
            {
                return numbers;
            }
        }

        /// <summary>
        /// Runs the pre-send checks in order and stops at the first failure. The message check
        /// looks only at row 0's cell 1. For unregistered use, answering No to the 60-character
        /// notice cancels.
        /// </summary>
        private bool allSetToStart()
        {
            if (GlobalVariables.IsBusy)
            {
                MessageBox.Show("Process is busy, Please wait...", "Busy/Wait", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else if (lstPhoneNumbers.Items.Count == 0)
            {
                MessageBox.Show("Please add some phone number(s) to send SMS.", "Bulk SMS Sender", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else if (lstPhoneListMain.CheckedItems.Count == 0)
            {
                MessageBox.Show("Please select Phone from Connected Mobiles List.", "Bulk SMS Sender", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else if (lstPhoneNumbers.Items[0].SubItems[1].Text.Trim().Length == 0 || (lstPhoneNumbers.Items[0].SubItems[1].Text.Trim() == "Enter SMS Text Here or Choose Template and Insert..."))
            {
                MessageBox.Show("Please Enter some text in message to send SMS.", "Bulk SMS Sender", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else
            {
                if (!GlobalVariables.IsRegistered)
                {
                    if (MessageBox.Show("In Demo Version you can send only first 60 Characters of your SMS", "Bulk SMS Sender", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Marks row i as black listed when its number, or its number with new_prefix removed from
        /// the front, is in GlobalVariables.BlockedNumbers. For example, with new_prefix "00" and
        /// row "0012345", both "0012345" and "12345" are looked up. The Status column must exist;
        /// btnSendSMS_Click adds it before setList runs.
        /// </summary>
        private bool IsBlackListed(int i)
        {
            bool isB = false;
            int stind = 0;
            string number = "";
            lstPhoneNumbers.Invoke((MethodInvoker)(() =>
            {
                stind = lstPhoneNumbers.Columns["Status"].Index;
                number = lstPhoneNumbers.Items[i].SubItems[0].Text;
                if (new_prefix.Length > 0 && number.StartsWith(new_prefix))
                    number = number.Substring(new_prefix.Length);
                if (GlobalVariables.BlockedNumbers.Contains(lstPhoneNumbers.Items[i].SubItems[0].Text) || GlobalVariables.BlockedNumbers.Contains(number))
                {
                    // A matched row turns red and its Status cell reads "Black Listed". smsstart
                    // later finds that text and logs the row as black listed.
                    lstPhoneNumbers.Items[i].UseItemStyleForSubItems = true;
                    lstPhoneNumbers.Items[i].ForeColor = Color.Red;
                    lstPhoneNumbers.Items[i].SubItems[stind].Text = "Black Listed";
                    lstPhoneNumbers.Items[i].SubItems[stind].ForeColor = Color.Red;
                    lstPhoneNumbers.Items[i].UseItemStyleForSubItems = false;
                    isB = true;
                }
            })); 
            return isB;
        }

        /// <summary>
        /// Collects rows from `from` up to but not including `to`, and advances countSet once per
        /// row, whether it is sent or not. This runs on the UI thread, so the nested Invoke in
        /// IsBlackListed runs inline.
        /// </summary>
        private List<MessageList> getRecipientsList(int from, int to)
        {
            List<MessageList> localList = new List<MessageList>();
            string customMessage = "";
            

            lstPhoneNumbers.Invoke((MethodInvoker)(() =>
            {
                for (int i = from; i < to; i++)
                {
                    if (IsBlackListed(i))
                    {
                        countSet++;
                        continue;
                    }
                    // Unregistered copies get DemoMessage appended when cell 1 does not already
                    // contain it.
                    customMessage = lstPhoneNumbers.Items[i].SubItems[1].Text;
                    if (!GlobalVariables.IsRegistered)
                        if (!customMessage.Contains(GlobalVariables.DemoMessage))
                            customMessage += GlobalVariables.DemoMessage;
                    localList.Add(new MessageList
                    {
                        Number =  lstPhoneNumbers.Items[i].SubItems[0].Text,
                        Text = customMessage
                    });
                    countSet++;
                }
            }));


            return localList;
        }

        /// <summary>
        /// Splits the rows into one batch per phone in row order, with countSet as the next row to
        /// place. For example, 10 rows and 3 phones give 3 rows each (rows 0–8), and the 1 row left
        /// over goes to phone 0. ipConnection is never empty here, because btnSendSMS_Click returns
        /// when no phone is checked.
        /// </summary>
        private List<FinalList> setList(int recpList, int deviceList, List<string> ipConnection)  
        {
            
            countSet = 0;
            int remainSendto, listPerDevice;
            listPerDevice = recpList / deviceList; // Seperates Equal Number of List for Each Device
            remainSendto = recpList % deviceList;  // Remaning Number of List to Send  
            finalList.Clear();
            try
            {
                foreach (string ip in ipConnection)
                {
                    finalList.Add(new FinalList(ip));
                }
               
                foreach(FinalList device in finalList)
                {
                    device.addAllNumber(getRecipientsList(countSet, listPerDevice + countSet));
                }
              
                // Each phone takes at most one leftover row. A black-listed row still uses up that
                // phone's turn, and the loop stops once countSet passes the last row.
                if (remainSendto > 0)
                {

                    foreach (FinalList device in finalList)
                    {
                        if (countSet >= lstPhoneNumbers.Items.Count)
                            break;
                       //checking black listed number
                       //blocking that number from sending.
                        if (IsBlackListed(countSet))
                        {
                            countSet++;
                            continue;
                        }
                        lstPhoneNumbers.Invoke((MethodInvoker)(() =>
                        {
                            device.addNumber(new MessageList
                            {
                                Number = lstPhoneNumbers.Items[countSet].SubItems[0].Text,
                                Text = lstPhoneNumbers.Items[countSet].SubItems[1].Text
                            });
                        })); 
                        countSet++;
                    }
                }
                // Every empty batch except the first is dropped, scanning from the end so each
                // removal leaves unvisited indexes unchanged. For example, 2 rows and 3 phones
                // give listPerDevice 0 and remainder 2, so phones 0 and 1 get a row each and phone
                // 2's empty batch is removed.
                for (int i = finalList.Count - 1; i > 0; i--)
                {
                    if(finalList[i].getNumber().Count == 0)
                        finalList.RemoveAt(i);
                }

                return finalList;
            }
            catch
            {
                return finalList;
            }  
        }
        

        /// <summary>
        /// Checks the setup, sets up the Status columns, collects the checked phones and asks for
        /// confirmation. The sending then runs on a background thread, and the UI is restored when
        /// it finishes.
        /// </summary>
        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            autoClearList = chkAutoClear.Checked;
            if (!GlobalVariables.logInShown)
            {
                frmLogIn = new loginForm(this);
                frmLogIn.ShowDialog(this);
            }

            if (GlobalVariables.IsBusy)
            {
                MessageBox.Show("Process is busy, Please wait...", "Busy/Wait", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                
            }
            else
            {
                GlobalVariables.fastMode = true;
                GlobalVariables.isAllDeviceConnected = false;
                if (!allSetToStart())
                    return;
                // index becomes 1 at the first row with a blank message. Declining the offer to
                // fill those rows cancels the send; accepting fills only the blank rows.
                int index = 0;
                foreach (ListViewItem lvi in lstPhoneNumbers.Items)
                {
                    if (lvi.SubItems[1].Text.Trim().Length == 0)
                    {
                        index++;
                        break;
                    }
                }
                if (index == 1)
                {
                    if (MessageBox.Show("SMS Text not applied to all Numbers. Do you want to apply ?", "Bulk SMS Sender", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if ((txtSMSText.Text.Length == 0) || (txtSMSText.Text == "Enter SMS Text Here or Choose Template and Insert..."))
                        {
                            MessageBox.Show("Please enter SMS Text.", "Bulk SMS Sender", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtSMSText.Focus();
                            return;
                        }
                        applysms(true);
                    }
                    else
                    {
                        return;
                    }
                }
                groupBoxsendsms.BringToFront();

                

                groupBoxsendsms.Visible = true;

                // Status must exist before setList, because IsBlackListed writes into it, and
                // stind must point at it for smsstart.
                if (!lstPhoneNumbers.Columns.ContainsKey("Status"))
                {
                    lstPhoneNumbers.Columns.Add("Status", "Status", 128);
                    stind = lstPhoneNumbers.Columns["Status"].Index;
                    foreach (ListViewItem lvi in lstPhoneNumbers.Items)
                        lvi.SubItems.Add("");
                }
                else
                {
                    stind = lstPhoneNumbers.Columns["Status"].Index;
                    foreach (ListViewItem lvi in lstPhoneNumbers.Items)
                    {
                        try
                        {
                            lvi.SubItems[stind].Text = "";
                        }
                        catch { break; }
                    }
                }
                // SMS_Status is removed and added again. Rows of the phone list get one more empty
                // cell appended, and their earlier cells stay.
                if (!lstPhoneListMain.Columns.ContainsKey("SMS_Status"))
                {

                    lstPhoneListMain.Columns.Add("SMS_Status", "SMS_Status", 175);
                    foreach (ListViewItem lvi in lstPhoneListMain.Items)
                        lvi.SubItems.Add("");
                }
                else
                {
                    lstPhoneListMain.Columns.RemoveByKey("SMS_Status");

                    lstPhoneListMain.Columns.Add("SMS_Status", "SMS_Status", 175);

                    {
                        foreach (ListViewItem lvi in lstPhoneListMain.Items)
                            lvi.SubItems.Add("");
                    }

                }



                List<string> ipConnection = new List<string>();
                this.idDevice = new List<string>();
                rtfErrorTraceLog.Text = "Sending data to Modem App...";

                

                List<TcpClient> clients = new List<TcpClient>();
                // For each checked phone, its text is the address to connect to, and cell 1 is the
                // label used in Status messages. Each phone also gets a placeholder TcpClient,
                // which smsstart replaces before connecting.
                foreach (ListViewItem lvi in lstPhoneListMain.CheckedItems)
                {
                    if (lvi.Checked)
                    {
                        clients.Add(new TcpClient());
                        ipConnection.Add(lvi.Text);
                        idDevice.Add(lvi.SubItems[1].Text);
                    }
                }


                // Both this early exit and a cancelled confirmation reset the busy state and
                // restore the normal UI before returning.
                if (clients.Count == 0)
                {
                    MessageBox.Show("Please Keep Open Modem App in Mobile or check WiFi Connection.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    GlobalVariables.IsBusy = false;
                    GlobalVariables.StopState = false;
                    lbl_stopped.SendToBack();
                    lbl_stopped.Visible = false;
                    lstPhoneNumbers.Focus();
                    groupBoxsendsms.Visible = false;
                    tableLayoutPanel1.Enabled = true;

                    return;
                }
                if (MessageBox.Show("All set to Send SMS. Press 'OK' to confirm.", "Bulk SMS Sender", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    GlobalVariables.IsBusy = false;
                    GlobalVariables.StopState = false;
                    lbl_stopped.SendToBack();
                    lbl_stopped.Visible = false;
                    lstPhoneNumbers.Focus();
                    groupBoxsendsms.Visible = false;
                    tableLayoutPanel1.Enabled = true;
                    return;
                }

                if(clients.Count > 0){
                GlobalVariables.IsBusy = true;

                ThreadStart thStart;
                if (GlobalVariables.fastMode)
                {
                    // setList runs on this worker thread and reaches the list through Invoke. When
                    // smsstart returns, the reset and the summary are marshalled back to the UI
                    // thread. The summary reads lblfailed, which smsstart keeps up to date.
                    thStart = () =>
                    {
                        smsstart(setList(lstPhoneNumbers.Items.Count, ipConnection.Count, ipConnection), clients, idDevice);

                        btnAddNumber.Invoke((MethodInvoker)(() =>
                        {
                            GlobalVariables.IsBusy = false;
                            GlobalVariables.StopState = false;
                            lbl_stopped.SendToBack();
                            lbl_stopped.Visible = false;
                            lstPhoneNumbers.Focus();
                            groupBoxsendsms.Visible = false;
                            tableLayoutPanel1.Enabled = true;
                            MessageBox.Show(lblfailed.Text == "0" ? "Message sent to selected mobiles." : lblfailed.Text + " message(s) could not be sent. Check the Status column.");
                            // autoClearList was copied from chkAutoClear when the send began. It
                            // clears the connected phones list, not the recipients.
                            if (autoClearList)
                            {
                                lstPhoneListMain.Items.Clear();
                            }
                        }));
                        

                    };
                    sendsms = new Thread(thStart);
                    sendsms.IsBackground = true;
                    sendsms.Start();
                }
                }
            }
        }
        /// <summary>
        /// Sends batch i to the phone at message[i].getDevice() on TCP port 11001, one phone after
        /// another, and then writes a status into each recipient row. total counts batch entries
        /// only, so black-listed rows are left out of the counters.
        /// </summary>
        public void smsstart(List<FinalList> message, List<TcpClient> clients, List<string> idDevice)
        {
            // i counts the phones served; after Stop no further batch goes out, and the rows
            // of the batches left keep an empty Status.
            int i = 0;
            int total = 0, sent = 0, failed = 0;
            bool[] failedBatch = new bool[message.Count];
            foreach (FinalList batch in message) total += batch.getEntries().Count;
            try
            {
                btnAddNumber.Invoke((MethodInvoker)(() =>
                {
                    label1.Text = "";
                    rtfErrorTraceLog.Text = "";
                    pbProcess.Maximum = message.Count;
                    lbltotalsms.Text = lblsmsinQueue.Text = total.ToString();
                    lblsent.Text = lblfailed.Text = "0";
                    lblperc.Text = "0%";
                }));
                while (i < message.Count && !GlobalVariables.StopState)
                {
                    // A failed connect or write for one phone counts its rows as failed and the
                    // loop moves on to the next phone. The log line below is written either way.
                    try
                    {
                        clients[i].Close();
                        clients[i] = new TcpClient();
                        // A fresh client is made for each phone, because the placeholder from
                        // btnSendSMS_Click has never connected.
                        clients[i].Connect(message[i].getDevice(), 11001);
                        // The batch is sent as one JSON array encoded as UTF-8. No reply is read;
                        // once the write completes, the 5-second pause runs and then the whole
                        // batch counts as sent.
                        string json = JsonConvert.SerializeObject(message[i].getEntries());
                        btnAddNumber.Invoke((MethodInvoker)(() =>
                        {
                            // Invoke blocks this thread until the delegate runs, so it reads the
                            // current value of i.
                            label1.Text = label1.Text + "\nSending SMS..." + message[i].getDevice() + " Count : " + message[i].getEntries().Count;
                            pbProcess.Value = i;
                            lblprocessing.Text = idDevice[i];
                        }));
                        NetworkStream sendStream = clients[i].GetStream();
                        UTF8Encoding encoder = new UTF8Encoding();
                        Byte[] sendBytes = encoder.GetBytes(json);
                        sendStream.Write(sendBytes, 0, sendBytes.Length);
                        System.Threading.Thread.Sleep(5000);
                        sent += message[i].getEntries().Count;
                    }
                    catch
                    {
                        failed += message[i].getEntries().Count;
                        failedBatch[i] = true;
                    }
                    finally
                    {
                        clients[i].Close();
                    }
                    rtfErrorTraceLog.Invoke((MethodInvoker)(() =>
                    {
                        rtfErrorTraceLog.Text += "\nSent from..." + message[i].getDevice() + " Count : " + message[i].getEntries().Count;
                        lblsent.Text = sent.ToString();
                        lblfailed.Text = failed.ToString();
                        lblsmsinQueue.Text = (total - sent - failed).ToString();
                        // The percentage counts rows handled, whether sent or failed, using
                        // integer division. For example, total 10, sent 6 and failed 3 give 90%.
                        // An empty run shows 100%.
                        lblperc.Text = (total == 0 ? 100 : (sent + failed) * 100 / total) + "%";
                    }));
                    i++;
                }
            }
            catch (Exception ex)
            {
                // Exceptions outside the per-phone try, such as from the opening UI update, end
                // the loop and show the full exception text.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                try
                {
                    int rows = 0;
                    string statusMsg = "";
                    string rowText = "";
                    int phone = 0;
                    lstPhoneNumbers.Invoke((MethodInvoker)(() => { rows = lstPhoneNumbers.Items.Count; }));
                    // Walks every recipient row in order. A row marked "Black Listed" is logged as
                    // such, and every other row is labelled with the phone whose batch holds its
                    // number, as sent or failed, unless that batch was not tried (Stop).
                    for (int lst = 0; lst < rows; lst++)
                    {
                        lstPhoneNumbers.Invoke((MethodInvoker)(() =>
                        {
                            statusMsg = lstPhoneNumbers.Items[lst].SubItems[stind].Text;
                            rowText = lstPhoneNumbers.Items[lst].SubItems[1].Text;
                            // phone is the first batch that holds this row's number, so two rows
                            // with the same number both get that batch's label.
                            phone = message.FindIndex(m => m.getEntries().Exists(x => x.Number == lstPhoneNumbers.Items[lst].SubItems[0].Text));
                        }));
                        if (statusMsg == "Black Listed")
                        {
                            logfileError(lst, rowText, "Black Listed");
                            continue;
                        }
                        if (phone >= i)
                            continue;
                        // failedBatch[phone] picks the wording, and idDevice[phone] names the
                        // phone. The same text goes into the Status cell and is passed to
                        // logfileDone.
                        string status = (failedBatch[phone] ? "Failed on " : "Sent to ") + idDevice[phone];
                        lstPhoneNumbers.Invoke((MethodInvoker)(() =>
                        {
                            lstPhoneNumbers.Items[lst].SubItems[stind].Text = status;
                        }));
                        logfileDone(lst, rowText, status);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Returns true at the first character in UnicodeCategory.OtherLetter, a category that
        /// covers letters without case, such as CJK and Arabic. Accented Latin, Greek and Cyrillic
        /// letters have case, so "café" returns false.
        /// </summary>
        bool checkunicode(string word)
        {
            bool hasSymbols = false;
            for (int i = 0; i < word.Length; i++)
            {
                if (char.GetUnicodeCategory(word[i]) == System.Globalization.UnicodeCategory.OtherLetter)
                {
                    hasSymbols = true;
                    break;
                }
            }
            return hasSymbols;
        }

        /// <summary>
        /// Shows row i's message in blue and makes its number and message bold.
        /// UseItemStyleForSubItems must be false, or the ListView draws every cell in the item's
        /// own style and ignores these settings. The row needs at least two cells.
        /// </summary>
        public void change_listview(int i)
        {
            lstPhoneNumbers.Items[i].UseItemStyleForSubItems = false;
            lstPhoneNumbers.Items[i].SubItems[1].ForeColor = Color.Blue;
            lstPhoneNumbers.Items[i].SubItems[0].Font = new System.Drawing.Font("Arial", 8, FontStyle.Bold);
            lstPhoneNumbers.Items[i].SubItems[1].Font = new System.Drawing.Font("Arial", 8, FontStyle.Bold);
        }
    }

}
