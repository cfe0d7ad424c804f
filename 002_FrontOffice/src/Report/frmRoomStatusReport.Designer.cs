namespace FrontOffice.Report
{
    partial class frmRoomStatusReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRoomStatusReport));
            this.panel1 = new System.Windows.Forms.Panel();
            this.optformat2 = new System.Windows.Forms.RadioButton();
            this.optFormat1 = new System.Windows.Forms.RadioButton();
            this.btnclose = new System.Windows.Forms.Button();
            this.btnprint = new System.Windows.Forms.Button();
            this.optformat3 = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.optformat3);
            this.panel1.Controls.Add(this.optformat2);
            this.panel1.Controls.Add(this.optFormat1);
            this.panel1.Location = new System.Drawing.Point(34, 57);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(407, 52);
            this.panel1.TabIndex = 101;
            // 
            // optformat2
            // 
            this.optformat2.AutoSize = true;
            this.optformat2.Location = new System.Drawing.Point(169, 14);
            this.optformat2.Name = "optformat2";
            this.optformat2.Size = new System.Drawing.Size(74, 21);
            this.optformat2.TabIndex = 1;
            this.optformat2.Text = "Format2";
            this.optformat2.UseVisualStyleBackColor = true;
            // 
            // optFormat1
            // 
            this.optFormat1.AutoSize = true;
            this.optFormat1.Checked = true;
            this.optFormat1.Location = new System.Drawing.Point(43, 14);
            this.optFormat1.Name = "optFormat1";
            this.optFormat1.Size = new System.Drawing.Size(74, 21);
            this.optFormat1.TabIndex = 0;
            this.optFormat1.Text = "Format1";
            this.optFormat1.UseVisualStyleBackColor = true;
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.ForeColor = System.Drawing.Color.Black;
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnclose.Location = new System.Drawing.Point(232, 347);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(124, 47);
            this.btnclose.TabIndex = 100;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnprint
            // 
            this.btnprint.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnprint.ForeColor = System.Drawing.Color.Black;
            this.btnprint.Image = ((System.Drawing.Image)(resources.GetObject("btnprint.Image")));
            this.btnprint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnprint.Location = new System.Drawing.Point(106, 347);
            this.btnprint.Name = "btnprint";
            this.btnprint.Size = new System.Drawing.Size(124, 47);
            this.btnprint.TabIndex = 99;
            this.btnprint.Text = "Print";
            this.btnprint.UseVisualStyleBackColor = true;
            this.btnprint.Click += new System.EventHandler(this.btnprint_Click);
            // 
            // optformat3
            // 
            this.optformat3.AutoSize = true;
            this.optformat3.Location = new System.Drawing.Point(301, 14);
            this.optformat3.Name = "optformat3";
            this.optformat3.Size = new System.Drawing.Size(74, 21);
            this.optformat3.TabIndex = 2;
            this.optformat3.Text = "Format3";
            this.optformat3.UseVisualStyleBackColor = true;
            // 
            // frmRoomStatusReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 401);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnprint);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmRoomStatusReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Room Status Report";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton optformat2;
        private System.Windows.Forms.RadioButton optFormat1;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Button btnprint;
        private System.Windows.Forms.RadioButton optformat3;
    }
}
