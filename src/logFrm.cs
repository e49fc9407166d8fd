using System.Windows.Forms;

namespace BulkSMSSender
{
    public partial class logFrm : Form
    {
        public logFrm(mainFrm frm)
        {
        }
    }
}
