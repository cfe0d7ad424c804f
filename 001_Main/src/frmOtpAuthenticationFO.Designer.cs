namespace Main
{
    partial class frmOtpAuthenticationFO
    {
        private System.Windows.Forms.CheckBox chkOtpAuth;
        private System.Windows.Forms.CheckBox chkCheckin;
        private System.Windows.Forms.CheckBox chkCheckout;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFOMobile;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnclose;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Designer generated code

        private void InitializeComponent()
        {
            this.chkOtpAuth = new System.Windows.Forms.CheckBox();
            this.chkCheckin = new System.Windows.Forms.CheckBox();
            this.chkCheckout = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFOMobile = new System.Windows.Forms.TextBox();
            this.btnok = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // chkOtpAuth
            //
            this.chkOtpAuth.AutoSize = true;
            this.chkOtpAuth.Location = new System.Drawing.Point(20, 18);
            this.chkOtpAuth.Name = "chkOtpAuth";
            this.chkOtpAuth.TabIndex = 0;
            this.chkOtpAuth.Text = "Send WhatsApp Messages";
            //
            // chkCheckin
            //
            this.chkCheckin.AutoSize = true;
            this.chkCheckin.Location = new System.Drawing.Point(20, 46);
            this.chkCheckin.Name = "chkCheckin";
            this.chkCheckin.TabIndex = 1;
            this.chkCheckin.Text = "On Check In";
            //
            // chkCheckout
            //
            this.chkCheckout.AutoSize = true;
            this.chkCheckout.Location = new System.Drawing.Point(180, 46);
            this.chkCheckout.Name = "chkCheckout";
            this.chkCheckout.TabIndex = 2;
            this.chkCheckout.Text = "Bill On Check Out";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 80);
            this.label1.Name = "label1";
            this.label1.Text = "Day End Mobile No(s)";
            //
            // txtMobile
            //
            this.txtMobile.Location = new System.Drawing.Point(160, 77);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(220, 22);
            this.txtMobile.TabIndex = 3;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 110);
            this.label2.Name = "label2";
            this.label2.Text = "Hotel Mobile No";
            //
            // txtFOMobile
            //
            this.txtFOMobile.Location = new System.Drawing.Point(160, 107);
            this.txtFOMobile.MaxLength = 20;
            this.txtFOMobile.Name = "txtFOMobile";
            this.txtFOMobile.Size = new System.Drawing.Size(220, 22);
            this.txtFOMobile.TabIndex = 4;
            //
            // btnok
            //
            this.btnok.Location = new System.Drawing.Point(200, 145);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(85, 30);
            this.btnok.TabIndex = 5;
            this.btnok.Text = "&Save";
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            //
            // btnclose
            //
            this.btnclose.Location = new System.Drawing.Point(295, 145);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(85, 30);
            this.btnclose.TabIndex = 6;
            this.btnclose.Text = "&Close";
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            //
            // frmOtpAuthenticationFO
            //
            this.ClientSize = new System.Drawing.Size(400, 190);
            this.Controls.Add(this.chkOtpAuth);
            this.Controls.Add(this.chkCheckin);
            this.Controls.Add(this.chkCheckout);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtMobile);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtFOMobile);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.btnclose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOtpAuthenticationFO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WhatsApp Setup";
            this.Load += new System.EventHandler(this.frmOtpAuthenticationFO_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
