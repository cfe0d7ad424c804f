namespace Main
{
    partial class frmExcelItemImportInv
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExcelItemImportInv));
            this.btncloseSales = new System.Windows.Forms.Button();
            this.btnSalesOk = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.btnitemhelp = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnexport = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btncloseSales
            // 
            this.btncloseSales.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncloseSales.Image = ((System.Drawing.Image)(resources.GetObject("btncloseSales.Image")));
            this.btncloseSales.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btncloseSales.Location = new System.Drawing.Point(219, 358);
            this.btncloseSales.Name = "btncloseSales";
            this.btncloseSales.Size = new System.Drawing.Size(107, 47);
            this.btncloseSales.TabIndex = 20;
            this.btncloseSales.Text = "Close";
            this.btncloseSales.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btncloseSales.UseVisualStyleBackColor = true;
            this.btncloseSales.Click += new System.EventHandler(this.btncloseSales_Click);
            // 
            // btnSalesOk
            // 
            this.btnSalesOk.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalesOk.Image = ((System.Drawing.Image)(resources.GetObject("btnSalesOk.Image")));
            this.btnSalesOk.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSalesOk.Location = new System.Drawing.Point(110, 358);
            this.btnSalesOk.Name = "btnSalesOk";
            this.btnSalesOk.Size = new System.Drawing.Size(107, 47);
            this.btnSalesOk.TabIndex = 19;
            this.btnSalesOk.Text = "Import";
            this.btnSalesOk.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSalesOk.UseVisualStyleBackColor = true;
            this.btnSalesOk.Click += new System.EventHandler(this.btnSalesOk_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(35, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 15);
            this.label1.TabIndex = 21;
            this.label1.Text = "Select File";
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(99, 104);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(299, 21);
            this.txtFilePath.TabIndex = 22;
            // 
            // btnitemhelp
            // 
            this.btnitemhelp.BackColor = System.Drawing.Color.White;
            this.btnitemhelp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnitemhelp.ForeColor = System.Drawing.Color.Black;
            this.btnitemhelp.Location = new System.Drawing.Point(399, 102);
            this.btnitemhelp.Name = "btnitemhelp";
            this.btnitemhelp.Size = new System.Drawing.Size(29, 26);
            this.btnitemhelp.TabIndex = 50;
            this.btnitemhelp.Text = "...";
            this.btnitemhelp.UseVisualStyleBackColor = false;
            this.btnitemhelp.Click += new System.EventHandler(this.btnitemhelp_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnexport
            // 
            this.btnexport.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnexport.Image = ((System.Drawing.Image)(resources.GetObject("btnexport.Image")));
            this.btnexport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnexport.Location = new System.Drawing.Point(141, 247);
            this.btnexport.Name = "btnexport";
            this.btnexport.Size = new System.Drawing.Size(174, 47);
            this.btnexport.TabIndex = 68;
            this.btnexport.Text = "Export Blank Excel File";
            this.btnexport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnexport.UseVisualStyleBackColor = true;
            this.btnexport.Click += new System.EventHandler(this.btnexport_Click);
            // 
            // frmExcelItemImportInv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 419);
            this.Controls.Add(this.btnexport);
            this.Controls.Add(this.btnitemhelp);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btncloseSales);
            this.Controls.Add(this.btnSalesOk);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmExcelItemImportInv";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Item Import(Excel Sheet)";
            this.Load += new System.EventHandler(this.frmExcelItemImport_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmExcelItemImport_Paint);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmExcelItemImport_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btncloseSales;
        private System.Windows.Forms.Button btnSalesOk;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.Button btnitemhelp;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnexport;
    }
}
