namespace FrontOffice
{
    partial class frmRoomChart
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRoomChart));
            this.pnlmain = new System.Windows.Forms.Panel();
            this.btnclose = new System.Windows.Forms.Button();
            this.brnvacant = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnocc = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnblocked = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pnlmain
            // 
            this.pnlmain.AutoScroll = true;
            this.pnlmain.Location = new System.Drawing.Point(10, 37);
            this.pnlmain.Name = "pnlmain";
            this.pnlmain.Size = new System.Drawing.Size(1023, 532);
            this.pnlmain.TabIndex = 0;
            this.pnlmain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlmain_Paint);
            // 
            // btnclose
            // 
            this.btnclose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnclose.ForeColor = System.Drawing.Color.White;
            this.btnclose.Location = new System.Drawing.Point(959, 4);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(74, 32);
            this.btnclose.TabIndex = 1;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = false;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            this.btnclose.Paint += new System.Windows.Forms.PaintEventHandler(this.btnclose_Paint);
            // 
            // brnvacant
            // 
            this.brnvacant.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(224)))), ((int)(((byte)(137)))));
            this.brnvacant.Location = new System.Drawing.Point(305, 3);
            this.brnvacant.Name = "brnvacant";
            this.brnvacant.Size = new System.Drawing.Size(35, 25);
            this.brnvacant.TabIndex = 2;
            this.brnvacant.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(343, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "Vacant";
            // 
            // btnocc
            // 
            this.btnocc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(69)))), ((int)(((byte)(49)))));
            this.btnocc.Location = new System.Drawing.Point(396, 4);
            this.btnocc.Name = "btnocc";
            this.btnocc.Size = new System.Drawing.Size(35, 25);
            this.btnocc.TabIndex = 4;
            this.btnocc.UseVisualStyleBackColor = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(434, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 17);
            this.label2.TabIndex = 5;
            this.label2.Text = "Occupied";
            // 
            // btnblocked
            // 
            this.btnblocked.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnblocked.Location = new System.Drawing.Point(503, 4);
            this.btnblocked.Name = "btnblocked";
            this.btnblocked.Size = new System.Drawing.Size(35, 25);
            this.btnblocked.TabIndex = 6;
            this.btnblocked.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(541, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 17);
            this.label3.TabIndex = 7;
            this.label3.Text = "Blocked";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(637, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 17);
            this.label4.TabIndex = 9;
            this.label4.Text = "Dirty";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(213)))), ((int)(((byte)(83)))));
            this.button1.Location = new System.Drawing.Point(599, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(35, 25);
            this.button1.TabIndex = 8;
            this.button1.UseVisualStyleBackColor = false;
            // 
            // frmRoomChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1039, 581);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnblocked);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnocc);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.brnvacant);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.pnlmain);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmRoomChart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Room Chart";
            this.Load += new System.EventHandler(this.frmRoomChart_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnlmain;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Button brnvacant;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnocc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnblocked;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button1;
    }
}
