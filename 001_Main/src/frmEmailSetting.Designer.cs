namespace Main
{
    partial class frmEmailSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmailSetting));
            this.chkActivateEmail = new System.Windows.Forms.CheckBox();
            this.lblCaption = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnkot = new System.Windows.Forms.Button();
            this.btnbillmod = new System.Windows.Forms.Button();
            this.chkbillmodify = new System.Windows.Forms.CheckBox();
            this.btnbillcancel = new System.Windows.Forms.Button();
            this.chkbillcancel = new System.Windows.Forms.CheckBox();
            this.btnkotcancel = new System.Windows.Forms.Button();
            this.chkkotcancel = new System.Windows.Forms.CheckBox();
            this.btnReports = new System.Windows.Forms.Button();
            this.btnEmailDayEnd = new System.Windows.Forms.Button();
            this.btnEmailBill = new System.Windows.Forms.Button();
            this.chkdayendmanagement = new System.Windows.Forms.CheckBox();
            this.chkactemailmanagement = new System.Windows.Forms.CheckBox();
            this.chkActEmailGuest = new System.Windows.Forms.CheckBox();
            this.btnfontheader = new System.Windows.Forms.Button();
            this.txtbillHeader = new System.Windows.Forms.RichTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtsubject = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnTestEmail = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.btnok = new System.Windows.Forms.Button();
            this.txtpassword = new System.Windows.Forms.TextBox();
            this.txtemail = new System.Windows.Forms.TextBox();
            this.txtport = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtsmtp = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkActivateEmail
            // 
            this.chkActivateEmail.AutoSize = true;
            this.chkActivateEmail.BackColor = System.Drawing.Color.Transparent;
            this.chkActivateEmail.ForeColor = System.Drawing.Color.Blue;
            this.chkActivateEmail.Location = new System.Drawing.Point(178, 41);
            this.chkActivateEmail.Name = "chkActivateEmail";
            this.chkActivateEmail.Size = new System.Drawing.Size(93, 18);
            this.chkActivateEmail.TabIndex = 0;
            this.chkActivateEmail.Text = "Activate Email";
            this.chkActivateEmail.UseVisualStyleBackColor = false;
            // 
            // lblCaption
            // 
            this.lblCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.Location = new System.Drawing.Point(10, 7);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(404, 25);
            this.lblCaption.TabIndex = 58;
            this.lblCaption.Text = "Email Configurator";
            this.lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(13, 64);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(401, 484);
            this.tabControl1.TabIndex = 59;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnkot);
            this.tabPage1.Controls.Add(this.btnbillmod);
            this.tabPage1.Controls.Add(this.chkbillmodify);
            this.tabPage1.Controls.Add(this.btnbillcancel);
            this.tabPage1.Controls.Add(this.chkbillcancel);
            this.tabPage1.Controls.Add(this.btnkotcancel);
            this.tabPage1.Controls.Add(this.chkkotcancel);
            this.tabPage1.Controls.Add(this.btnReports);
            this.tabPage1.Controls.Add(this.btnEmailDayEnd);
            this.tabPage1.Controls.Add(this.btnEmailBill);
            this.tabPage1.Controls.Add(this.chkdayendmanagement);
            this.tabPage1.Controls.Add(this.chkactemailmanagement);
            this.tabPage1.Controls.Add(this.chkActEmailGuest);
            this.tabPage1.Controls.Add(this.btnfontheader);
            this.tabPage1.Controls.Add(this.txtbillHeader);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.txtsubject);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.btnTestEmail);
            this.tabPage1.Controls.Add(this.btnclose);
            this.tabPage1.Controls.Add(this.btnok);
            this.tabPage1.Controls.Add(this.txtpassword);
            this.tabPage1.Controls.Add(this.txtemail);
            this.tabPage1.Controls.Add(this.txtport);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.txtsmtp);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(393, 457);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Outgoinng Configuration";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // btnkot
            // 
            this.btnkot.Location = new System.Drawing.Point(338, 195);
            this.btnkot.Name = "btnkot";
            this.btnkot.Size = new System.Drawing.Size(46, 23);
            this.btnkot.TabIndex = 59;
            this.btnkot.Text = "Emails";
            this.btnkot.UseVisualStyleBackColor = true;
            this.btnkot.Visible = false;
            this.btnkot.Click += new System.EventHandler(this.btnkot_Click);
            // 
            // btnbillmod
            // 
            this.btnbillmod.ForeColor = System.Drawing.Color.Maroon;
            this.btnbillmod.Location = new System.Drawing.Point(274, 246);
            this.btnbillmod.Name = "btnbillmod";
            this.btnbillmod.Size = new System.Drawing.Size(60, 23);
            this.btnbillmod.TabIndex = 58;
            this.btnbillmod.Text = "Emails";
            this.btnbillmod.UseVisualStyleBackColor = true;
            this.btnbillmod.Visible = false;
            this.btnbillmod.Click += new System.EventHandler(this.btnbillmod_Click);
            // 
            // chkbillmodify
            // 
            this.chkbillmodify.AutoSize = true;
            this.chkbillmodify.BackColor = System.Drawing.Color.Transparent;
            this.chkbillmodify.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbillmodify.ForeColor = System.Drawing.Color.Blue;
            this.chkbillmodify.Location = new System.Drawing.Point(21, 250);
            this.chkbillmodify.Name = "chkbillmodify";
            this.chkbillmodify.Size = new System.Drawing.Size(257, 18);
            this.chkbillmodify.TabIndex = 57;
            this.chkbillmodify.Text = "Activate Email to Management at Bill Modification";
            this.chkbillmodify.UseVisualStyleBackColor = false;
            this.chkbillmodify.Visible = false;
            // 
            // btnbillcancel
            // 
            this.btnbillcancel.ForeColor = System.Drawing.Color.Maroon;
            this.btnbillcancel.Location = new System.Drawing.Point(274, 221);
            this.btnbillcancel.Name = "btnbillcancel";
            this.btnbillcancel.Size = new System.Drawing.Size(60, 23);
            this.btnbillcancel.TabIndex = 56;
            this.btnbillcancel.Text = "Emails";
            this.btnbillcancel.UseVisualStyleBackColor = true;
            this.btnbillcancel.Visible = false;
            this.btnbillcancel.Click += new System.EventHandler(this.btnbillcancel_Click);
            // 
            // chkbillcancel
            // 
            this.chkbillcancel.AutoSize = true;
            this.chkbillcancel.BackColor = System.Drawing.Color.Transparent;
            this.chkbillcancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbillcancel.ForeColor = System.Drawing.Color.Blue;
            this.chkbillcancel.Location = new System.Drawing.Point(21, 221);
            this.chkbillcancel.Name = "chkbillcancel";
            this.chkbillcancel.Size = new System.Drawing.Size(233, 18);
            this.chkbillcancel.TabIndex = 55;
            this.chkbillcancel.Text = "Activate Email to Management at Bill Cancel";
            this.chkbillcancel.UseVisualStyleBackColor = false;
            this.chkbillcancel.Visible = false;
            // 
            // btnkotcancel
            // 
            this.btnkotcancel.ForeColor = System.Drawing.Color.Maroon;
            this.btnkotcancel.Location = new System.Drawing.Point(274, 195);
            this.btnkotcancel.Name = "btnkotcancel";
            this.btnkotcancel.Size = new System.Drawing.Size(60, 23);
            this.btnkotcancel.TabIndex = 54;
            this.btnkotcancel.Text = "Emails";
            this.btnkotcancel.UseVisualStyleBackColor = true;
            this.btnkotcancel.Visible = false;
            this.btnkotcancel.Click += new System.EventHandler(this.btnkotcancel_Click);
            // 
            // chkkotcancel
            // 
            this.chkkotcancel.AutoSize = true;
            this.chkkotcancel.BackColor = System.Drawing.Color.Transparent;
            this.chkkotcancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkkotcancel.ForeColor = System.Drawing.Color.Blue;
            this.chkkotcancel.Location = new System.Drawing.Point(21, 199);
            this.chkkotcancel.Name = "chkkotcancel";
            this.chkkotcancel.Size = new System.Drawing.Size(241, 18);
            this.chkkotcancel.TabIndex = 53;
            this.chkkotcancel.Text = "Activate Email to Management at KOT Cancel";
            this.chkkotcancel.UseVisualStyleBackColor = false;
            this.chkkotcancel.Visible = false;
            // 
            // btnReports
            // 
            this.btnReports.ForeColor = System.Drawing.Color.Black;
            this.btnReports.Location = new System.Drawing.Point(334, 167);
            this.btnReports.Name = "btnReports";
            this.btnReports.Size = new System.Drawing.Size(57, 23);
            this.btnReports.TabIndex = 52;
            this.btnReports.Text = "Reports";
            this.btnReports.UseVisualStyleBackColor = true;
            this.btnReports.Click += new System.EventHandler(this.btnReports_Click);
            // 
            // btnEmailDayEnd
            // 
            this.btnEmailDayEnd.ForeColor = System.Drawing.Color.Black;
            this.btnEmailDayEnd.Location = new System.Drawing.Point(274, 167);
            this.btnEmailDayEnd.Name = "btnEmailDayEnd";
            this.btnEmailDayEnd.Size = new System.Drawing.Size(60, 23);
            this.btnEmailDayEnd.TabIndex = 51;
            this.btnEmailDayEnd.Text = "Emails";
            this.btnEmailDayEnd.UseVisualStyleBackColor = true;
            this.btnEmailDayEnd.Click += new System.EventHandler(this.btnEmailDayEnd_Click);
            // 
            // btnEmailBill
            // 
            this.btnEmailBill.ForeColor = System.Drawing.Color.Maroon;
            this.btnEmailBill.Location = new System.Drawing.Point(274, 142);
            this.btnEmailBill.Name = "btnEmailBill";
            this.btnEmailBill.Size = new System.Drawing.Size(60, 23);
            this.btnEmailBill.TabIndex = 50;
            this.btnEmailBill.Text = "Emails";
            this.btnEmailBill.UseVisualStyleBackColor = true;
            this.btnEmailBill.Visible = false;
            this.btnEmailBill.Click += new System.EventHandler(this.btnEmailBill_Click);
            // 
            // chkdayendmanagement
            // 
            this.chkdayendmanagement.AutoSize = true;
            this.chkdayendmanagement.BackColor = System.Drawing.Color.Transparent;
            this.chkdayendmanagement.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkdayendmanagement.ForeColor = System.Drawing.Color.Blue;
            this.chkdayendmanagement.Location = new System.Drawing.Point(21, 168);
            this.chkdayendmanagement.Name = "chkdayendmanagement";
            this.chkdayendmanagement.Size = new System.Drawing.Size(224, 18);
            this.chkdayendmanagement.TabIndex = 49;
            this.chkdayendmanagement.Text = "Activate Email to Management at Day End";
            this.chkdayendmanagement.UseVisualStyleBackColor = false;
            // 
            // chkactemailmanagement
            // 
            this.chkactemailmanagement.AutoSize = true;
            this.chkactemailmanagement.BackColor = System.Drawing.Color.Transparent;
            this.chkactemailmanagement.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkactemailmanagement.ForeColor = System.Drawing.Color.Blue;
            this.chkactemailmanagement.Location = new System.Drawing.Point(21, 146);
            this.chkactemailmanagement.Name = "chkactemailmanagement";
            this.chkactemailmanagement.Size = new System.Drawing.Size(236, 18);
            this.chkactemailmanagement.TabIndex = 48;
            this.chkactemailmanagement.Text = "Activate Email to Management at Billing Time";
            this.chkactemailmanagement.UseVisualStyleBackColor = false;
            this.chkactemailmanagement.Visible = false;
            this.chkactemailmanagement.CheckedChanged += new System.EventHandler(this.chkactemailmanagement_CheckedChanged);
            // 
            // chkActEmailGuest
            // 
            this.chkActEmailGuest.AutoSize = true;
            this.chkActEmailGuest.BackColor = System.Drawing.Color.Transparent;
            this.chkActEmailGuest.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkActEmailGuest.ForeColor = System.Drawing.Color.Blue;
            this.chkActEmailGuest.Location = new System.Drawing.Point(21, 126);
            this.chkActEmailGuest.Name = "chkActEmailGuest";
            this.chkActEmailGuest.Size = new System.Drawing.Size(207, 18);
            this.chkActEmailGuest.TabIndex = 47;
            this.chkActEmailGuest.Text = "Activate Email To Guest At Billing Time";
            this.chkActEmailGuest.UseVisualStyleBackColor = false;
            this.chkActEmailGuest.Visible = false;
            // 
            // btnfontheader
            // 
            this.btnfontheader.ForeColor = System.Drawing.Color.Blue;
            this.btnfontheader.Location = new System.Drawing.Point(301, 284);
            this.btnfontheader.Name = "btnfontheader";
            this.btnfontheader.Size = new System.Drawing.Size(37, 25);
            this.btnfontheader.TabIndex = 40;
            this.btnfontheader.Text = "Font";
            this.btnfontheader.UseVisualStyleBackColor = true;
            this.btnfontheader.Visible = false;
            this.btnfontheader.Click += new System.EventHandler(this.btnfontheader_Click);
            // 
            // txtbillHeader
            // 
            this.txtbillHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtbillHeader.Location = new System.Drawing.Point(65, 315);
            this.txtbillHeader.Name = "txtbillHeader";
            this.txtbillHeader.Size = new System.Drawing.Size(271, 72);
            this.txtbillHeader.TabIndex = 26;
            this.txtbillHeader.Text = "";
            this.txtbillHeader.Visible = false;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(8, 318);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 31);
            this.label10.TabIndex = 25;
            this.label10.Text = "Bill Header for Email";
            this.label10.Visible = false;
            // 
            // txtsubject
            // 
            this.txtsubject.Location = new System.Drawing.Point(65, 285);
            this.txtsubject.MaxLength = 50;
            this.txtsubject.Name = "txtsubject";
            this.txtsubject.Size = new System.Drawing.Size(232, 20);
            this.txtsubject.TabIndex = 24;
            this.txtsubject.Visible = false;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(8, 285);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 30);
            this.label9.TabIndex = 23;
            this.label9.Text = "Subject For Bill";
            this.label9.Visible = false;
            // 
            // btnTestEmail
            // 
            this.btnTestEmail.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTestEmail.ForeColor = System.Drawing.Color.Black;
            this.btnTestEmail.Image = ((System.Drawing.Image)(resources.GetObject("btnTestEmail.Image")));
            this.btnTestEmail.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnTestEmail.Location = new System.Drawing.Point(261, 402);
            this.btnTestEmail.Name = "btnTestEmail";
            this.btnTestEmail.Size = new System.Drawing.Size(76, 41);
            this.btnTestEmail.TabIndex = 22;
            this.btnTestEmail.Text = "Test Email";
            this.btnTestEmail.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTestEmail.UseVisualStyleBackColor = true;
            this.btnTestEmail.Click += new System.EventHandler(this.btnTestEmail_Click);
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnclose.Location = new System.Drawing.Point(153, 403);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(87, 40);
            this.btnclose.TabIndex = 21;
            this.btnclose.Text = "Close";
            this.btnclose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Image = ((System.Drawing.Image)(resources.GetObject("btnok.Image")));
            this.btnok.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnok.Location = new System.Drawing.Point(64, 403);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(87, 40);
            this.btnok.TabIndex = 20;
            this.btnok.Text = "OK";
            this.btnok.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // txtpassword
            // 
            this.txtpassword.Location = new System.Drawing.Point(95, 99);
            this.txtpassword.MaxLength = 50;
            this.txtpassword.Name = "txtpassword";
            this.txtpassword.PasswordChar = '*';
            this.txtpassword.Size = new System.Drawing.Size(204, 20);
            this.txtpassword.TabIndex = 19;
            // 
            // txtemail
            // 
            this.txtemail.Location = new System.Drawing.Point(95, 69);
            this.txtemail.MaxLength = 50;
            this.txtemail.Name = "txtemail";
            this.txtemail.Size = new System.Drawing.Size(204, 20);
            this.txtemail.TabIndex = 18;
            // 
            // txtport
            // 
            this.txtport.Location = new System.Drawing.Point(95, 42);
            this.txtport.MaxLength = 5;
            this.txtport.Name = "txtport";
            this.txtport.Size = new System.Drawing.Size(66, 20);
            this.txtport.TabIndex = 17;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(18, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 14);
            this.label4.TabIndex = 16;
            this.label4.Text = "Password";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(18, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 14);
            this.label3.TabIndex = 15;
            this.label3.Text = "Email ID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(18, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 14);
            this.label2.TabIndex = 14;
            this.label2.Text = "Port";
            // 
            // txtsmtp
            // 
            this.txtsmtp.Location = new System.Drawing.Point(95, 16);
            this.txtsmtp.MaxLength = 50;
            this.txtsmtp.Name = "txtsmtp";
            this.txtsmtp.Size = new System.Drawing.Size(204, 20);
            this.txtsmtp.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(18, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 14);
            this.label1.TabIndex = 12;
            this.label1.Text = "SMTP Server";
            // 
            // frmEmailSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 557);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.chkActivateEmail);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmEmailSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Email Setting";
            this.Activated += new System.EventHandler(this.frmEmailSetting_Activated);
            this.Load += new System.EventHandler(this.frmEmailSetting_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmEmailSetting_Paint);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmEmailSetting_KeyPress);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckBox chkActivateEmail;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button btnTestEmail;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.TextBox txtpassword;
        private System.Windows.Forms.TextBox txtemail;
        private System.Windows.Forms.TextBox txtport;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtsmtp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox txtbillHeader;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtsubject;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnfontheader;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.Button btnEmailDayEnd;
        private System.Windows.Forms.Button btnEmailBill;
        private System.Windows.Forms.CheckBox chkdayendmanagement;
        private System.Windows.Forms.CheckBox chkactemailmanagement;
        private System.Windows.Forms.CheckBox chkActEmailGuest;
        private System.Windows.Forms.Button btnReports;
        private System.Windows.Forms.Button btnbillmod;
        private System.Windows.Forms.CheckBox chkbillmodify;
        private System.Windows.Forms.Button btnbillcancel;
        private System.Windows.Forms.CheckBox chkbillcancel;
        private System.Windows.Forms.Button btnkotcancel;
        private System.Windows.Forms.CheckBox chkkotcancel;
        private System.Windows.Forms.Button btnkot;
    }
}
