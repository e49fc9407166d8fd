using System;
using System.Windows.Forms;

namespace BulkSMSSender
{
    /// <summary>
    /// Shows the registration state and opens the buy page and the user portal, where activation
    /// happens; the licence check picks it up at the next start. Nothing here changes that state.
    /// </summary>
    public partial class buyFrm : Form
    {
        private Label lblStatus = new Label();

        public buyFrm()
        {
            this.Text = "Buy Now";
            this.ClientSize = new System.Drawing.Size(420, 170);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;

            if (GlobalVariables.IsRegistered)
                lblStatus.Text = "This copy is registered." + Environment.NewLine + Environment.NewLine + "Activation Code: " + GlobalVariables.ActivationCode;
            else
                lblStatus.Text = "This copy is not registered (Demo Version)." + Environment.NewLine + Environment.NewLine + "In Demo Version you can send only first 60 Characters of your SMS, and this line is added:" + Environment.NewLine + GlobalVariables.DemoMessage;
            lblStatus.SetBounds(12, 12, 396, 100);
            Button btnBuy = new Button();
            btnBuy.Text = "Buy Now";
            btnBuy.SetBounds(12, 130, 100, 28);
            btnBuy.Click += new EventHandler(btnBuy_Click);
            Button btnActivate = new Button();
            btnActivate.Text = "Activate online";
            btnActivate.SetBounds(118, 130, 120, 28);
            btnActivate.Click += new EventHandler(btnActivate_Click);
            Button btnClose = new Button();
            btnClose.Text = "Close";
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.SetBounds(333, 130, 75, 28);
            this.Controls.AddRange(new Control[] { lblStatus, btnBuy, btnActivate, btnClose });
            this.CancelButton = btnClose;
        }

        private void btnBuy_Click(object sender, EventArgs e)
        {
            WebFunctionClass.URLOPEN(GlobalVariables.Buy);
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            WebFunctionClass.URLOPEN(GlobalVariables.UserDashboardURL);
        }
    }
}
