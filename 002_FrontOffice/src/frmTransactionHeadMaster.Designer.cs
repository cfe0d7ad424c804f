namespace FrontOffice
{
    partial class frmTransactionHeadMaster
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.txtcode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtname = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbohead = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtcurrentno = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txthsn = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtord = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmdok = new System.Windows.Forms.Button();
            this.cmdNew = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.grd = new System.Windows.Forms.DataGridView();
            this.label8 = new System.Windows.Forms.Label();
            this.cbosubhead = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtsubcode = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtsubname = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cbotaxstru = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtrate = new System.Windows.Forms.TextBox();
            this.chkopen = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtrate1 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtrate2 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtrate3 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtrate4 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cbosubstatus = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdsubok = new System.Windows.Forms.Button();
            this.cmdsubNew = new System.Windows.Forms.Button();
            this.btnsubDelete = new System.Windows.Forms.Button();
            this.cmdsubClose = new System.Windows.Forms.Button();
            this.grdsub = new System.Windows.Forms.DataGridView();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdsub)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(828, 555);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.txtcode);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.txtname);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.cbohead);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.txtcurrentno);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txthsn);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.txtord);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.cboStatus);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.grd);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(820, 525);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Transaction Head";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Brown;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "Code";
            // 
            // txtcode
            // 
            this.txtcode.Location = new System.Drawing.Point(140, 20);
            this.txtcode.Size = new System.Drawing.Size(121, 24);
            this.txtcode.MaxLength = 20;
            this.txtcode.Name = "txtcode";
            this.txtcode.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Brown;
            this.label2.Location = new System.Drawing.Point(20, 53);
            this.label2.Name = "label2";
            this.label2.Text = "Name";
            // 
            // txtname
            // 
            this.txtname.Location = new System.Drawing.Point(140, 50);
            this.txtname.Size = new System.Drawing.Size(250, 24);
            this.txtname.MaxLength = 100;
            this.txtname.Name = "txtname";
            this.txtname.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Brown;
            this.label3.Location = new System.Drawing.Point(20, 83);
            this.label3.Name = "label3";
            this.label3.Text = "Head";
            // 
            // cbohead
            // 
            this.cbohead.Location = new System.Drawing.Point(140, 80);
            this.cbohead.Size = new System.Drawing.Size(200, 24);
            this.cbohead.Items.AddRange(new object[] {
            "Lodging",
            "Extra Bed",
            "Food & Beverage",
            "Laundry"});
            this.cbohead.Name = "cbohead";
            this.cbohead.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Brown;
            this.label4.Location = new System.Drawing.Point(20, 113);
            this.label4.Name = "label4";
            this.label4.Text = "Reference No.";
            // 
            // txtcurrentno
            // 
            this.txtcurrentno.Location = new System.Drawing.Point(140, 110);
            this.txtcurrentno.Size = new System.Drawing.Size(121, 24);
            this.txtcurrentno.MaxLength = 20;
            this.txtcurrentno.Name = "txtcurrentno";
            this.txtcurrentno.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(420, 23);
            this.label5.Name = "label5";
            this.label5.Text = "HSN/SAC";
            // 
            // txthsn
            // 
            this.txthsn.Location = new System.Drawing.Point(540, 20);
            this.txthsn.Size = new System.Drawing.Size(121, 24);
            this.txthsn.MaxLength = 20;
            this.txthsn.Name = "txthsn";
            this.txthsn.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(420, 53);
            this.label6.Name = "label6";
            this.label6.Text = "Bill Order";
            // 
            // txtord
            // 
            this.txtord.Location = new System.Drawing.Point(540, 50);
            this.txtord.Size = new System.Drawing.Size(121, 24);
            this.txtord.Name = "txtord";
            this.txtord.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Brown;
            this.label7.Location = new System.Drawing.Point(420, 83);
            this.label7.Name = "label7";
            this.label7.Text = "Status";
            // 
            // cboStatus
            // 
            this.cboStatus.Location = new System.Drawing.Point(540, 80);
            this.cboStatus.Size = new System.Drawing.Size(121, 24);
            this.cboStatus.Items.AddRange(new object[] {
            "Active",
            "Inactive"});
            this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.TabIndex = 6;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.cmdok);
            this.panel2.Controls.Add(this.cmdNew);
            this.panel2.Controls.Add(this.btnDelete);
            this.panel2.Controls.Add(this.cmdClose);
            this.panel2.Location = new System.Drawing.Point(200, 146);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(420, 51);
            this.panel2.TabIndex = 7;
            // 
            // cmdok
            // 
            this.cmdok.Location = new System.Drawing.Point(3, 2);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(102, 44);
            this.cmdok.TabIndex = 0;
            this.cmdok.Text = "Save";
            this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
            // 
            // cmdNew
            // 
            this.cmdNew.Location = new System.Drawing.Point(106, 2);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new System.Drawing.Size(102, 44);
            this.cmdNew.TabIndex = 1;
            this.cmdNew.Text = "Clear";
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(209, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(102, 44);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(312, 2);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(102, 44);
            this.cmdClose.TabIndex = 3;
            this.cmdClose.Text = "Close";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Location = new System.Drawing.Point(12, 203);
            this.grd.Name = "grd";
            this.grd.ReadOnly = true;
            this.grd.Size = new System.Drawing.Size(796, 250);
            this.grd.TabIndex = 8;
            this.grd.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grd_RowHeaderMouseClick);
            this.grd.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grd_RowHeaderMouseClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.cbosubhead);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.txtsubcode);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.txtsubname);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.cbotaxstru);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.txtrate);
            this.tabPage2.Controls.Add(this.chkopen);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.txtrate1);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.txtrate2);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.txtrate3);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.txtrate4);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.cbosubstatus);
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Controls.Add(this.grdsub);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(820, 525);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Sub Head";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Brown;
            this.label8.Location = new System.Drawing.Point(20, 23);
            this.label8.Name = "label8";
            this.label8.Text = "Transaction Head";
            // 
            // cbosubhead
            // 
            this.cbosubhead.Location = new System.Drawing.Point(140, 20);
            this.cbosubhead.Size = new System.Drawing.Size(250, 24);
            this.cbosubhead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbosubhead.Name = "cbosubhead";
            this.cbosubhead.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Brown;
            this.label9.Location = new System.Drawing.Point(20, 53);
            this.label9.Name = "label9";
            this.label9.Text = "Code";
            // 
            // txtsubcode
            // 
            this.txtsubcode.Location = new System.Drawing.Point(140, 50);
            this.txtsubcode.Size = new System.Drawing.Size(121, 24);
            this.txtsubcode.MaxLength = 20;
            this.txtsubcode.Name = "txtsubcode";
            this.txtsubcode.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.Brown;
            this.label10.Location = new System.Drawing.Point(20, 83);
            this.label10.Name = "label10";
            this.label10.Text = "Name";
            // 
            // txtsubname
            // 
            this.txtsubname.Location = new System.Drawing.Point(140, 80);
            this.txtsubname.Size = new System.Drawing.Size(250, 24);
            this.txtsubname.MaxLength = 100;
            this.txtsubname.Name = "txtsubname";
            this.txtsubname.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Brown;
            this.label11.Location = new System.Drawing.Point(20, 113);
            this.label11.Name = "label11";
            this.label11.Text = "Tax Structure";
            // 
            // cbotaxstru
            // 
            this.cbotaxstru.Location = new System.Drawing.Point(140, 110);
            this.cbotaxstru.Size = new System.Drawing.Size(250, 24);
            this.cbotaxstru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotaxstru.Name = "cbotaxstru";
            this.cbotaxstru.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(20, 143);
            this.label12.Name = "label12";
            this.label12.Text = "Rate / Laundry";
            // 
            // txtrate
            // 
            this.txtrate.Location = new System.Drawing.Point(140, 140);
            this.txtrate.Size = new System.Drawing.Size(121, 24);
            this.txtrate.Name = "txtrate";
            this.txtrate.TabIndex = 4;
            // 
            // chkopen
            // 
            this.chkopen.AutoSize = true;
            this.chkopen.BackColor = System.Drawing.Color.Transparent;
            this.chkopen.Text = "Open Rate";
            this.chkopen.Location = new System.Drawing.Point(140, 170);
            this.chkopen.Name = "chkopen";
            this.chkopen.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(420, 23);
            this.label13.Name = "label13";
            this.label13.Text = "Dry Clg.";
            // 
            // txtrate1
            // 
            this.txtrate1.Location = new System.Drawing.Point(540, 20);
            this.txtrate1.Size = new System.Drawing.Size(121, 24);
            this.txtrate1.Name = "txtrate1";
            this.txtrate1.TabIndex = 6;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(420, 53);
            this.label14.Name = "label14";
            this.label14.Text = "Pressing";
            // 
            // txtrate2
            // 
            this.txtrate2.Location = new System.Drawing.Point(540, 50);
            this.txtrate2.Size = new System.Drawing.Size(121, 24);
            this.txtrate2.Name = "txtrate2";
            this.txtrate2.TabIndex = 7;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(420, 83);
            this.label15.Name = "label15";
            this.label15.Text = "Exp. Laundry";
            // 
            // txtrate3
            // 
            this.txtrate3.Location = new System.Drawing.Point(540, 80);
            this.txtrate3.Size = new System.Drawing.Size(121, 24);
            this.txtrate3.Name = "txtrate3";
            this.txtrate3.TabIndex = 8;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(420, 113);
            this.label16.Name = "label16";
            this.label16.Text = "Exp. Dry Clg.";
            // 
            // txtrate4
            // 
            this.txtrate4.Location = new System.Drawing.Point(540, 110);
            this.txtrate4.Size = new System.Drawing.Size(121, 24);
            this.txtrate4.Name = "txtrate4";
            this.txtrate4.TabIndex = 9;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ForeColor = System.Drawing.Color.Brown;
            this.label17.Location = new System.Drawing.Point(420, 143);
            this.label17.Name = "label17";
            this.label17.Text = "Status";
            // 
            // cbosubstatus
            // 
            this.cbosubstatus.Location = new System.Drawing.Point(540, 140);
            this.cbosubstatus.Size = new System.Drawing.Size(121, 24);
            this.cbosubstatus.Items.AddRange(new object[] {
            "Active",
            "Inactive"});
            this.cbosubstatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbosubstatus.Name = "cbosubstatus";
            this.cbosubstatus.TabIndex = 10;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.cmdsubok);
            this.panel3.Controls.Add(this.cmdsubNew);
            this.panel3.Controls.Add(this.btnsubDelete);
            this.panel3.Controls.Add(this.cmdsubClose);
            this.panel3.Location = new System.Drawing.Point(200, 206);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(420, 51);
            this.panel3.TabIndex = 11;
            // 
            // cmdsubok
            // 
            this.cmdsubok.Location = new System.Drawing.Point(3, 2);
            this.cmdsubok.Name = "cmdsubok";
            this.cmdsubok.Size = new System.Drawing.Size(102, 44);
            this.cmdsubok.TabIndex = 0;
            this.cmdsubok.Text = "Save";
            this.cmdsubok.Click += new System.EventHandler(this.cmdsubok_Click);
            // 
            // cmdsubNew
            // 
            this.cmdsubNew.Location = new System.Drawing.Point(106, 2);
            this.cmdsubNew.Name = "cmdsubNew";
            this.cmdsubNew.Size = new System.Drawing.Size(102, 44);
            this.cmdsubNew.TabIndex = 1;
            this.cmdsubNew.Text = "Clear";
            this.cmdsubNew.Click += new System.EventHandler(this.cmdsubNew_Click);
            // 
            // btnsubDelete
            // 
            this.btnsubDelete.Location = new System.Drawing.Point(209, 2);
            this.btnsubDelete.Name = "btnsubDelete";
            this.btnsubDelete.Size = new System.Drawing.Size(102, 44);
            this.btnsubDelete.TabIndex = 2;
            this.btnsubDelete.Text = "Delete";
            this.btnsubDelete.Click += new System.EventHandler(this.btnsubDelete_Click);
            // 
            // cmdsubClose
            // 
            this.cmdsubClose.Location = new System.Drawing.Point(312, 2);
            this.cmdsubClose.Name = "cmdsubClose";
            this.cmdsubClose.Size = new System.Drawing.Size(102, 44);
            this.cmdsubClose.TabIndex = 3;
            this.cmdsubClose.Text = "Close";
            this.cmdsubClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // grdsub
            // 
            this.grdsub.AllowUserToAddRows = false;
            this.grdsub.AllowUserToDeleteRows = false;
            this.grdsub.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.grdsub.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdsub.Location = new System.Drawing.Point(12, 263);
            this.grdsub.Name = "grdsub";
            this.grdsub.ReadOnly = true;
            this.grdsub.Size = new System.Drawing.Size(796, 250);
            this.grdsub.TabIndex = 12;
            this.grdsub.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdsub_RowHeaderMouseClick);
            this.grdsub.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdsub_RowHeaderMouseClick);
            // 
            // frmTransactionHeadMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(828, 555);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmTransactionHeadMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transaction Head Master";
            this.Load += new System.EventHandler(this.frmTransactionHeadMaster_Load);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdsub)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtcode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtname;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbohead;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtcurrentno;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txthsn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtord;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cboStatus;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button cmdok;
        private System.Windows.Forms.Button cmdNew;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.DataGridView grd;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbosubhead;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtsubcode;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtsubname;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbotaxstru;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtrate;
        private System.Windows.Forms.CheckBox chkopen;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtrate1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtrate2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtrate3;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtrate4;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbosubstatus;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button cmdsubok;
        private System.Windows.Forms.Button cmdsubNew;
        private System.Windows.Forms.Button btnsubDelete;
        private System.Windows.Forms.Button cmdsubClose;
        private System.Windows.Forms.DataGridView grdsub;
    }
}
