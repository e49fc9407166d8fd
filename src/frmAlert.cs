/*
 * Displays an alert that OK closes, with a +/- button that grows or shrinks the form to show or
 * hide the error text box.
 */
using System;
using System.Windows.Forms;

namespace BulkSMSSender {
    public partial class frmAlert : Form {

        public frmAlert() {
            InitializeComponent();
        }

        private void frmAlert_Load(object sender, EventArgs e) {

        }

        private void button3_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void cancel_btn_Click(object sender, EventArgs e) {

        }

        private void lblMessageAlert_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Height 410 leaves room for the text box, whose bottom edge is at 202 + 156 = 358; height
        /// 220 cuts the form off above it.
        /// </summary>
        private void btnExpandError_Click(object sender, EventArgs e) {
            if(btnExpandError.Text.Equals("+")) {
                btnExpandError.Text = "-";
                this.Height = 410;
            }
            else {
                btnExpandError.Text = "+";
                this.Height = 220;
            }
        }
    }
}
