namespace BulkSMSSender {
    partial class frmAlert {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.lblMessageAlert = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.txtErrorCode = new System.Windows.Forms.TextBox();
            this.btnExpandError = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMessageAlert
            // 
            this.lblMessageAlert.AutoSize = true;
            this.lblMessageAlert.Location = new System.Drawing.Point(8, 45);
            this.lblMessageAlert.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMessageAlert.Name = "lblMessageAlert";
            this.lblMessageAlert.Size = new System.Drawing.Size(196, 21);
            this.lblMessageAlert.TabIndex = 0;
            this.lblMessageAlert.Text = "Main Message goes here.";
            this.lblMessageAlert.Click += new System.EventHandler(this.lblMessageAlert_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button3.ForeColor = System.Drawing.Color.Firebrick;
            this.button3.Image = global::BulkSMSSender.Properties.Resources.tick_circle_frame;
            this.button3.Location = new System.Drawing.Point(419, 133);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(101, 41);
            this.button3.TabIndex = 12;
            this.button3.Text = "OK";
            this.button3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // txtErrorCode
            // 
            this.txtErrorCode.Location = new System.Drawing.Point(12, 202);
            this.txtErrorCode.Multiline = true;
            this.txtErrorCode.Name = "txtErrorCode";
            this.txtErrorCode.Size = new System.Drawing.Size(508, 156);
            this.txtErrorCode.TabIndex = 14;
            // 
            // btnExpandError
            // 
            this.btnExpandError.Enabled = false;
            this.btnExpandError.Location = new System.Drawing.Point(12, 137);
            this.btnExpandError.Name = "btnExpandError";
            this.btnExpandError.Size = new System.Drawing.Size(38, 32);
            this.btnExpandError.TabIndex = 15;
            this.btnExpandError.Text = "+";
            this.btnExpandError.UseVisualStyleBackColor = true;
            this.btnExpandError.Click += new System.EventHandler(this.btnExpandError_Click);
            // 
            // frmAlert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 181);
            this.Controls.Add(this.btnExpandError);
            this.Controls.Add(this.txtErrorCode);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.lblMessageAlert);
            this.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmAlert";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Important Alert";
            this.Load += new System.EventHandler(this.frmAlert_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button button3;
        internal System.Windows.Forms.Label lblMessageAlert;
        internal System.Windows.Forms.Button btnExpandError;
        internal System.Windows.Forms.TextBox txtErrorCode;
    }
}
