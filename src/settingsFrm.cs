using System.Windows.Forms;

namespace BulkSMSSender
{
    public partial class settingsFrm : Form
    {
        public settingsFrm()
        {
        }
    }
}
