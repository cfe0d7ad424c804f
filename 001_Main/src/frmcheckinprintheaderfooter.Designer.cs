#region Using Directives
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace Main
{
    partial class frmcheckinprintheaderfooter
    {

        private System.Windows.Forms.RichTextBox txtheader;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RichTextBox txtfooter;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnclose;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtheader = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtfooter = new System.Windows.Forms.RichTextBox();
            this.btnok = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // txtheader
            //
            this.txtheader.Location = new System.Drawing.Point(16, 35);
            this.txtheader.Name = "txtheader";
            this.txtheader.Size = new System.Drawing.Size(790, 96);
            this.txtheader.TabIndex = 0;
            this.txtheader.Text = "";
            //
            // label1
            //
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(19, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(785, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Header";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label2
            //
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(20, 137);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(785, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "Footer";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // txtfooter
            //
            this.txtfooter.Location = new System.Drawing.Point(17, 158);
            this.txtfooter.Name = "txtfooter";
            this.txtfooter.Size = new System.Drawing.Size(790, 96);
            this.txtfooter.TabIndex = 3;
            this.txtfooter.Text = "";
            //
            // btnok
            //
            this.btnok.Location = new System.Drawing.Point(325, 260);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(83, 32);
            this.btnok.TabIndex = 4;
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            //
            // btnclose
            //
            this.btnclose.Location = new System.Drawing.Point(411, 260);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(83, 32);
            this.btnclose.TabIndex = 5;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            //
            // frmcheckinprintheaderfooter
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(821, 302);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.txtfooter);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtheader);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmcheckinprintheaderfooter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Check In Print Header & Footer";
            this.Load += new System.EventHandler(this.frmcheckinprintheaderfooter_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmcheckinprintheaderfooter_Paint);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
