using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Excel_Import;

namespace BulkSMSSender
{
    /// <summary>
    /// Picks a workbook, sheet, number column, message and data rows for CustomizeSMS. The header
    /// row of the chosen sheet fills list; OK fills indexes and colIndexes with the columns whose
    /// "&lt;name&gt;" the message holds. Closing any other way closes gsv, so nothing is added.
    /// </summary>
    public partial class customsmsFrm : Form
    {
        public string message = "";
        public int columnnumber = -1;
        public int from;
        public int to;

        private List<string> list;
        private List<int> indexes;
        private List<string> colIndexes;
        private GetSheets gsv;

        private TextBox txtFile = new TextBox();
        private Button btnBrowse = new Button();
        private ComboBox cmbSheet = new ComboBox();
        private ComboBox cmbNumberColumn = new ComboBox();
        private TextBox txtMessage = new TextBox();
        private ComboBox cmbColumn = new ComboBox();
        private Button btnInsert = new Button();
        private NumericUpDown nudFrom = new NumericUpDown();
        private NumericUpDown nudTo = new NumericUpDown();
        private Button btnOK = new Button();
        private Button btnCancel = new Button();

        public customsmsFrm(ref ListView lstPhoneNumbers, ref List<string> list, ref List<int> indexes, ref List<string> colIndexes, ref string message, ref GetSheets gsv)
        {
            this.list = list;
            this.indexes = indexes;
            this.colIndexes = colIndexes;
            this.gsv = gsv;

            this.Text = "Customize SMS using Excel";
            this.ClientSize = new Size(460, 370);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;

            AddLabel("File", 12, 15);
            txtFile.SetBounds(110, 12, 250, 22);
            txtFile.ReadOnly = true;
            btnBrowse.SetBounds(368, 11, 80, 24);
            btnBrowse.Text = "Browse...";
            btnBrowse.Click += new EventHandler(btnBrowse_Click);

            AddLabel("Sheet", 12, 47);
            cmbSheet.SetBounds(110, 44, 338, 22);
            cmbSheet.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSheet.SelectedIndexChanged += new EventHandler(cmbSheet_SelectedIndexChanged);

            AddLabel("Number Column", 12, 79);
            cmbNumberColumn.SetBounds(110, 76, 338, 22);
            cmbNumberColumn.DropDownStyle = ComboBoxStyle.DropDownList;

            AddLabel("Message", 12, 111);
            txtMessage.SetBounds(110, 108, 338, 130);
            txtMessage.Multiline = true;
            txtMessage.ScrollBars = ScrollBars.Vertical;
            txtMessage.Text = message;

            AddLabel("Column", 12, 249);
            cmbColumn.SetBounds(110, 246, 250, 22);
            cmbColumn.DropDownStyle = ComboBoxStyle.DropDownList;
            btnInsert.SetBounds(368, 245, 80, 24);
            btnInsert.Text = "Insert";
            btnInsert.Click += new EventHandler(btnInsert_Click);

            AddLabel("From Row", 12, 283);
            nudFrom.SetBounds(110, 280, 100, 22);
            AddLabel("To Row", 240, 283);
            nudTo.SetBounds(348, 280, 100, 22);
            nudFrom.Minimum = 1;
            nudTo.Minimum = 1;

            btnOK.SetBounds(282, 330, 80, 26);
            btnOK.Text = "OK";
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.SetBounds(368, 330, 80, 26);
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            this.FormClosing += new FormClosingEventHandler(customsmsFrm_FormClosing);

            this.Controls.AddRange(new Control[] { txtFile, btnBrowse, cmbSheet, cmbNumberColumn, txtMessage, cmbColumn, btnInsert, nudFrom, nudTo, btnOK, btnCancel });
        }

        private void AddLabel(string text, int x, int y)
        {
            Label lbl = new Label();
            lbl.Text = text;
            lbl.AutoSize = true;
            lbl.Location = new Point(x, y);
            this.Controls.Add(lbl);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Excel Files(*.xls,*.xlsx,*.csv)|*.xls;*.xlsx;*.csv";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
                OpenFile(openFileDialog.FileName);
        }

        private void OpenFile(string filename)
        {
            try
            {
                gsv.Open(filename);
            }
            catch
            {
                MessageBox.Show("Could not read the file.", "Bulk SMS Sender", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            txtFile.Text = gsv.Sheets.Count > 0 ? filename : "";
            cmbSheet.Items.Clear();
            foreach (string name in gsv.SheetNames)
                cmbSheet.Items.Add(name);
            if (cmbSheet.Items.Count > 0)
                cmbSheet.SelectedIndex = 0;
        }

        /// <summary>
        /// The first row gives the column names. The row range is the sheet's data rows, all of
        /// them by default.
        /// </summary>
        private void cmbSheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            gsv.Sheet = cmbSheet.SelectedIndex;
            List<string[]> rows = gsv.Sheets[gsv.Sheet];
            list.Clear();
            if (rows.Count > 0)
                list.AddRange(rows[0]);
            cmbNumberColumn.Items.Clear();
            cmbColumn.Items.Clear();
            foreach (string name in list)
            {
                cmbNumberColumn.Items.Add(name);
                cmbColumn.Items.Add(name);
            }
            int count = Math.Max(rows.Count - 1, 1);
            nudFrom.Maximum = count;
            nudTo.Maximum = count;
            nudFrom.Value = 1;
            nudTo.Value = count;
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            if (cmbColumn.SelectedIndex >= 0)
                txtMessage.SelectedText = "<" + cmbColumn.Text + ">";
            txtMessage.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (gsv.Sheets.Count == 0)
            {
                MessageBox.Show("Please choose an Excel or CSV file.", "Bulk SMS Sender", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (cmbNumberColumn.SelectedIndex < 0)
            {
                MessageBox.Show("Please choose the column that holds the mobile numbers.", "Bulk SMS Sender", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (txtMessage.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please enter SMS Text.", "Bulk SMS Sender", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                indexes.Clear();
                colIndexes.Clear();
                for (int i = 0; i < list.Count; i++)
                {
                    if (txtMessage.Text.Contains("<" + list[i] + ">"))
                    {
                        indexes.Add(i);
                        colIndexes.Add("<" + list[i] + ">");
                    }
                }
                message = txtMessage.Text;
                columnnumber = cmbNumberColumn.SelectedIndex;
                from = (int)nudFrom.Value;
                to = (int)nudTo.Value;
                this.DialogResult = DialogResult.OK;
            }
        }

        private void customsmsFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK)
                gsv.Close();
        }
    }
}
