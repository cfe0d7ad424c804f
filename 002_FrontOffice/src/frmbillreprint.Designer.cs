namespace FrontOffice
{
    partial class frmbillreprint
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
            this.cboBillNo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtbilldate = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtregno = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtbillamount = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtguestname = new System.Windows.Forms.TextBox();
            this.btnok = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 17);
            this.label1.TabIndex = 0;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Text = "Bill No.";
            // 
            // cboBillNo
            // 
            this.cboBillNo.Location = new System.Drawing.Point(110, 12);
            this.cboBillNo.Name = "cboBillNo";
            this.cboBillNo.Size = new System.Drawing.Size(130, 21);
            this.cboBillNo.TabIndex = 1;
            this.cboBillNo.SelectedIndexChanged += new System.EventHandler(this.cboBillNo_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(260, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 17);
            this.label2.TabIndex = 2;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Text = "Bill Date";
            // 
            // txtbilldate
            // 
            this.txtbilldate.ReadOnly = true;
            this.txtbilldate.Location = new System.Drawing.Point(360, 12);
            this.txtbilldate.Name = "txtbilldate";
            this.txtbilldate.Size = new System.Drawing.Size(120, 20);
            this.txtbilldate.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 17);
            this.label3.TabIndex = 4;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Text = "Reg No.";
            // 
            // txtregno
            // 
            this.txtregno.ReadOnly = true;
            this.txtregno.Location = new System.Drawing.Point(110, 42);
            this.txtregno.Name = "txtregno";
            this.txtregno.Size = new System.Drawing.Size(130, 20);
            this.txtregno.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(260, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 17);
            this.label4.TabIndex = 6;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Text = "Bill Amount";
            // 
            // txtbillamount
            // 
            this.txtbillamount.ReadOnly = true;
            this.txtbillamount.Location = new System.Drawing.Point(360, 42);
            this.txtbillamount.Name = "txtbillamount";
            this.txtbillamount.Size = new System.Drawing.Size(120, 20);
            this.txtbillamount.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 17);
            this.label5.TabIndex = 8;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Text = "Guest Name";
            // 
            // txtguestname
            // 
            this.txtguestname.ReadOnly = true;
            this.txtguestname.Location = new System.Drawing.Point(110, 72);
            this.txtguestname.Name = "txtguestname";
            this.txtguestname.Size = new System.Drawing.Size(370, 20);
            this.txtguestname.TabIndex = 9;
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(110, 115);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(110, 36);
            this.btnok.TabIndex = 10;
            this.btnok.Text = "Print";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(350, 115);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 36);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmbillreprint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 170);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboBillNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtbilldate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtregno);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtbillamount);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtguestname);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmbillreprint";
            this.Text = "Bill Reprint";
            this.Load += new System.EventHandler(this.frmbillreprint_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmbillreprint_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboBillNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtbilldate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtregno;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtbillamount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtguestname;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnClose;
    }
}
