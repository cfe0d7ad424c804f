namespace Main
{
    partial class frmagglink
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmagglink));
            this.grd = new System.Windows.Forms.DataGridView();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZomatoID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SwiggyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.btnfile = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnread = new System.Windows.Forms.Button();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.optZomato = new System.Windows.Forms.RadioButton();
            this.brnsave = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbozomatopos = new System.Windows.Forms.ComboBox();
            this.cboswiggypos = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbozomatosett = new System.Windows.Forms.ComboBox();
            this.cboswiggysett = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtzomatorestid = new System.Windows.Forms.TextBox();
            this.txtswiggyrestid = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.chkActivate = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtopenmenu = new System.Windows.Forms.TextBox();
            this.btnitemhelp = new System.Windows.Forms.Button();
            this.chkZomato = new System.Windows.Forms.CheckBox();
            this.chkSwiggy = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnRegister = new System.Windows.Forms.Button();
            this.txtMerchantID = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnZomatoMenu = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // grd
            // 
            this.grd.BackgroundColor = System.Drawing.Color.White;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Code,
            this.ItemName,
            this.ZomatoID,
            this.SwiggyID});
            this.grd.GridColor = System.Drawing.Color.White;
            this.grd.Location = new System.Drawing.Point(601, 249);
            this.grd.Margin = new System.Windows.Forms.Padding(4);
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(561, 264);
            this.grd.TabIndex = 0;
            // 
            // Code
            // 
            this.Code.HeaderText = "Code";
            this.Code.Name = "Code";
            this.Code.ReadOnly = true;
            // 
            // ItemName
            // 
            this.ItemName.HeaderText = "Item Name";
            this.ItemName.Name = "ItemName";
            this.ItemName.ReadOnly = true;
            this.ItemName.Width = 200;
            // 
            // ZomatoID
            // 
            this.ZomatoID.HeaderText = "Zomato ID";
            this.ZomatoID.Name = "ZomatoID";
            // 
            // SwiggyID
            // 
            this.SwiggyID.HeaderText = "Swiggy ID";
            this.SwiggyID.Name = "SwiggyID";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(592, 173);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Select Json File Name";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(733, 173);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(375, 25);
            this.txtFileName.TabIndex = 2;
            // 
            // btnfile
            // 
            this.btnfile.Location = new System.Drawing.Point(1111, 173);
            this.btnfile.Name = "btnfile";
            this.btnfile.Size = new System.Drawing.Size(34, 27);
            this.btnfile.TabIndex = 3;
            this.btnfile.Text = "...";
            this.btnfile.UseVisualStyleBackColor = true;
            this.btnfile.Click += new System.EventHandler(this.btnfile_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnread);
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Controls.Add(this.optZomato);
            this.panel1.Location = new System.Drawing.Point(637, 202);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(471, 34);
            this.panel1.TabIndex = 4;
            // 
            // btnread
            // 
            this.btnread.Location = new System.Drawing.Point(279, 4);
            this.btnread.Name = "btnread";
            this.btnread.Size = new System.Drawing.Size(88, 25);
            this.btnread.TabIndex = 2;
            this.btnread.Text = "Read";
            this.btnread.UseVisualStyleBackColor = true;
            this.btnread.Click += new System.EventHandler(this.btnread_Click);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(167, 6);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(73, 21);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.Text = "SWIGGY";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // optZomato
            // 
            this.optZomato.AutoSize = true;
            this.optZomato.Checked = true;
            this.optZomato.Location = new System.Drawing.Point(50, 5);
            this.optZomato.Name = "optZomato";
            this.optZomato.Size = new System.Drawing.Size(78, 21);
            this.optZomato.TabIndex = 0;
            this.optZomato.TabStop = true;
            this.optZomato.Text = "ZOMATO";
            this.optZomato.UseVisualStyleBackColor = true;
            // 
            // brnsave
            // 
            this.brnsave.Image = ((System.Drawing.Image)(resources.GetObject("brnsave.Image")));
            this.brnsave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.brnsave.Location = new System.Drawing.Point(401, 249);
            this.brnsave.Name = "brnsave";
            this.brnsave.Size = new System.Drawing.Size(88, 39);
            this.brnsave.TabIndex = 5;
            this.brnsave.Text = "Save";
            this.brnsave.UseVisualStyleBackColor = true;
            this.brnsave.Click += new System.EventHandler(this.brnsave_Click);
            // 
            // btnclose
            // 
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnclose.Location = new System.Drawing.Point(492, 249);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(88, 39);
            this.btnclose.TabIndex = 6;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(18, 164);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 17);
            this.label2.TabIndex = 7;
            this.label2.Text = "Zomato Outlet";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(18, 199);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 17);
            this.label3.TabIndex = 8;
            this.label3.Text = "Swiggy Outlet";
            // 
            // cbozomatopos
            // 
            this.cbozomatopos.FormattingEnabled = true;
            this.cbozomatopos.Location = new System.Drawing.Point(110, 163);
            this.cbozomatopos.Name = "cbozomatopos";
            this.cbozomatopos.Size = new System.Drawing.Size(164, 25);
            this.cbozomatopos.TabIndex = 9;
            // 
            // cboswiggypos
            // 
            this.cboswiggypos.FormattingEnabled = true;
            this.cboswiggypos.Location = new System.Drawing.Point(110, 195);
            this.cboswiggypos.Name = "cboswiggypos";
            this.cboswiggypos.Size = new System.Drawing.Size(164, 25);
            this.cboswiggypos.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(277, 166);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(149, 17);
            this.label4.TabIndex = 11;
            this.label4.Text = "Zomato Payment  Mode";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(277, 199);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(145, 17);
            this.label5.TabIndex = 12;
            this.label5.Text = "Swiggy Payment  Mode";
            // 
            // cbozomatosett
            // 
            this.cbozomatosett.FormattingEnabled = true;
            this.cbozomatosett.Location = new System.Drawing.Point(430, 164);
            this.cbozomatosett.Name = "cbozomatosett";
            this.cbozomatosett.Size = new System.Drawing.Size(150, 25);
            this.cbozomatosett.TabIndex = 13;
            // 
            // cboswiggysett
            // 
            this.cboswiggysett.FormattingEnabled = true;
            this.cboswiggysett.Location = new System.Drawing.Point(430, 196);
            this.cboswiggysett.Name = "cboswiggysett";
            this.cboswiggysett.Size = new System.Drawing.Size(150, 25);
            this.cboswiggysett.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(20, 232);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(98, 17);
            this.label6.TabIndex = 15;
            this.label6.Text = "Zomato Rest ID";
            // 
            // txtzomatorestid
            // 
            this.txtzomatorestid.Location = new System.Drawing.Point(118, 229);
            this.txtzomatorestid.Name = "txtzomatorestid";
            this.txtzomatorestid.Size = new System.Drawing.Size(79, 25);
            this.txtzomatorestid.TabIndex = 16;
            // 
            // txtswiggyrestid
            // 
            this.txtswiggyrestid.Location = new System.Drawing.Point(305, 229);
            this.txtswiggyrestid.Name = "txtswiggyrestid";
            this.txtswiggyrestid.Size = new System.Drawing.Size(82, 25);
            this.txtswiggyrestid.TabIndex = 18;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(210, 232);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(94, 17);
            this.label7.TabIndex = 17;
            this.label7.Text = "Swiggy Rest ID";
            // 
            // chkActivate
            // 
            this.chkActivate.AutoSize = true;
            this.chkActivate.BackColor = System.Drawing.Color.Transparent;
            this.chkActivate.Location = new System.Drawing.Point(26, 17);
            this.chkActivate.Name = "chkActivate";
            this.chkActivate.Size = new System.Drawing.Size(72, 21);
            this.chkActivate.TabIndex = 19;
            this.chkActivate.Text = "Activate";
            this.chkActivate.UseVisualStyleBackColor = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(23, 263);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 17);
            this.label8.TabIndex = 20;
            this.label8.Text = "Open Item ID";
            // 
            // txtopenmenu
            // 
            this.txtopenmenu.Location = new System.Drawing.Point(119, 260);
            this.txtopenmenu.Name = "txtopenmenu";
            this.txtopenmenu.Size = new System.Drawing.Size(79, 25);
            this.txtopenmenu.TabIndex = 21;
            // 
            // btnitemhelp
            // 
            this.btnitemhelp.Location = new System.Drawing.Point(199, 259);
            this.btnitemhelp.Name = "btnitemhelp";
            this.btnitemhelp.Size = new System.Drawing.Size(34, 27);
            this.btnitemhelp.TabIndex = 22;
            this.btnitemhelp.Text = "...";
            this.btnitemhelp.UseVisualStyleBackColor = true;
            this.btnitemhelp.Click += new System.EventHandler(this.btnitemhelp_Click);
            // 
            // chkZomato
            // 
            this.chkZomato.AutoSize = true;
            this.chkZomato.BackColor = System.Drawing.Color.Transparent;
            this.chkZomato.Location = new System.Drawing.Point(165, 17);
            this.chkZomato.Name = "chkZomato";
            this.chkZomato.Size = new System.Drawing.Size(121, 21);
            this.chkZomato.TabIndex = 23;
            this.chkZomato.Text = "Activate Zomato";
            this.chkZomato.UseVisualStyleBackColor = false;
            // 
            // chkSwiggy
            // 
            this.chkSwiggy.AutoSize = true;
            this.chkSwiggy.BackColor = System.Drawing.Color.Transparent;
            this.chkSwiggy.Location = new System.Drawing.Point(348, 17);
            this.chkSwiggy.Name = "chkSwiggy";
            this.chkSwiggy.Size = new System.Drawing.Size(117, 21);
            this.chkSwiggy.TabIndex = 24;
            this.chkSwiggy.Text = "Activate Swiggy";
            this.chkSwiggy.UseVisualStyleBackColor = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnRegister);
            this.panel2.Controls.Add(this.txtMerchantID);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.btnZomatoMenu);
            this.panel2.Location = new System.Drawing.Point(27, 59);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(552, 84);
            this.panel2.TabIndex = 25;
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new System.Drawing.Point(349, 9);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(77, 27);
            this.btnRegister.TabIndex = 3;
            this.btnRegister.Text = "Register";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // txtMerchantID
            // 
            this.txtMerchantID.Location = new System.Drawing.Point(221, 10);
            this.txtMerchantID.Name = "txtMerchantID";
            this.txtMerchantID.Size = new System.Drawing.Size(124, 25);
            this.txtMerchantID.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(133, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 17);
            this.label9.TabIndex = 1;
            this.label9.Text = "Merchant ID:";
            // 
            // btnZomatoMenu
            // 
            this.btnZomatoMenu.Location = new System.Drawing.Point(209, 44);
            this.btnZomatoMenu.Name = "btnZomatoMenu";
            this.btnZomatoMenu.Size = new System.Drawing.Size(142, 37);
            this.btnZomatoMenu.TabIndex = 0;
            this.btnZomatoMenu.Text = "Push Menu";
            this.btnZomatoMenu.UseVisualStyleBackColor = true;
            this.btnZomatoMenu.Click += new System.EventHandler(this.btnZomatoMenu_Click);
            // 
            // frmagglink
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 303);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.chkSwiggy);
            this.Controls.Add(this.chkZomato);
            this.Controls.Add(this.btnitemhelp);
            this.Controls.Add(this.txtopenmenu);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.chkActivate);
            this.Controls.Add(this.txtswiggyrestid);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtzomatorestid);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cboswiggysett);
            this.Controls.Add(this.cbozomatosett);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboswiggypos);
            this.Controls.Add(this.cbozomatopos);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.brnsave);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnfile);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grd);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmagglink";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Agg. Item Link";
            this.Load += new System.EventHandler(this.frmagglink_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmagglink_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView grd;
        private System.Windows.Forms.DataGridViewTextBoxColumn Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZomatoID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SwiggyID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Button btnfile;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnread;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton optZomato;
        private System.Windows.Forms.Button brnsave;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbozomatopos;
        private System.Windows.Forms.ComboBox cboswiggypos;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbozomatosett;
        private System.Windows.Forms.ComboBox cboswiggysett;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtzomatorestid;
        private System.Windows.Forms.TextBox txtswiggyrestid;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chkActivate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtopenmenu;
        private System.Windows.Forms.Button btnitemhelp;
        private System.Windows.Forms.CheckBox chkZomato;
        private System.Windows.Forms.CheckBox chkSwiggy;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnZomatoMenu;
        private System.Windows.Forms.TextBox txtMerchantID;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnRegister;
    }
}
