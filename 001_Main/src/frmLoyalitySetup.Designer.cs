namespace Main
{
    partial class frmLoyalitySetup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtamount = new System.Windows.Forms.TextBox();
            this.txtpoints = new System.Windows.Forms.TextBox();
            this.txtpointvalue = new System.Windows.Forms.TextBox();
            this.btnok = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Bill Amount";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Text = "Points Earned";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Text = "Value of 1 Point";
            // 
            // txtamount
            // 
            this.txtamount.Location = new System.Drawing.Point(130, 12);
            this.txtamount.Name = "txtamount";
            this.txtamount.Size = new System.Drawing.Size(120, 23);
            this.txtamount.TabIndex = 0;
            // 
            // txtpoints
            // 
            this.txtpoints.Location = new System.Drawing.Point(130, 42);
            this.txtpoints.Name = "txtpoints";
            this.txtpoints.Size = new System.Drawing.Size(120, 23);
            this.txtpoints.TabIndex = 1;
            // 
            // txtpointvalue
            // 
            this.txtpointvalue.Location = new System.Drawing.Point(130, 72);
            this.txtpointvalue.Name = "txtpointvalue";
            this.txtpointvalue.Size = new System.Drawing.Size(120, 23);
            this.txtpointvalue.TabIndex = 2;
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(44, 110);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(100, 34);
            this.btnok.TabIndex = 3;
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(150, 110);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(100, 34);
            this.btnclose.TabIndex = 4;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmLoyalitySetup
            // 
            this.ClientSize = new System.Drawing.Size(264, 156);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.txtpointvalue);
            this.Controls.Add(this.txtpoints);
            this.Controls.Add(this.txtamount);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoyalitySetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Loyalty Setup";
            this.Load += new System.EventHandler(this.frmLoyalitySetup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtamount;
        private System.Windows.Forms.TextBox txtpoints;
        private System.Windows.Forms.TextBox txtpointvalue;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnclose;
    }
}
