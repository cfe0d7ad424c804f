namespace Main
{
    partial class frmMultiColumnHelp
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // txtsearch
            // 
            this.txtsearch.Size = new System.Drawing.Size(538, 25);
            // 
            // grd
            // 
            this.grd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.grd.Size = new System.Drawing.Size(596, 330);
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(398, 385);
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(506, 385);
            // 
            // frmMultiColumnHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 430);
            this.Name = "frmMultiColumnHelp";
            this.Load += new System.EventHandler(this.frmMultiColumnHelp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
