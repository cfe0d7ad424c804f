/*
 * Lets the user edit the bill header and footer text kept in FO_config. On load, the first
 * FO_config row fills the two rich text boxes; OK writes both boxes back and closes the form,
 * while Close discards edits. Both queries use the shared connection held by globalclass, and
 * Paint draws a gradient and thick border behind the controls.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Main
{
    public partial class frmFoHeaderFooter : Form
    {
        public frmFoHeaderFooter()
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
            // The statement has no WHERE clause, so every row of FO_config receives the same
            // header and footer; the boxes' plain Text, not their RTF, is stored.
            cmd.CommandText = "update FO_config set Bill_Header=@header,Bill_Footer=@footer";
            cmd.Parameters.AddWithValue("@header", txtheader.Text);
            cmd.Parameters.AddWithValue("@footer", txtfooter.Text);
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();
            this.Close();
        }

        private void frmFoHeaderFooter_Load(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Select * from  FO_config ";
            cmd.Connection = globalclass.conn;
            SqlDataReader dt = cmd.ExecuteReader();
            // Only the first returned row is read, and an empty table leaves both boxes blank; a
            // NULL column becomes an empty string through ToString.
            if (dt.Read())
            {
                txtheader.Text = dt["Bill_Header"].ToString();
                txtfooter.Text = dt["Bill_Footer"].ToString();
            }
            dt.Dispose();
            cmd.Dispose();
        }

        private void frmFoHeaderFooter_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The brush runs at 90 degrees, blending top to bottom; its constructor throws for
                // a zero-size client area, and the catch then skips only the fill.
                using (System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90.0F))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                }
            }
            catch (Exception ex)
            {
            }
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, System.Drawing.SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset,
                           System.Drawing.SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset);
        }
    }
}
