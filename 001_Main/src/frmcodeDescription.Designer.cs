namespace Main
{
    partial class frmcodeDescription
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.optcode = new System.Windows.Forms.RadioButton();
            this.optDescription = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // optcode
            // 
            this.optcode.Checked = true;
            this.optcode.Location = new System.Drawing.Point(70, 8);
            this.optcode.Name = "optcode";
            this.optcode.Size = new System.Drawing.Size(150, 24);
            this.optcode.TabIndex = 0;
            this.optcode.TabStop = true;
            this.optcode.Text = "Code";
            this.optcode.CheckedChanged += new System.EventHandler(this.opt_CheckedChanged);
            // 
            // optDescription
            // 
            this.optDescription.Location = new System.Drawing.Point(230, 8);
            this.optDescription.Name = "optDescription";
            this.optDescription.Size = new System.Drawing.Size(200, 24);
            this.optDescription.TabIndex = 1;
            this.optDescription.Text = "Description";
            this.optDescription.CheckedChanged += new System.EventHandler(this.opt_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 41);
            this.label1.TabIndex = 2;
            // 
            // txtsearch
            // 
            this.txtsearch.Location = new System.Drawing.Point(70, 38);
            this.txtsearch.Size = new System.Drawing.Size(418, 25);
            this.txtsearch.TabIndex = 3;
            // 
            // grd
            // 
            this.grd.Location = new System.Drawing.Point(12, 71);
            this.grd.Size = new System.Drawing.Size(476, 300);
            this.grd.TabIndex = 4;
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(278, 381);
            this.btnok.TabIndex = 5;
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(386, 381);
            this.btnclose.TabIndex = 6;
            // 
            // frmcodeDescription
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 426);
            this.Controls.Add(this.optcode);
            this.Controls.Add(this.optDescription);
            this.Name = "frmcodeDescription";
            this.Load += new System.EventHandler(this.frmcodeDescription_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.RadioButton optcode;
        public System.Windows.Forms.RadioButton optDescription;
    }
}
