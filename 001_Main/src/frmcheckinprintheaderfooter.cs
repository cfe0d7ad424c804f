/*
 * Edits the check-in print header and footer kept in FO_config. Load copies the first row's two
 * columns into the rich text boxes, and OK writes both back and closes the form. The Paint handler
 * draws the form's gradient background and border.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Main
{
    public partial class frmcheckinprintheaderfooter : Form
    {
        public frmcheckinprintheaderfooter()
        {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand();
            // There is no WHERE clause, so every FO_config row gets the same header and footer.
            // With no rows, nothing is saved and no error is shown.
            cmd.CommandText = "update FO_config set Checkinprint_Header=@header,Checkinprint_Footer=@footer";
            // Only the plain Text is saved, so any formatting in the rich text boxes is lost.
            cmd.Parameters.AddWithValue("@header", txtheader.Text);
            cmd.Parameters.AddWithValue("@footer", txtfooter.Text);
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();
            this.Close();
        }

        private void frmcheckinprintheaderfooter_Load(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Select * from  FO_config ";
            cmd.Connection = globalclass.conn;
            SqlDataReader dt = cmd.ExecuteReader();
            // Only the first row is read, and with none the boxes stay empty. The reader is
            // disposed afterwards so the shared connection is free for the next command.
            if (dt.Read())
            {
                txtheader.Text = dt["Checkinprint_Header"].ToString();
                txtfooter.Text = dt["Checkinprint_Footer"].ToString();
            }
            dt.Dispose();
            cmd.Dispose();
        }

        private void frmcheckinprintheaderfooter_Paint(object sender, PaintEventArgs e)
        {
            // If building or filling the brush fails, for example on an empty client area, the
            // error is ignored and painting goes on to the border.
            try
            {
                // At 90 degrees the gradient runs top to bottom, from the first color to the
                // second.
                using (System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90.0F))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                }
            }
            catch (Exception)
            {
            }
            // The 10-pixel outset border is drawn on all four sides after the fill, so it sits on
            // top of the gradient.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, System.Drawing.SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset,
                           System.Drawing.SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset);
        }
    }
}
