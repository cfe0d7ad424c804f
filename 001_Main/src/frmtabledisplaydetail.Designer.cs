using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    partial class frmtabledisplaydetail
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmtabledisplaydetail));
            this.chkstw = new System.Windows.Forms.CheckBox();
            this.chktime = new System.Windows.Forms.CheckBox();
            this.chkamount = new System.Windows.Forms.CheckBox();
            this.btnRClose = new System.Windows.Forms.Button();
            this.btnROK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkstw
            // 
            this.chkstw.AutoSize = true;
            this.chkstw.BackColor = System.Drawing.Color.Transparent;
            this.chkstw.Location = new System.Drawing.Point(93, 23);
            this.chkstw.Name = "chkstw";
            this.chkstw.Size = new System.Drawing.Size(74, 21);
            this.chkstw.TabIndex = 0;
            this.chkstw.Text = "Steward";
            this.chkstw.UseVisualStyleBackColor = false;
            // 
            // chktime
            // 
            this.chktime.AutoSize = true;
            this.chktime.BackColor = System.Drawing.Color.Transparent;
            this.chktime.Location = new System.Drawing.Point(93, 52);
            this.chktime.Name = "chktime";
            this.chktime.Size = new System.Drawing.Size(106, 21);
            this.chktime.TabIndex = 1;
            this.chktime.Text = "Running Time";
            this.chktime.UseVisualStyleBackColor = false;
            // 
            // chkamount
            // 
            this.chkamount.AutoSize = true;
            this.chkamount.BackColor = System.Drawing.Color.Transparent;
            this.chkamount.Location = new System.Drawing.Point(93, 78);
            this.chkamount.Name = "chkamount";
            this.chkamount.Size = new System.Drawing.Size(72, 21);
            this.chkamount.TabIndex = 2;
            this.chkamount.Text = "Amount";
            this.chkamount.UseVisualStyleBackColor = false;
            // 
            // btnRClose
            // 
            this.btnRClose.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRClose.Image = ((System.Drawing.Image)(resources.GetObject("btnRClose.Image")));
            this.btnRClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRClose.Location = new System.Drawing.Point(168, 214);
            this.btnRClose.Name = "btnRClose";
            this.btnRClose.Size = new System.Drawing.Size(102, 42);
            this.btnRClose.TabIndex = 94;
            this.btnRClose.Text = "Close";
            this.btnRClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRClose.UseVisualStyleBackColor = true;
            this.btnRClose.Click += new System.EventHandler(this.btnRClose_Click);
            // 
            // btnROK
            // 
            this.btnROK.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnROK.Image = ((System.Drawing.Image)(resources.GetObject("btnROK.Image")));
            this.btnROK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnROK.Location = new System.Drawing.Point(59, 214);
            this.btnROK.Name = "btnROK";
            this.btnROK.Size = new System.Drawing.Size(102, 42);
            this.btnROK.TabIndex = 93;
            this.btnROK.Text = "Save";
            this.btnROK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnROK.UseVisualStyleBackColor = true;
            this.btnROK.Click += new System.EventHandler(this.btnROK_Click);
            // 
            // frmtabledisplaydetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(328, 271);
            this.Controls.Add(this.btnRClose);
            this.Controls.Add(this.btnROK);
            this.Controls.Add(this.chkamount);
            this.Controls.Add(this.chktime);
            this.Controls.Add(this.chkstw);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmtabledisplaydetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Table Display Detail";
            this.Load += new System.EventHandler(this.frmtabledisplaydetail_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmtabledisplaydetail_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private Button btnRClose;
        private Button btnROK;
        private CheckBox chkstw;
        private CheckBox chktime;
        private CheckBox chkamount;
    }
}
