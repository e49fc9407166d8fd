using System.Windows.Forms;

namespace BulkSMSSender
{
    public partial class savesmsFrm : Form
    {
        public string val;
    }
}
