/*
 * Shows a small form that loads the merchant name and UPI ID from POS_Config into two text boxes
 * when it opens. Save writes both values back and closes the form, while Close discards any edits.
 * The background is painted as a vertical gradient using colours from globalclass, with a thick
 * border drawn on top.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Main
{
    public class frmUPIconfig : Form
    {
        private Label label1;
        private Label label2;
        private TextBox txtMerchantName;
        private TextBox txtupiid;
        private Button btnclose;
        private Button btnok;

        private System.ComponentModel.IContainer components = null;

        public frmUPIconfig()
        {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            // Single quotes are doubled so a value such as O'Brien stays inside the SQL literal;
            // with no WHERE clause, every POS_Config row receives these values.
            globalclass.ExecuteNon("Update POS_Config Set Merchant_Name='" + txtMerchantName.Text.Replace("'", "''") + "',UPI_ID='" + txtupiid.Text.Replace("'", "''") + "'");
            Close();
        }

        private void frmUPIconfig_Load(object sender, EventArgs e)
        {
            var ds = globalclass.GetDataset("Select Merchant_Name,UPI_ID from POS_Config", "tbl");
            // With several rows the last one wins; with no rows both boxes stay empty.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                txtMerchantName.Text = dr["Merchant_Name"].ToString();
                txtupiid.Text = dr["UPI_ID"].ToString();
            }
        }

        private void frmUPIconfig_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // At 90 degrees formbackcolor1 sits at the top; the brush throws for a zero-size
                // client area, as when minimized, and the catch then skips the fill.
                using (var br = new LinearGradientBrush(ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90F))
                {
                    e.Graphics.FillRectangle(br, ClientRectangle);
                }
            }
            catch
            {
                //Ignore
            }

            // Drawn after the fill so the 10-pixel outset border stays visible on all four sides.
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle,
                  SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset,
                  SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset,
                      SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset,
                      SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Both text boxes cap input at 50 characters, and the button images are read from the
        /// form's resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUPIconfig));
            label1 = new Label();
            label2 = new Label();
            txtMerchantName = new TextBox();
            txtupiid = new TextBox();
            btnclose = new Button();
            btnok = new Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(12, 45);
            label1.Name = "label1";
            label1.Size = new Size(102, 17);
            label1.TabIndex = 0;
            label1.Text = "Merchant Name";

            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(12, 86);
            label2.Name = "label2";
            label2.Size = new Size(43, 17);
            label2.TabIndex = 1;
            label2.Text = "UPI ID";
            // 
            // txtMerchantName
            // 
            txtMerchantName.Location = new Point(121, 45);
            txtMerchantName.MaxLength = 50;
            txtMerchantName.Name = "txtMerchantName";
            txtMerchantName.Size = new Size(278, 25);
            txtMerchantName.TabIndex = 2;
            // 
            // txtupiid
            // 
            txtupiid.Location = new Point(121, 78);
            txtupiid.MaxLength = 50;
            txtupiid.Name = "txtupiid";
            txtupiid.Size = new Size(278, 25);
            txtupiid.TabIndex = 3;
           
            //
            //btnclose 
            //
            btnclose.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnclose.Image = ((Image)(resources.GetObject("btnclose.Image")));
            btnclose.ImageAlign = ContentAlignment.TopCenter;
            btnclose.Location = new Point(211, 123);
            btnclose.Name = "btnclose";
            btnclose.Size = new Size(107, 41);
            btnclose.TabIndex = 13;
            btnclose.Text = "Close";
            btnclose.TextAlign = ContentAlignment.BottomCenter;
            btnclose.UseVisualStyleBackColor = true;
            btnclose.Click += new EventHandler(btnclose_Click);
             //
            //btnok 
            //
            btnok.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnok.Image = ((Image)(resources.GetObject("btnok.Image")));
            btnok.ImageAlign = ContentAlignment.TopCenter;
            btnok.Location = new Point(100, 123);
            btnok.Name = "btnok";
            btnok.Size = new Size(107, 41);
            btnok.TabIndex = 12;
            btnok.Text = "Save";
            btnok.TextAlign = ContentAlignment.BottomCenter;
            btnok.UseVisualStyleBackColor = true;
            btnok.Click += new EventHandler(btnok_Click);
            // 
            // frmUPIconfig
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(415, 183);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(btnclose);
            Controls.Add(btnok);
            Controls.Add(txtupiid);
            Controls.Add(txtMerchantName);
            Controls.Add(label2);
            Controls.Add(label1);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Margin = new Padding(4);
            Name = "frmUPIconfig";
            Text = "UPI Configuration";
            Load += new EventHandler(frmUPIconfig_Load);
            Paint += new PaintEventHandler(frmUPIconfig_Paint);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
