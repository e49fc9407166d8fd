using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using BulkSMSSender;
using ExcelDataReader;

namespace Excel_Import
{
    public class iList
    {
        public string Number { get; set; }
        public string Text { get; set; }
    }

    /// <summary>
    /// Holds a workbook read whole by Open: each sheet's name and its rows of cell texts. Sheet is
    /// the sheet CreateCustomMessage uses; row 0 of a sheet is its header.
    /// </summary>
    public class GetSheets
    {
        public List<string> SheetNames = new List<string>();
        public List<List<string[]>> Sheets = new List<List<string[]>>();
        public int Sheet = 0;

        /// <summary>
        /// Reads a .csv with the CSV reader and anything else as .xls/.xlsx. An empty cell is "". A
        /// .csv sheet has no name, so it takes the file's.
        /// </summary>
        public void Open(string filename)
        {
            Close();
            using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read))
            using (IExcelDataReader reader = filename.ToLower().EndsWith(".csv") ? ExcelReaderFactory.CreateCsvReader(fs) : ExcelReaderFactory.CreateReader(fs))
            {
                do
                {
                    List<string[]> rows = new List<string[]>();
                    while (reader.Read())
                    {
                        string[] cells = new string[reader.FieldCount];
                        for (int i = 0; i < cells.Length; i++)
                            cells[i] = Convert.ToString(reader.GetValue(i));
                        rows.Add(cells);
                    }
                    SheetNames.Add(reader.Name == "" ? Path.GetFileNameWithoutExtension(filename) : reader.Name);
                    Sheets.Add(rows);
                } while (reader.NextResult());
            }
        }

        public void Close()
        {
            SheetNames.Clear();
            Sheets.Clear();
            Sheet = 0;
        }

        /// <summary>
        /// Adds data rows from..to (1-based, after the header) of the chosen sheet. Each
        /// colIndexes[k] in the message is replaced by the cell of column indexes[k]. In demo mode
        /// the message is cut to 60 characters before that and the demo text appended after, as
        /// applysms does.
        /// </summary>
        public void CreateCustomMessage(ref ListView lstPhoneNumbers, ref Label lblNumberCount, List<string> list, string message, List<int> indexes, List<string> colIndexes, int columnnumber, ref List<string> numbers, ref List<iList> rows, bool noDuplicates, int to, int from, bool numberOnly)
        {
            if (Sheets.Count == 0)
                return;
            List<string[]> sheet = Sheets[Sheet];
            for (int r = from; r <= to && r < sheet.Count; r++)
            {
                string number = mainFrm.GetNumberFrom(sheet[r][columnnumber]);
                if (number.Length == 0 || (noDuplicates && lstPhoneNumbers.Items.ContainsKey(number)))
                    continue;
                string text = "";
                if (!numberOnly)
                {
                    text = message;
                    if (!GlobalVariables.IsRegistered)
                        if (text.Length > 60)
                            text = text.Remove(60);
                    for (int k = 0; k < indexes.Count; k++)
                        text = text.Replace(colIndexes[k], sheet[r][indexes[k]]);
                    if (!GlobalVariables.IsRegistered)
                        if (!(text.IndexOf(GlobalVariables.DemoMessage) >= 0))
                            text += GlobalVariables.DemoMessage;
                }
                lstPhoneNumbers.Items.Add(number, number, 0);
                lstPhoneNumbers.Items[lstPhoneNumbers.Items.Count - 1].SubItems.Add(text);
                numbers.Add(number);
                rows.Add(new iList { Number = number, Text = text });
            }
            lblNumberCount.Text = lstPhoneNumbers.Items.Count.ToString();
        }
    }
}
