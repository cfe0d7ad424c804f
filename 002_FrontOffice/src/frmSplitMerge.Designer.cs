namespace FrontOffice
{
    partial class frmSplitMerge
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
            this.txtregno = new System.Windows.Forms.TextBox();
            this.grdbill = new System.Windows.Forms.DataGridView();
            this.btnsplit = new System.Windows.Forms.Button();
            this.btnmerge = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdbill)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 18);
            this.label1.Name = "label1";
            this.label1.Text = "Bill No";
            // 
            // cboBillNo
            // 
            this.cboBillNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBillNo.Location = new System.Drawing.Point(90, 15);
            this.cboBillNo.Name = "cboBillNo";
            this.cboBillNo.Size = new System.Drawing.Size(150, 25);
            this.cboBillNo.TabIndex = 0;
            this.cboBillNo.SelectedIndexChanged += new System.EventHandler(this.cboBillNo_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(265, 18);
            this.label2.Name = "label2";
            this.label2.Text = "Reg. No";
            // 
            // txtregno
            // 
            this.txtregno.Location = new System.Drawing.Point(330, 15);
            this.txtregno.Name = "txtregno";
            this.txtregno.ReadOnly = true;
            this.txtregno.Size = new System.Drawing.Size(150, 25);
            this.txtregno.TabIndex = 1;
            // 
            // grdbill
            // 
            this.grdbill.AllowUserToAddRows = false;
            this.grdbill.ReadOnly = true;
            this.grdbill.Location = new System.Drawing.Point(15, 55);
            this.grdbill.Name = "grdbill";
            this.grdbill.Size = new System.Drawing.Size(520, 150);
            this.grdbill.TabIndex = 2;
            // 
            // btnsplit
            // 
            this.btnsplit.Location = new System.Drawing.Point(110, 220);
            this.btnsplit.Name = "btnsplit";
            this.btnsplit.Size = new System.Drawing.Size(104, 40);
            this.btnsplit.TabIndex = 3;
            this.btnsplit.Text = "Split";
            this.btnsplit.Click += new System.EventHandler(this.btnsplit_Click);
            // 
            // btnmerge
            // 
            this.btnmerge.Location = new System.Drawing.Point(220, 220);
            this.btnmerge.Name = "btnmerge";
            this.btnmerge.Size = new System.Drawing.Size(104, 40);
            this.btnmerge.TabIndex = 4;
            this.btnmerge.Text = "Merge";
            this.btnmerge.Click += new System.EventHandler(this.btnmerge_Click);
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(330, 220);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(104, 40);
            this.btnclose.TabIndex = 5;
            this.btnclose.Text = "Close";
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmSplitMerge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 275);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboBillNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtregno);
            this.Controls.Add(this.grdbill);
            this.Controls.Add(this.btnsplit);
            this.Controls.Add(this.btnmerge);
            this.Controls.Add(this.btnclose);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmSplitMerge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bill Split/Merge";
            this.Load += new System.EventHandler(this.frmSplitMerge_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdbill)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboBillNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtregno;
        private System.Windows.Forms.DataGridView grdbill;
        private System.Windows.Forms.Button btnsplit;
        private System.Windows.Forms.Button btnmerge;
        private System.Windows.Forms.Button btnclose;
    }
}
