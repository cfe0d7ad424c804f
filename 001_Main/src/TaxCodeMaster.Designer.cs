namespace Main
{
    partial class TaxCodeMaster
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
            this.txttaxname = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbotaxtype = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtprnord = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtalias = new System.Windows.Forms.TextBox();
            this.chkmanual = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbostatus = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdok = new System.Windows.Forms.Button();
            this.cmdclear = new System.Windows.Forms.Button();
            this.cmdclose = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Brown;
            this.label1.Location = new System.Drawing.Point(30, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Tax Name";
            // 
            // txttaxname
            // 
            this.txttaxname.Location = new System.Drawing.Point(150, 17);
            this.txttaxname.MaxLength = 50;
            this.txttaxname.Name = "txttaxname";
            this.txttaxname.Size = new System.Drawing.Size(250, 22);
            this.txttaxname.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Brown;
            this.label2.Location = new System.Drawing.Point(30, 50);
            this.label2.Name = "label2";
            this.label2.Text = "Tax Type";
            // 
            // cbotaxtype
            // 
            this.cbotaxtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotaxtype.Items.AddRange(new object[] {
            "CGST",
            "SGST",
            "IGST/Other"});
            this.cbotaxtype.Location = new System.Drawing.Point(150, 47);
            this.cbotaxtype.Name = "cbotaxtype";
            this.cbotaxtype.Size = new System.Drawing.Size(150, 24);
            this.cbotaxtype.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(30, 80);
            this.label3.Name = "label3";
            this.label3.Text = "Print Order";
            // 
            // txtprnord
            // 
            this.txtprnord.Location = new System.Drawing.Point(150, 77);
            this.txtprnord.MaxLength = 5;
            this.txtprnord.Name = "txtprnord";
            this.txtprnord.Size = new System.Drawing.Size(80, 22);
            this.txtprnord.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(30, 110);
            this.label4.Name = "label4";
            this.label4.Text = "Alias";
            // 
            // txtalias
            // 
            this.txtalias.Location = new System.Drawing.Point(150, 107);
            this.txtalias.MaxLength = 20;
            this.txtalias.Name = "txtalias";
            this.txtalias.Size = new System.Drawing.Size(150, 22);
            this.txtalias.TabIndex = 3;
            // 
            // chkmanual
            // 
            this.chkmanual.AutoSize = true;
            this.chkmanual.BackColor = System.Drawing.Color.Transparent;
            this.chkmanual.Location = new System.Drawing.Point(150, 137);
            this.chkmanual.Name = "chkmanual";
            this.chkmanual.TabIndex = 4;
            this.chkmanual.Text = "Manual Amount";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Brown;
            this.label5.Location = new System.Drawing.Point(30, 167);
            this.label5.Name = "label5";
            this.label5.Text = "Status";
            // 
            // cbostatus
            // 
            this.cbostatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbostatus.Items.AddRange(new object[] {
            "Active",
            "Inactive"});
            this.cbostatus.Location = new System.Drawing.Point(150, 164);
            this.cbostatus.Name = "cbostatus";
            this.cbostatus.Size = new System.Drawing.Size(150, 24);
            this.cbostatus.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.cmdok);
            this.panel1.Controls.Add(this.cmdclear);
            this.panel1.Controls.Add(this.cmdclose);
            this.panel1.Location = new System.Drawing.Point(93, 200);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(317, 51);
            // 
            // cmdok
            // 
            this.cmdok.Location = new System.Drawing.Point(3, 2);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(102, 44);
            this.cmdok.TabIndex = 6;
            this.cmdok.Text = "Save";
            this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
            // 
            // cmdclear
            // 
            this.cmdclear.Location = new System.Drawing.Point(106, 2);
            this.cmdclear.Name = "cmdclear";
            this.cmdclear.Size = new System.Drawing.Size(102, 44);
            this.cmdclear.TabIndex = 7;
            this.cmdclear.Text = "Clear";
            this.cmdclear.Click += new System.EventHandler(this.cmdclear_Click);
            // 
            // cmdclose
            // 
            this.cmdclose.Location = new System.Drawing.Point(209, 2);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new System.Drawing.Size(102, 44);
            this.cmdclose.TabIndex = 8;
            this.cmdclose.Text = "Close";
            this.cmdclose.Click += new System.EventHandler(this.cmdclose_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(5, 260);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(492, 200);
            this.dataGridView1.TabIndex = 9;
            this.dataGridView1.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_RowHeaderMouseClick);
            this.dataGridView1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_RowHeaderMouseClick);
            // 
            // TaxCodeMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 466);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cbostatus);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.chkmanual);
            this.Controls.Add(this.txtalias);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtprnord);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbotaxtype);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txttaxname);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "TaxCodeMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tax Master";
            this.Load += new System.EventHandler(this.TaxCodeMaster_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TaxCodeMaster_KeyDown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txttaxname;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbotaxtype;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtprnord;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtalias;
        private System.Windows.Forms.CheckBox chkmanual;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbostatus;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button cmdok;
        private System.Windows.Forms.Button cmdclear;
        private System.Windows.Forms.Button cmdclose;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
