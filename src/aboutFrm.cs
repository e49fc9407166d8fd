using System;
using System.Windows.Forms;

namespace BulkSMSSender
{
    public partial class aboutFrm : Form
    {
        public aboutFrm()
        {
            this.Text = "About";
            this.ClientSize = new System.Drawing.Size(360, 140);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;

            Label lblAbout = new Label();
            lblAbout.Text = GlobalVariables.Product_Name + Environment.NewLine + "Version " + GlobalVariables.Product_Version + " - " + GlobalVariables.app_variant + Environment.NewLine + Environment.NewLine + GlobalVariables.company_email;
            lblAbout.SetBounds(12, 12, 336, 80);
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.SetBounds(273, 102, 75, 28);
            this.Controls.AddRange(new Control[] { lblAbout, btnOK });
            this.AcceptButton = btnOK;
        }
    }
}
