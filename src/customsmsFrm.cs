using System.Collections.Generic;
using System.Windows.Forms;
using Excel_Import;

namespace BulkSMSSender
{
    public partial class customsmsFrm : Form
    {
        public string message = "";
        public int columnnumber = -1;
        public int from;
        public int to;

        public customsmsFrm(ref ListView lstPhoneNumbers, ref List<string> list, ref List<int> indexes, ref List<string> colIndexes, ref string message, ref GetSheets gsv)
        {
        }
    }
}
