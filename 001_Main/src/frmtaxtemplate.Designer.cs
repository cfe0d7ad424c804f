namespace Main
{
    partial class frmtaxtemplate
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
            this.txttaxstruname = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbostatus = new System.Windows.Forms.ComboBox();
            this.grdtax = new System.Windows.Forms.DataGridView();
            this.TaxSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxCode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.TaxOn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.TaxNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CalculatedOn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Base = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdok = new System.Windows.Forms.Button();
            this.cmdclear = new System.Windows.Forms.Button();
            this.cmdclose = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdtax)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Brown;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Template Name";
            // 
            // txttaxstruname
            // 
            this.txttaxstruname.Location = new System.Drawing.Point(150, 17);
            this.txttaxstruname.MaxLength = 50;
            this.txttaxstruname.Name = "txttaxstruname";
            this.txttaxstruname.Size = new System.Drawing.Size(250, 22);
            this.txttaxstruname.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Brown;
            this.label2.Location = new System.Drawing.Point(20, 50);
            this.label2.Name = "label2";
            this.label2.Text = "Status";
            // 
            // cbostatus
            // 
            this.cbostatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbostatus.Items.AddRange(new object[] {
            "Active",
            "Inactive"});
            this.cbostatus.Location = new System.Drawing.Point(150, 47);
            this.cbostatus.Name = "cbostatus";
            this.cbostatus.Size = new System.Drawing.Size(150, 24);
            this.cbostatus.TabIndex = 1;
            // 
            // grdtax
            // 
            this.grdtax.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdtax.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TaxSrNo,
            this.TaxCode,
            this.TaxOn,
            this.TaxNo,
            this.CalculatedOn,
            this.Base,
            this.Factor});
            this.grdtax.Location = new System.Drawing.Point(5, 80);
            this.grdtax.Name = "grdtax";
            this.grdtax.Size = new System.Drawing.Size(640, 200);
            this.grdtax.TabIndex = 2;
            this.grdtax.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdtax_RowsChanged);
            this.grdtax.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.grdtax_RowsChanged);
            // 
            // TaxSrNo
            // 
            this.TaxSrNo.HeaderText = "Sr No";
            this.TaxSrNo.Name = "TaxSrNo";
            this.TaxSrNo.ReadOnly = true;
            this.TaxSrNo.Width = 50;
            // 
            // TaxCode
            // 
            this.TaxCode.HeaderText = "Tax";
            this.TaxCode.Name = "TaxCode";
            this.TaxCode.Width = 150;
            // 
            // TaxOn
            // 
            this.TaxOn.HeaderText = "Tax On";
            this.TaxOn.Items.AddRange(new object[] {
            "Val",
            "Disc",
            "Tax",
            "Amount"});
            this.TaxOn.Name = "TaxOn";
            this.TaxOn.Width = 80;
            // 
            // TaxNo
            // 
            this.TaxNo.HeaderText = "On Sr No";
            this.TaxNo.Name = "TaxNo";
            this.TaxNo.Width = 70;
            // 
            // CalculatedOn
            // 
            this.CalculatedOn.HeaderText = "Calculated On";
            this.CalculatedOn.Items.AddRange(new object[] {
            "",
            "B",
            "S"});
            this.CalculatedOn.Name = "CalculatedOn";
            this.CalculatedOn.Width = 90;
            // 
            // Base
            // 
            this.Base.HeaderText = "Base %";
            this.Base.Name = "Base";
            this.Base.Width = 70;
            // 
            // Factor
            // 
            this.Factor.HeaderText = "Factor %";
            this.Factor.Name = "Factor";
            this.Factor.Width = 70;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.cmdok);
            this.panel1.Controls.Add(this.cmdclear);
            this.panel1.Controls.Add(this.cmdclose);
            this.panel1.Location = new System.Drawing.Point(166, 290);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(317, 51);
            // 
            // cmdok
            // 
            this.cmdok.Location = new System.Drawing.Point(3, 2);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(102, 44);
            this.cmdok.TabIndex = 3;
            this.cmdok.Text = "Save";
            this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
            // 
            // cmdclear
            // 
            this.cmdclear.Location = new System.Drawing.Point(106, 2);
            this.cmdclear.Name = "cmdclear";
            this.cmdclear.Size = new System.Drawing.Size(102, 44);
            this.cmdclear.TabIndex = 4;
            this.cmdclear.Text = "Clear";
            this.cmdclear.Click += new System.EventHandler(this.cmdclear_Click);
            // 
            // cmdclose
            // 
            this.cmdclose.Location = new System.Drawing.Point(209, 2);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new System.Drawing.Size(102, 44);
            this.cmdclose.TabIndex = 5;
            this.cmdclose.Text = "Close";
            this.cmdclose.Click += new System.EventHandler(this.cmdclose_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(5, 350);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(640, 180);
            this.dataGridView1.TabIndex = 6;
            this.dataGridView1.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_RowHeaderMouseClick);
            this.dataGridView1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_RowHeaderMouseClick);
            // 
            // frmtaxtemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 536);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grdtax);
            this.Controls.Add(this.cbostatus);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txttaxstruname);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmtaxtemplate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tax Template Master";
            this.Load += new System.EventHandler(this.frmtaxtemplate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdtax)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txttaxstruname;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbostatus;
        private System.Windows.Forms.DataGridView grdtax;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxSrNo;
        private System.Windows.Forms.DataGridViewComboBoxColumn TaxCode;
        private System.Windows.Forms.DataGridViewComboBoxColumn TaxOn;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxNo;
        private System.Windows.Forms.DataGridViewComboBoxColumn CalculatedOn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Base;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factor;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button cmdok;
        private System.Windows.Forms.Button cmdclear;
        private System.Windows.Forms.Button cmdclose;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
