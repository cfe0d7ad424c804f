namespace Main
{
    partial class frmQrCodeGenerator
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
            this.txtqrtext = new System.Windows.Forms.TextBox();
            this.btngenerate = new System.Windows.Forms.Button();
            this.btnsave = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.picqr = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picqr)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Text";
            // 
            // txtqrtext
            // 
            this.txtqrtext.Location = new System.Drawing.Point(60, 12);
            this.txtqrtext.Name = "txtqrtext";
            this.txtqrtext.Size = new System.Drawing.Size(300, 23);
            this.txtqrtext.TabIndex = 0;
            // 
            // btngenerate
            // 
            this.btngenerate.Location = new System.Drawing.Point(370, 8);
            this.btngenerate.Name = "btngenerate";
            this.btngenerate.Size = new System.Drawing.Size(100, 34);
            this.btngenerate.TabIndex = 1;
            this.btngenerate.Text = "Generate";
            this.btngenerate.UseVisualStyleBackColor = true;
            this.btngenerate.Click += new System.EventHandler(this.btngenerate_Click);
            // 
            // btnsave
            // 
            this.btnsave.Location = new System.Drawing.Point(370, 48);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(100, 34);
            this.btnsave.TabIndex = 2;
            this.btnsave.Text = "Save";
            this.btnsave.UseVisualStyleBackColor = true;
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(370, 88);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(100, 34);
            this.btnclose.TabIndex = 3;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // picqr
            // 
            this.picqr.Location = new System.Drawing.Point(60, 48);
            this.picqr.Name = "picqr";
            this.picqr.Size = new System.Drawing.Size(300, 300);
            this.picqr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picqr.TabStop = false;
            // 
            // frmQrCodeGenerator
            // 
            this.ClientSize = new System.Drawing.Size(482, 360);
            this.Controls.Add(this.picqr);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.btngenerate);
            this.Controls.Add(this.txtqrtext);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmQrCodeGenerator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QR Code Generator";
            ((System.ComponentModel.ISupportInitialize)(this.picqr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtqrtext;
        private System.Windows.Forms.Button btngenerate;
        private System.Windows.Forms.Button btnsave;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.PictureBox picqr;
    }
}
