/*
 * Lets the user choose whether steward, running time and amount are shown, reading and writing
 * three flags in POS_Config through globalclass. Load copies the stored values into the
 * checkboxes. Save writes all three back and closes, while Close discards changes. Paint draws a
 * vertical gradient background with a dark outset border.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Net.Http;
using System.Data;

namespace Main
{
    public partial class frmtabledisplaydetail : Form
    {
        private IContainer components = null;

        public frmtabledisplaydetail()
        {
            InitializeComponent();
        }
        private void btnRClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmtabledisplaydetail_Load(object sender, EventArgs e)
        {
            DataSet ds = globalclass.GetDataset("select Display_Steward,Display_Time,Display_Amount from POS_Config ", "tbl");
            // Rows are applied in turn, so with several rows the last non-empty value for a flag
            // wins; an empty value leaves its checkbox unchecked.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (dr["Display_Steward"].ToString() != "") chkstw.Checked = Convert.ToBoolean(dr["Display_Steward"]);
                if (dr["Display_Time"].ToString() != "") chktime.Checked = Convert.ToBoolean(dr["Display_Time"]);
                if (dr["Display_Amount"].ToString() != "") chkamount.Checked = Convert.ToBoolean(dr["Display_Amount"]);
            }
        }

        private void btnROK_Click(object sender, EventArgs e)
        {
            // With no WHERE clause this sets the flags on every POS_Config row; bool.ToString
            // gives True or False, which Convert.ToBoolean reads back on Load.
            globalclass.ExecuteNon("Update POS_Config set Display_Steward='" + chkstw.Checked.ToString() + "',Display_Time='" + chktime.Checked.ToString() + "',Display_Amount='" + chkamount.Checked.ToString() + "'");
            this.Close();
        }

        private void frmtabledisplaydetail_Paint(object sender, PaintEventArgs e)
        {
            // If building the gradient brush fails, as with a zero-size client area, the fill is
            // skipped but the border is still drawn.
            try
            {
                using (LinearGradientBrush gradientBrush = new LinearGradientBrush(this.ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90))
                {
                    e.Graphics.FillRectangle(gradientBrush, this.ClientRectangle);
                }
            }
            catch
            {
            }
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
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
    }
}
