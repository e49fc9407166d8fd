using System.Windows.Forms;

namespace BulkSMSSender
{
    public partial class aboutFrm : Form
    {
        public aboutFrm()
        {
        }
    }
}
