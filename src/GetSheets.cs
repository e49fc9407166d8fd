using System.Collections.Generic;
using System.Windows.Forms;

namespace Excel_Import
{
    public class iList
    {
        public string Number { get; set; }
        public string Text { get; set; }
    }

    public class GetSheets
    {
        public void Close()
        {
        }

        public void CreateCustomMessage(ref ListView lstPhoneNumbers, ref Label lblNumberCount, List<string> list, string message, List<int> indexes, List<string> colIndexes, int columnnumber, ref List<string> numbers, ref List<iList> rows, bool noDuplicates, int to, int from, bool numberOnly)
        {
        }
    }
}
