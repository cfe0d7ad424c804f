namespace Main
{
    partial class frmPosConfiguration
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtposdesc = new System.Windows.Forms.TextBox();
            this.cbopostype = new System.Windows.Forms.ComboBox();
            this.txtposcode = new System.Windows.Forms.TextBox();
            this.btnsave = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.grd = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.POSDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.POSType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.POSCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Description";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Text = "Type";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Text = "Store Code";
            // 
            // txtposdesc
            // 
            this.txtposdesc.Location = new System.Drawing.Point(110, 12);
            this.txtposdesc.MaxLength = 100;
            this.txtposdesc.Name = "txtposdesc";
            this.txtposdesc.Size = new System.Drawing.Size(240, 23);
            this.txtposdesc.TabIndex = 0;
            // 
            // cbopostype
            // 
            this.cbopostype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbopostype.Items.AddRange(new object[] { "Restaurant", "Front Office" });
            this.cbopostype.Location = new System.Drawing.Point(110, 42);
            this.cbopostype.Name = "cbopostype";
            this.cbopostype.Size = new System.Drawing.Size(160, 23);
            this.cbopostype.TabIndex = 1;
            // 
            // txtposcode
            // 
            this.txtposcode.Location = new System.Drawing.Point(110, 72);
            this.txtposcode.MaxLength = 20;
            this.txtposcode.Name = "txtposcode";
            this.txtposcode.Size = new System.Drawing.Size(160, 23);
            this.txtposcode.TabIndex = 2;
            // 
            // btnsave
            // 
            this.btnsave.Location = new System.Drawing.Point(360, 10);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(100, 34);
            this.btnsave.TabIndex = 3;
            this.btnsave.Text = "Save";
            this.btnsave.UseVisualStyleBackColor = true;
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(360, 50);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(100, 34);
            this.btnclose.TabIndex = 4;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ID, this.POSDesc, this.POSType, this.POSCode });
            this.grd.Location = new System.Drawing.Point(12, 105);
            this.grd.Name = "grd";
            this.grd.ReadOnly = true;
            this.grd.RowHeadersVisible = false;
            this.grd.Size = new System.Drawing.Size(448, 220);
            this.grd.TabIndex = 5;
            this.grd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellClick);
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            // 
            // POSDesc
            // 
            this.POSDesc.HeaderText = "Description";
            this.POSDesc.Name = "POSDesc";
            this.POSDesc.Width = 220;
            // 
            // POSType
            // 
            this.POSType.HeaderText = "Type";
            this.POSType.Name = "POSType";
            // 
            // POSCode
            // 
            this.POSCode.HeaderText = "Store Code";
            this.POSCode.Name = "POSCode";
            // 
            // frmPosConfiguration
            // 
            this.ClientSize = new System.Drawing.Size(472, 337);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.txtposcode);
            this.Controls.Add(this.cbopostype);
            this.Controls.Add(this.txtposdesc);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPosConfiguration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "POS Configuration";
            this.Load += new System.EventHandler(this.frmPosConfiguration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtposdesc;
        private System.Windows.Forms.ComboBox cbopostype;
        private System.Windows.Forms.TextBox txtposcode;
        private System.Windows.Forms.Button btnsave;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.DataGridView grd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn POSDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn POSType;
        private System.Windows.Forms.DataGridViewTextBoxColumn POSCode;
    }
}
