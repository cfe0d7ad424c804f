namespace FrontOffice
{
    partial class frmmergecheckin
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
            this.cbofromreg = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtfromguest = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbotoreg = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txttoguest = new System.Windows.Forms.TextBox();
            this.pnlbtn = new System.Windows.Forms.Panel();
            this.btnok = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlbtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Text = "Merge Reg. No";
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            // 
            // cbofromreg
            // 
            this.cbofromreg.Location = new System.Drawing.Point(160, 20);
            this.cbofromreg.Name = "cbofromreg";
            this.cbofromreg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbofromreg.Size = new System.Drawing.Size(140, 24);
            this.cbofromreg.TabIndex = 0;
            this.cbofromreg.SelectedIndexChanged += new System.EventHandler(this.cbofromreg_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Text = "Guest / Rooms";
            this.label2.Location = new System.Drawing.Point(20, 58);
            this.label2.Name = "label2";
            // 
            // txtfromguest
            // 
            this.txtfromguest.Location = new System.Drawing.Point(160, 55);
            this.txtfromguest.Name = "txtfromguest";
            this.txtfromguest.ReadOnly = true;
            this.txtfromguest.Size = new System.Drawing.Size(290, 24);
            this.txtfromguest.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Text = "Into Reg. No";
            this.label3.Location = new System.Drawing.Point(20, 93);
            this.label3.Name = "label3";
            // 
            // cbotoreg
            // 
            this.cbotoreg.Location = new System.Drawing.Point(160, 90);
            this.cbotoreg.Name = "cbotoreg";
            this.cbotoreg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotoreg.Size = new System.Drawing.Size(140, 24);
            this.cbotoreg.TabIndex = 2;
            this.cbotoreg.SelectedIndexChanged += new System.EventHandler(this.cbotoreg_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Text = "Guest / Rooms";
            this.label4.Location = new System.Drawing.Point(20, 128);
            this.label4.Name = "label4";
            // 
            // txttoguest
            // 
            this.txttoguest.Location = new System.Drawing.Point(160, 125);
            this.txttoguest.Name = "txttoguest";
            this.txttoguest.ReadOnly = true;
            this.txttoguest.Size = new System.Drawing.Size(290, 24);
            this.txttoguest.TabIndex = 3;
            // 
            // pnlbtn
            // 
            this.pnlbtn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlbtn.Controls.Add(this.btnok);
            this.pnlbtn.Controls.Add(this.btnClose);
            this.pnlbtn.Location = new System.Drawing.Point(122, 170);
            this.pnlbtn.Name = "pnlbtn";
            this.pnlbtn.Size = new System.Drawing.Size(236, 48);
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(3, 3);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(109, 40);
            this.btnok.TabIndex = 4;
            this.btnok.Text = "Merge";
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(118, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(109, 40);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmmergecheckin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 230);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbofromreg);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtfromguest);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbotoreg);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txttoguest);
            this.Controls.Add(this.pnlbtn);
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmmergecheckin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Merge Checkin";
            this.Load += new System.EventHandler(this.frmmergecheckin_Load);
            this.pnlbtn.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbofromreg;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtfromguest;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbotoreg;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txttoguest;
        private System.Windows.Forms.Panel pnlbtn;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnClose;
    }
}
