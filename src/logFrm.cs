using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace BulkSMSSender
{
    /// <summary>
    /// Lists the records that logfileDone and logfileError append to the main window's log file,
    /// oldest first. Each record is the number, the date, the status and the message lines, ended
    /// by the dashed line.
    /// </summary>
    public partial class logFrm : Form
    {
        public logFrm(mainFrm frm)
        {
            Text = "Bulk SMS Sender - Log";
            ClientSize = new System.Drawing.Size(700, 420);
            StartPosition = FormStartPosition.CenterParent;

            ListView lstLog = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true };
            lstLog.Columns.Add("Number", 120);
            lstLog.Columns.Add("Date", 170);
            lstLog.Columns.Add("Status", 130);
            lstLog.Columns.Add("Message", 260);
            Button btnClose = new Button { Text = "Close", Dock = DockStyle.Bottom };
            btnClose.Click += (s, e) => Close();
            CancelButton = btnClose;

            List<string> record = new List<string>();
            if (File.Exists(frm.LogFilePath))
            {
                foreach (string line in File.ReadAllLines(frm.LogFilePath))
                {
                    if (line != "--------------------------------------")
                    {
                        record.Add(line);
                        continue;
                    }
                    // A message typed over several lines spans several lines of the record.
                    lstLog.Items.Add(new ListViewItem(new[] { record[0], record[1], record[2], string.Join(" ", record.GetRange(3, record.Count - 3)) }));
                    record.Clear();
                }
            }
            Label lblInfo = new Label { Dock = DockStyle.Bottom, Text = lstLog.Items.Count == 0 ? "The log is empty: no SMS sent yet." : lstLog.Items.Count + " record(s)." };

            Controls.Add(lstLog);
            Controls.Add(lblInfo);
            Controls.Add(btnClose);
        }
    }
}
