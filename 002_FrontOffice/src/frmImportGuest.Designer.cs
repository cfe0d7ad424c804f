namespace FrontOffice
{
    partial class frmImportGuest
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportGuest));
            this.btnexport = new System.Windows.Forms.Button();
            this.btnitemhelp = new System.Windows.Forms.Button();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btncloseSales = new System.Windows.Forms.Button();
            this.btnSalesOk = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // btnexport
            // 
            this.btnexport.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnexport.Image = ((System.Drawing.Image)(resources.GetObject("btnexport.Image")));
            this.btnexport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnexport.Location = new System.Drawing.Point(127, 172);
            this.btnexport.Name = "btnexport";
            this.btnexport.Size = new System.Drawing.Size(172, 41);
            this.btnexport.TabIndex = 74;
            this.btnexport.Text = "Export  Excel Format";
            this.btnexport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnexport.UseVisualStyleBackColor = true;
            this.btnexport.Click += new System.EventHandler(this.btnexport_Click);
            this.btnexport.Paint += new System.Windows.Forms.PaintEventHandler(this.btnexport_Paint);
            // 
            // btnitemhelp
            // 
            this.btnitemhelp.BackColor = System.Drawing.Color.White;
            this.btnitemhelp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnitemhelp.ForeColor = System.Drawing.Color.Black;
            this.btnitemhelp.Location = new System.Drawing.Point(346, 40);
            this.btnitemhelp.Name = "btnitemhelp";
            this.btnitemhelp.Size = new System.Drawing.Size(30, 26);
            this.btnitemhelp.TabIndex = 73;
            this.btnitemhelp.Text = "...";
            this.btnitemhelp.UseVisualStyleBackColor = false;
            this.btnitemhelp.Click += new System.EventHandler(this.btnitemhelp_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(75, 41);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(269, 25);
            this.txtFilePath.TabIndex = 72;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(11, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 17);
            this.label1.TabIndex = 71;
            this.label1.Text = "Select File";
            // 
            // btncloseSales
            // 
            this.btncloseSales.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncloseSales.Image = ((System.Drawing.Image)(resources.GetObject("btncloseSales.Image")));
            this.btncloseSales.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btncloseSales.Location = new System.Drawing.Point(202, 319);
            this.btncloseSales.Name = "btncloseSales";
            this.btncloseSales.Size = new System.Drawing.Size(107, 41);
            this.btncloseSales.TabIndex = 70;
            this.btncloseSales.Text = "Close";
            this.btncloseSales.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btncloseSales.UseVisualStyleBackColor = true;
            this.btncloseSales.Click += new System.EventHandler(this.btncloseSales_Click);
            this.btncloseSales.Paint += new System.Windows.Forms.PaintEventHandler(this.btncloseSales_Paint);
            // 
            // btnSalesOk
            // 
            this.btnSalesOk.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalesOk.Image = ((System.Drawing.Image)(resources.GetObject("btnSalesOk.Image")));
            this.btnSalesOk.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSalesOk.Location = new System.Drawing.Point(93, 319);
            this.btnSalesOk.Name = "btnSalesOk";
            this.btnSalesOk.Size = new System.Drawing.Size(107, 41);
            this.btnSalesOk.TabIndex = 69;
            this.btnSalesOk.Text = "Import";
            this.btnSalesOk.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSalesOk.UseVisualStyleBackColor = true;
            this.btnSalesOk.Click += new System.EventHandler(this.btnSalesOk_Click);
            this.btnSalesOk.Paint += new System.Windows.Forms.PaintEventHandler(this.btnSalesOk_Paint);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // frmImportGuest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 363);
            this.Controls.Add(this.btnexport);
            this.Controls.Add(this.btnitemhelp);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btncloseSales);
            this.Controls.Add(this.btnSalesOk);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmImportGuest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Guest";
            this.Load += new System.EventHandler(this.frmImportGuest_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnexport;
        private System.Windows.Forms.Button btnitemhelp;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btncloseSales;
        private System.Windows.Forms.Button btnSalesOk;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
