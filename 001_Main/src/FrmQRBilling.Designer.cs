namespace Main
{
    partial class FrmQRBilling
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQRBilling));
            this.chkActivate = new System.Windows.Forms.CheckBox();
            this.btnpushmenu = new System.Windows.Forms.Button();
            this.cbooutlet = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnRClose = new System.Windows.Forms.Button();
            this.btnROK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkActivate
            // 
            this.chkActivate.AutoSize = true;
            this.chkActivate.BackColor = System.Drawing.Color.Transparent;
            this.chkActivate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkActivate.Location = new System.Drawing.Point(152, 22);
            this.chkActivate.Name = "chkActivate";
            this.chkActivate.Size = new System.Drawing.Size(72, 21);
            this.chkActivate.TabIndex = 103;
            this.chkActivate.Text = "Activate";
            this.chkActivate.UseVisualStyleBackColor = false;
            // 
            // btnpushmenu
            // 
            this.btnpushmenu.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnpushmenu.Location = new System.Drawing.Point(94, 180);
            this.btnpushmenu.Name = "btnpushmenu";
            this.btnpushmenu.Size = new System.Drawing.Size(155, 43);
            this.btnpushmenu.TabIndex = 102;
            this.btnpushmenu.Text = "Push Menu";
            this.btnpushmenu.UseVisualStyleBackColor = true;
            this.btnpushmenu.Click += new System.EventHandler(this.btnpushmenu_Click);
            // 
            // cbooutlet
            // 
            this.cbooutlet.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbooutlet.FormattingEnabled = true;
            this.cbooutlet.Location = new System.Drawing.Point(114, 53);
            this.cbooutlet.Name = "cbooutlet";
            this.cbooutlet.Size = new System.Drawing.Size(170, 25);
            this.cbooutlet.TabIndex = 101;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(62, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 17);
            this.label1.TabIndex = 100;
            this.label1.Text = "Outlet";
            // 
            // btnRClose
            // 
            this.btnRClose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRClose.Image = ((System.Drawing.Image)(resources.GetObject("btnRClose.Image")));
            this.btnRClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRClose.Location = new System.Drawing.Point(179, 275);
            this.btnRClose.Name = "btnRClose";
            this.btnRClose.Size = new System.Drawing.Size(102, 42);
            this.btnRClose.TabIndex = 99;
            this.btnRClose.Text = "Close";
            this.btnRClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRClose.UseVisualStyleBackColor = true;
            this.btnRClose.Click += new System.EventHandler(this.btnRClose_Click);
            // 
            // btnROK
            // 
            this.btnROK.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnROK.Image = ((System.Drawing.Image)(resources.GetObject("btnROK.Image")));
            this.btnROK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnROK.Location = new System.Drawing.Point(71, 275);
            this.btnROK.Name = "btnROK";
            this.btnROK.Size = new System.Drawing.Size(102, 42);
            this.btnROK.TabIndex = 104;
            this.btnROK.Text = "Save";
            this.btnROK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnROK.UseVisualStyleBackColor = true;
            this.btnROK.Click += new System.EventHandler(this.btnROK_Click);
            // 
            // FrmQRBilling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(351, 333);
            this.Controls.Add(this.btnROK);
            this.Controls.Add(this.chkActivate);
            this.Controls.Add(this.btnpushmenu);
            this.Controls.Add(this.cbooutlet);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnRClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmQRBilling";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QR Billing";
            this.Load += new System.EventHandler(this.FrmQRBilling_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmQRBilling_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkActivate;
        private System.Windows.Forms.Button btnpushmenu;
        private System.Windows.Forms.ComboBox cbooutlet;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnRClose;
        private System.Windows.Forms.Button btnROK;
    }
}
