namespace FrontOffice
{
    partial class frmextrapaxinfo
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
            this.grdpax = new System.Windows.Forms.DataGridView();
            this.btnok = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdpax)).BeginInit();
            this.SuspendLayout();
            // 
            // grdpax
            // 
            this.grdpax.BackgroundColor = System.Drawing.Color.White;
            this.grdpax.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdpax.Location = new System.Drawing.Point(12, 12);
            this.grdpax.Name = "grdpax";
            this.grdpax.RowHeadersWidth = 25;
            this.grdpax.Size = new System.Drawing.Size(796, 280);
            this.grdpax.TabIndex = 0;
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(570, 304);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(110, 40);
            this.btnok.TabIndex = 1;
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(690, 304);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(110, 40);
            this.btnclose.TabIndex = 2;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmextrapaxinfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 360);
            this.Controls.Add(this.grdpax);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.btnclose);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmextrapaxinfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Extra Pax Info";
            this.Load += new System.EventHandler(this.frmextrapaxinfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdpax)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView grdpax;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnclose;
    }
}
