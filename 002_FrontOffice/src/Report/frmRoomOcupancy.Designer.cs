namespace FrontOffice.Report
{
    partial class frmRoomOcupancy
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRoomOcupancy));
            this.btnclose = new System.Windows.Forms.Button();
            this.btnok = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.optRoomWise = new System.Windows.Forms.RadioButton();
            this.optformat2 = new System.Windows.Forms.RadioButton();
            this.optformat1 = new System.Windows.Forms.RadioButton();
            this.fO_ROOM_OCCUPANCY_FORMAT11 = new FrontOffice.Report.Report.FO_ROOM_OCCUPANCY_FORMAT1();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.fO_Room_Occupancy_Format21 = new FrontOffice.Report.Report.FO_Room_Occupancy_Format2();
            this.pnlmain = new System.Windows.Forms.Panel();
            this.opsummary = new System.Windows.Forms.RadioButton();
            this.optdetail = new System.Windows.Forms.RadioButton();
            this.fO_Room_Occupancy_Detail1 = new FrontOffice.Report.Report.FO_Room_Occupancy_Detail();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cboRoomNo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.optDetailR = new System.Windows.Forms.RadioButton();
            this.optSummaryR = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.pnlmain.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnclose.Location = new System.Drawing.Point(243, 424);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(123, 46);
            this.btnclose.TabIndex = 74;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Image = ((System.Drawing.Image)(resources.GetObject("btnok.Image")));
            this.btnok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnok.Location = new System.Drawing.Point(120, 424);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(123, 46);
            this.btnok.TabIndex = 73;
            this.btnok.Text = "Print";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(136, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 16);
            this.label1.TabIndex = 75;
            this.label1.Text = "From Date";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(213, 77);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(133, 23);
            this.dateTimePicker1.TabIndex = 76;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.optRoomWise);
            this.panel1.Controls.Add(this.optformat2);
            this.panel1.Controls.Add(this.optformat1);
            this.panel1.Location = new System.Drawing.Point(12, 251);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(437, 60);
            this.panel1.TabIndex = 80;
            this.panel1.Visible = false;
            // 
            // optRoomWise
            // 
            this.optRoomWise.AutoSize = true;
            this.optRoomWise.Location = new System.Drawing.Point(295, 17);
            this.optRoomWise.Name = "optRoomWise";
            this.optRoomWise.Size = new System.Drawing.Size(96, 20);
            this.optRoomWise.TabIndex = 2;
            this.optRoomWise.Text = "Room Wise";
            this.optRoomWise.UseVisualStyleBackColor = true;
            this.optRoomWise.CheckedChanged += new System.EventHandler(this.optRoomWise_CheckedChanged);
            // 
            // optformat2
            // 
            this.optformat2.AutoSize = true;
            this.optformat2.Location = new System.Drawing.Point(156, 17);
            this.optformat2.Name = "optformat2";
            this.optformat2.Size = new System.Drawing.Size(79, 20);
            this.optformat2.TabIndex = 1;
            this.optformat2.Text = "Format2";
            this.optformat2.UseVisualStyleBackColor = true;
            this.optformat2.CheckedChanged += new System.EventHandler(this.optformat2_CheckedChanged);
            // 
            // optformat1
            // 
            this.optformat1.AutoSize = true;
            this.optformat1.Checked = true;
            this.optformat1.Location = new System.Drawing.Point(7, 15);
            this.optformat1.Name = "optformat1";
            this.optformat1.Size = new System.Drawing.Size(79, 20);
            this.optformat1.TabIndex = 0;
            this.optformat1.TabStop = true;
            this.optformat1.Text = "Format1";
            this.optformat1.UseVisualStyleBackColor = true;
            this.optformat1.CheckedChanged += new System.EventHandler(this.optformat1_CheckedChanged);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(213, 111);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(133, 23);
            this.dateTimePicker2.TabIndex = 82;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(136, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 16);
            this.label2.TabIndex = 81;
            this.label2.Text = "To Date";
            // 
            // pnlmain
            // 
            this.pnlmain.BackColor = System.Drawing.Color.Transparent;
            this.pnlmain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlmain.Controls.Add(this.opsummary);
            this.pnlmain.Controls.Add(this.optdetail);
            this.pnlmain.Location = new System.Drawing.Point(61, 193);
            this.pnlmain.Name = "pnlmain";
            this.pnlmain.Size = new System.Drawing.Size(343, 52);
            this.pnlmain.TabIndex = 83;
            // 
            // opsummary
            // 
            this.opsummary.AutoSize = true;
            this.opsummary.Location = new System.Drawing.Point(213, 15);
            this.opsummary.Name = "opsummary";
            this.opsummary.Size = new System.Drawing.Size(85, 20);
            this.opsummary.TabIndex = 1;
            this.opsummary.Text = "Summary";
            this.opsummary.UseVisualStyleBackColor = true;
            this.opsummary.CheckedChanged += new System.EventHandler(this.opsummary_CheckedChanged);
            // 
            // optdetail
            // 
            this.optdetail.AutoSize = true;
            this.optdetail.Checked = true;
            this.optdetail.Location = new System.Drawing.Point(35, 14);
            this.optdetail.Name = "optdetail";
            this.optdetail.Size = new System.Drawing.Size(62, 20);
            this.optdetail.TabIndex = 0;
            this.optdetail.TabStop = true;
            this.optdetail.Text = "Detail";
            this.optdetail.UseVisualStyleBackColor = true;
            this.optdetail.CheckedChanged += new System.EventHandler(this.optdetail_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.cboRoomNo);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Location = new System.Drawing.Point(61, 317);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(343, 49);
            this.panel2.TabIndex = 84;
            this.panel2.Visible = false;
            // 
            // cboRoomNo
            // 
            this.cboRoomNo.FormattingEnabled = true;
            this.cboRoomNo.Location = new System.Drawing.Point(123, 13);
            this.cboRoomNo.Name = "cboRoomNo";
            this.cboRoomNo.Size = new System.Drawing.Size(153, 24);
            this.cboRoomNo.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(32, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "Room No. : ";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.optSummaryR);
            this.panel3.Controls.Add(this.optDetailR);
            this.panel3.Location = new System.Drawing.Point(118, 371);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(247, 31);
            this.panel3.TabIndex = 85;
            // 
            // optDetailR
            // 
            this.optDetailR.AutoSize = true;
            this.optDetailR.Checked = true;
            this.optDetailR.Location = new System.Drawing.Point(10, 5);
            this.optDetailR.Name = "optDetailR";
            this.optDetailR.Size = new System.Drawing.Size(62, 20);
            this.optDetailR.TabIndex = 0;
            this.optDetailR.TabStop = true;
            this.optDetailR.Text = "Detail";
            this.optDetailR.UseVisualStyleBackColor = true;
            // 
            // optSummaryR
            // 
            this.optSummaryR.AutoSize = true;
            this.optSummaryR.Location = new System.Drawing.Point(149, 5);
            this.optSummaryR.Name = "optSummaryR";
            this.optSummaryR.Size = new System.Drawing.Size(85, 20);
            this.optSummaryR.TabIndex = 1;
            this.optSummaryR.Text = "Summary";
            this.optSummaryR.UseVisualStyleBackColor = true;
            // 
            // frmRoomOcupancy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 475);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlmain);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnok);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmRoomOcupancy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Room Occupancy Analysis";
            this.Load += new System.EventHandler(this.frmRoomOcupancy_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmRoomOcupancy_Paint);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlmain.ResumeLayout(false);
            this.pnlmain.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton optformat2;
        private System.Windows.Forms.RadioButton optformat1;
        private FrontOffice.Report.Report.FO_ROOM_OCCUPANCY_FORMAT1 fO_ROOM_OCCUPANCY_FORMAT11;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label label2;
        private FrontOffice.Report.Report.FO_Room_Occupancy_Format2 fO_Room_Occupancy_Format21;
        private System.Windows.Forms.Panel pnlmain;
        private System.Windows.Forms.RadioButton opsummary;
        private System.Windows.Forms.RadioButton optdetail;
        private FrontOffice.Report.Report.FO_Room_Occupancy_Detail fO_Room_Occupancy_Detail1;
        private System.Windows.Forms.RadioButton optRoomWise;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cboRoomNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton optSummaryR;
        private System.Windows.Forms.RadioButton optDetailR;
    }
}
