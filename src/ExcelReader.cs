using System.Windows.Forms;
using BulkSMSSender;
using Excel_Import;

namespace ExcelImport
{
    public class ExcelReader
    {
        /// <summary>
        /// Adds the digits of the first cell of each row of the first sheet, as loadnumber adds a
        /// text file's numbers. Rows whose first cell has no digits, such as a header, are skipped.
        /// </summary>
        public void ReadFromExcelFile(ListView lstPhoneNumbers, string filename)
        {
            GetSheets gs = new GetSheets();
            gs.Open(filename);
            foreach (string[] row in gs.Sheets[0])
            {
                string number = mainFrm.GetNumberFrom(row[0]);
                if (number.Length > 0)
                {
                    lstPhoneNumbers.Items.Add(number, number, 0);
                    lstPhoneNumbers.Items[lstPhoneNumbers.Items.Count - 1].SubItems.Add("");
                }
            }
            gs.Close();
        }
    }
}
