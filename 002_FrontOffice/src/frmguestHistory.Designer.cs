namespace FrontOffice
{
    partial class frmguestHistory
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
            this.grdhistory = new System.Windows.Forms.DataGridView();
            this.btnclose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdhistory)).BeginInit();
            this.SuspendLayout();
            // 
            // grdhistory
            // 
            this.grdhistory.AllowUserToAddRows = false;
            this.grdhistory.AllowUserToDeleteRows = false;
            this.grdhistory.ReadOnly = true;
            this.grdhistory.BackgroundColor = System.Drawing.Color.White;
            this.grdhistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdhistory.Location = new System.Drawing.Point(12, 12);
            this.grdhistory.Name = "grdhistory";
            this.grdhistory.RowHeadersWidth = 25;
            this.grdhistory.Size = new System.Drawing.Size(676, 280);
            this.grdhistory.TabIndex = 0;
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(570, 304);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(110, 40);
            this.btnclose.TabIndex = 2;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmguestHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 360);
            this.Controls.Add(this.grdhistory);
            this.Controls.Add(this.btnclose);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmguestHistory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Guest History";
            this.Load += new System.EventHandler(this.frmguestHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdhistory)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView grdhistory;
        private System.Windows.Forms.Button btnclose;
    }
}
