namespace FrontOffice
{
    partial class frmtaxtemplatesetting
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
            this.grd = new System.Windows.Forms.DataGridView();
            this.FromAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ToAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxTemplate = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmdok = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(8, 10);
            this.label1.Name = "label1";
            this.label1.Text = "Tariff above From Amount and up to To Amount takes the Tax Template";
            // 
            // grd
            // 
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FromAmount,
            this.ToAmount,
            this.TaxTemplate});
            this.grd.Location = new System.Drawing.Point(5, 35);
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(500, 250);
            this.grd.TabIndex = 0;
            // 
            // FromAmount
            // 
            this.FromAmount.HeaderText = "From Amount";
            this.FromAmount.Name = "FromAmount";
            this.FromAmount.Width = 120;
            // 
            // ToAmount
            // 
            this.ToAmount.HeaderText = "To Amount";
            this.ToAmount.Name = "ToAmount";
            this.ToAmount.Width = 120;
            // 
            // TaxTemplate
            // 
            this.TaxTemplate.HeaderText = "Tax Template";
            this.TaxTemplate.Name = "TaxTemplate";
            this.TaxTemplate.Width = 200;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.cmdok);
            this.panel2.Controls.Add(this.cmdClose);
            this.panel2.Location = new System.Drawing.Point(148, 295);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(214, 51);
            // 
            // cmdok
            // 
            this.cmdok.Location = new System.Drawing.Point(3, 2);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(102, 44);
            this.cmdok.TabIndex = 1;
            this.cmdok.Text = "Save";
            this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(106, 2);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(102, 44);
            this.cmdClose.TabIndex = 2;
            this.cmdClose.Text = "Close";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmtaxtemplatesetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 352);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmtaxtemplatesetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tax Template Setting";
            this.Load += new System.EventHandler(this.frmtaxtemplatesetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView grd;
        private System.Windows.Forms.DataGridViewTextBoxColumn FromAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ToAmount;
        private System.Windows.Forms.DataGridViewComboBoxColumn TaxTemplate;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button cmdok;
        private System.Windows.Forms.Button cmdClose;
    }
}
