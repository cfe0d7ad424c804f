namespace Main
{
    partial class frmpushmenu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmpushmenu));
            this.btnRClose = new System.Windows.Forms.Button();
            this.btnROK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cbooutlet = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // btnRClose
            // 
            this.btnRClose.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRClose.Image = ((System.Drawing.Image)(resources.GetObject("btnRClose.Image")));
            this.btnRClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRClose.Location = new System.Drawing.Point(196, 281);
            this.btnRClose.Name = "btnRClose";
            this.btnRClose.Size = new System.Drawing.Size(102, 42);
            this.btnRClose.TabIndex = 96;
            this.btnRClose.Text = "Close";
            this.btnRClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRClose.UseVisualStyleBackColor = true;
            // 
            // btnROK
            // 
            this.btnROK.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnROK.Image = ((System.Drawing.Image)(resources.GetObject("btnROK.Image")));
            this.btnROK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnROK.Location = new System.Drawing.Point(93, 281);
            this.btnROK.Name = "btnROK";
            this.btnROK.Size = new System.Drawing.Size(102, 42);
            this.btnROK.TabIndex = 95;
            this.btnROK.Text = "Push";
            this.btnROK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnROK.UseVisualStyleBackColor = true;
            this.btnROK.Click += new System.EventHandler(this.btnROK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(83, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 17);
            this.label1.TabIndex = 97;
            this.label1.Text = "Outlet";
            // 
            // cbooutlet
            // 
            this.cbooutlet.FormattingEnabled = true;
            this.cbooutlet.Location = new System.Drawing.Point(132, 89);
            this.cbooutlet.Name = "cbooutlet";
            this.cbooutlet.Size = new System.Drawing.Size(176, 25);
            this.cbooutlet.TabIndex = 98;
            // 
            // frmpushmenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(391, 339);
            this.Controls.Add(this.cbooutlet);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnRClose);
            this.Controls.Add(this.btnROK);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmpushmenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Push Menu";
            this.Load += new System.EventHandler(this.frmpushmenu_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmpushmenu_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnRClose;
        private System.Windows.Forms.Button btnROK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbooutlet;
    }
}
