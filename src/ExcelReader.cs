using System.Windows.Forms;

namespace ExcelImport
{
    public class ExcelReader
    {
        public void ReadFromExcelFile(ListView lstPhoneNumbers, string filename)
        {
        }
    }
}
