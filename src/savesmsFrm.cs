/*
 * Gives a dialog for picking, writing, replacing and deleting named message templates kept in one
 * shared text file. On load, the body box takes val, and loadTemplates parses the file into two
 * parallel lists whose order matches the list box items. Save and Delete change those lists in
 * memory and then call saveTemplates. saveTemplates rewrites the whole file and parses it again,
 * so the file, the lists and the list box stay in step.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace BulkSMSSender
{
    /// <summary>
    /// Saves, edits and deletes the templates in smstemplate.log, the file loadSMSTemplate,
    /// loadTemplate and btnInsetTemplete_Click read: records divided by a line of 38 hyphens, the
    /// first line of a record its name and the other lines its body. val fills the body box.
    /// </summary>
    public partial class savesmsFrm : Form
    {
        public string val;
        /// <summary>
        /// CommonApplicationData is a machine-wide folder, so every user account on the machine
        /// reads and writes the same file.
        /// </summary>
        private string path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\smstemplate.log";
        /// <summary>
        /// names and bodies are parallel, and lstTemplates holds the same names in the same order:
        /// index i of each describes one record. Every add and remove here touches both lists.
        /// </summary>
        private List<string> names = new List<string>();
        private List<string> bodies = new List<string>();
        private ListBox lstTemplates = new ListBox();
        private TextBox txtName = new TextBox();
        private TextBox txtBody = new TextBox();
        private Button btnSave = new Button();
        private Button btnDelete = new Button();
        private Button btnClose = new Button();

        public savesmsFrm()
        {
            this.Text = "SMS Templates";
            this.ClientSize = new System.Drawing.Size(520, 300);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;

            Label lblName = new Label();
            lblName.Text = "Template Name";
            lblName.SetBounds(180, 10, 330, 18);
            Label lblBody = new Label();
            lblBody.Text = "Message";
            lblBody.SetBounds(180, 58, 330, 18);
            lstTemplates.SetBounds(10, 10, 160, 280);
            lstTemplates.SelectedIndexChanged += new EventHandler(lstTemplates_SelectedIndexChanged);
            txtName.SetBounds(180, 30, 330, 20);
            txtBody.Multiline = true;
            txtBody.ScrollBars = ScrollBars.Vertical;
            txtBody.SetBounds(180, 78, 330, 172);
            btnSave.Text = "Save";
            btnSave.SetBounds(270, 262, 75, 28);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnDelete.Text = "Delete";
            btnDelete.SetBounds(352, 262, 75, 28);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnClose.Text = "Close";
            btnClose.SetBounds(435, 262, 75, 28);
            btnClose.Click += new EventHandler(btnClose_Click);
            this.Controls.AddRange(new Control[] { lstTemplates, lblName, txtName, lblBody, txtBody, btnSave, btnDelete, btnClose });
            // Setting CancelButton lets the Esc key close the dialog as well.
            this.CancelButton = btnClose;
            this.Load += new EventHandler(savesmsFrm_Load);
        }

        private void savesmsFrm_Load(object sender, EventArgs e)
        {
            // Load runs at the first show, so val must be set before the form is shown. Picking a
            // list item later replaces this text.
            txtBody.Text = val;
            loadTemplates();
        }

        /// <summary>
        /// Reads the records into names and bodies and lists the names. A missing file lists none.
        /// </summary>
        private void loadTemplates()
        {
            names.Clear();
            bodies.Clear();
            lstTemplates.Items.Clear();
            if (!File.Exists(path))
                return;
            // k counts the lines read since the last divider, and 0 means the next line is a name.
            // For example, the lines Hi, a, b, divider, Bye give the names Hi and Bye, with the
            // bodies "a" NewLine "b" and "".
            int k = 0;
            foreach (string line in File.ReadAllLines(path))
            {
                if (line == "--------------------------------------")
                    k = 0;
                else if (k == 0)
                {
                    names.Add(line);
                    bodies.Add("");
                    lstTemplates.Items.Add(line);
                    k++;
                }
                else
                {
                    // When k is 1 this is the first body line, so no leading newline is added.
                    // Each later line is joined with NewLine, which rebuilds a multi-line body.
                    bodies[bodies.Count - 1] += (k == 1 ? "" : Environment.NewLine) + line;
                    k++;
                }
            }
        }

        /// <summary>
        /// Writes every record back, divided by the hyphen line, and lists the names again.
        /// </summary>
        private void saveTemplates()
        {
            string text = "";
            for (int i = 0; i < names.Count; i++)
            {
                // The divider goes only between records, never after the last one, so the file
                // parses back to the same count of records.
                if (i > 0)
                    text += Environment.NewLine + "--------------------------------------" + Environment.NewLine;
                text += names[i] + Environment.NewLine + bodies[i];
            }
            File.WriteAllText(path, text);
            // Reloading rebuilds the list box from the lists and clears its selection.
            loadTemplates();
        }

        private void lstTemplates_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstTemplates.SelectedIndex < 0)
                return;
            // SelectedIndex indexes the lists directly, because the items were added in the same
            // order.
            txtName.Text = names[lstTemplates.SelectedIndex];
            txtBody.Text = bodies[lstTemplates.SelectedIndex];
        }

        /// <summary>
        /// A template of the same name is replaced, any other name is appended.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Text that is only whitespace counts as empty.
            if (txtName.Text.Trim() == "" || txtBody.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the Template Name and the Message.", "Bulk SMS Sender", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // IndexOf matches exactly and is case-sensitive, and the name is stored untrimmed. So
            // "Hi" and "hi " are kept as separate templates.
            int i = names.IndexOf(txtName.Text);
            if (i < 0)
            {
                names.Add(txtName.Text);
                bodies.Add(txtBody.Text);
            }
            else
                bodies[i] = txtBody.Text;
            saveTemplates();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // This deletes the selected list item, not the name typed into txtName.
            int i = lstTemplates.SelectedIndex;
            if (i < 0)
                return;
            names.RemoveAt(i);
            bodies.RemoveAt(i);
            saveTemplates();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
