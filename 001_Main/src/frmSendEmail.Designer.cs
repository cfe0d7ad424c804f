namespace Main
{
    partial class frmSendEmail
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
            this.lblCaption = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtto = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtcc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtsubject = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtbody = new System.Windows.Forms.TextBox();
            this.btnsend = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.Location = new System.Drawing.Point(10, 7);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(404, 25);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "Send Email";
            this.lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(18, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "To";
            // 
            // txtto
            // 
            this.txtto.MaxLength = 200;
            this.txtto.Location = new System.Drawing.Point(95, 45);
            this.txtto.Name = "txtto";
            this.txtto.Size = new System.Drawing.Size(310, 20);
            this.txtto.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(18, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "CC";
            // 
            // txtcc
            // 
            this.txtcc.MaxLength = 100;
            this.txtcc.Location = new System.Drawing.Point(95, 72);
            this.txtcc.Name = "txtcc";
            this.txtcc.Size = new System.Drawing.Size(310, 20);
            this.txtcc.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(18, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "Subject";
            // 
            // txtsubject
            // 
            this.txtsubject.MaxLength = 200;
            this.txtsubject.Location = new System.Drawing.Point(95, 99);
            this.txtsubject.Name = "txtsubject";
            this.txtsubject.Size = new System.Drawing.Size(310, 20);
            this.txtsubject.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(18, 126);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 14);
            this.label4.TabIndex = 7;
            this.label4.Text = "Message";
            // 
            // txtbody
            // 
            this.txtbody.Multiline = true;
            this.txtbody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtbody.Location = new System.Drawing.Point(95, 126);
            this.txtbody.Name = "txtbody";
            this.txtbody.Size = new System.Drawing.Size(310, 130);
            this.txtbody.TabIndex = 8;
            // 
            // btnsend
            // 
            this.btnsend.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsend.Location = new System.Drawing.Point(120, 270);
            this.btnsend.Name = "btnsend";
            this.btnsend.Size = new System.Drawing.Size(87, 40);
            this.btnsend.TabIndex = 9;
            this.btnsend.Text = "Send";
            this.btnsend.UseVisualStyleBackColor = true;
            this.btnsend.Click += new System.EventHandler(this.btnsend_Click);
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Location = new System.Drawing.Point(215, 270);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(87, 40);
            this.btnclose.TabIndex = 10;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmSendEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 330);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtto);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtcc);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtsubject);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtbody);
            this.Controls.Add(this.btnsend);
            this.Controls.Add(this.btnclose);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmSendEmail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Send Email";
            this.Load += new System.EventHandler(this.frmSendEmail_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtto;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtcc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtsubject;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtbody;
        private System.Windows.Forms.Button btnsend;
        private System.Windows.Forms.Button btnclose;
    }
}
