using System.Windows.Forms;

namespace BulkSMSSender
{
    public partial class buyFrm : Form
    {
        public buyFrm()
        {
        }
    }
}
