namespace FrontOffice
{
    partial class frmstatistics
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
            this.dtpdate = new System.Windows.Forms.DateTimePicker();
            this.btnshow = new System.Windows.Forms.Button();
            this.grdstat = new System.Windows.Forms.DataGridView();
            this.Particulars = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Figure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnclose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdstat)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Text = "Date";
            // 
            // dtpdate
            // 
            this.dtpdate.CustomFormat = "dd/MM/yyyy";
            this.dtpdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpdate.Location = new System.Drawing.Point(60, 12);
            this.dtpdate.Name = "dtpdate";
            this.dtpdate.Size = new System.Drawing.Size(120, 23);
            this.dtpdate.TabIndex = 0;
            // 
            // btnshow
            // 
            this.btnshow.Location = new System.Drawing.Point(196, 8);
            this.btnshow.Name = "btnshow";
            this.btnshow.Size = new System.Drawing.Size(100, 32);
            this.btnshow.TabIndex = 1;
            this.btnshow.Text = "Show";
            this.btnshow.Click += new System.EventHandler(this.btnshow_Click);
            // 
            // grdstat
            // 
            this.grdstat.AllowUserToAddRows = false;
            this.grdstat.BackgroundColor = System.Drawing.Color.White;
            this.grdstat.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Particulars,
            this.Figure});
            this.grdstat.Location = new System.Drawing.Point(12, 48);
            this.grdstat.Name = "grdstat";
            this.grdstat.ReadOnly = true;
            this.grdstat.RowHeadersVisible = false;
            this.grdstat.Size = new System.Drawing.Size(360, 270);
            this.grdstat.TabIndex = 2;
            this.Particulars.HeaderText = "Particulars";
            this.Particulars.Name = "Particulars";
            this.Particulars.Width = 220;
            this.Figure.HeaderText = "";
            this.Figure.Name = "Figure";
            this.Figure.Width = 120;
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(272, 326);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(100, 36);
            this.btnclose.TabIndex = 3;
            this.btnclose.Text = "Close";
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmstatistics
            // 
            this.ClientSize = new System.Drawing.Size(384, 372);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpdate);
            this.Controls.Add(this.btnshow);
            this.Controls.Add(this.grdstat);
            this.Controls.Add(this.btnclose);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmstatistics";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Statistics";
            this.Load += new System.EventHandler(this.frmstatistics_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdstat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpdate;
        private System.Windows.Forms.Button btnshow;
        private System.Windows.Forms.DataGridView grdstat;
        private System.Windows.Forms.DataGridViewTextBoxColumn Particulars;
        private System.Windows.Forms.DataGridViewTextBoxColumn Figure;
        private System.Windows.Forms.Button btnclose;
    }
}
