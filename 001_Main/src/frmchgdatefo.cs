/*
 * Shows a dialog for changing the front-office date stored in FO_Config. Load reads the current
 * date through objmain into olddate and the picker. Save updates the date and inserts a
 * FO_Operation_Log row in one transaction on globalclass.conn, then commits, closes the dialog and
 * ends the application. On any error it rolls back and shows the message while the dialog stays
 * open. Buttons and background are painted from colours held in globalclass.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using CrystalDecisions.Shared;

namespace Main
{
    public partial class frmchgdatefo : Form
    {
        string olddate = "";
        public frmchgdatefo()
        {
            InitializeComponent();
        }

        private void btnROK_Click(object sender, EventArgs e)
        {
            // Any failure is shown to the user and the dialog stays open. The update and the
            // insert run in one transaction, so a failed insert also undoes the new date.
            SqlTransaction tran = null;
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "Update FO_Config set App_DATE=@appdate";
                // Sent as a typed date value with the time part dropped, so neither culture nor
                // server date format affects it.
                cmd.Parameters.AddWithValue("@appdate", dtp.Value.Date);
                cmd.Connection = globalclass.conn;
                // While tran is pending, SqlClient rejects commands on this connection that do not
                // carry it, so cmd.Transaction is set before the update runs.
                tran = globalclass.conn.BeginTransaction();
                cmd.Transaction = tran;
                cmd.ExecuteNonQuery();
                // The same command object is reused for the insert, so the @appdate parameter is
                // cleared first; the transaction stays attached.
                cmd.Parameters.Clear();
                // TRN and Type are both fixed to 'Change Date', and Ref_No is an empty string.
                cmd.CommandText = "Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(@ipadd,@dt,@uid,'Change Date',@remark,'','Change Date')";
                // A null IP address or user id is sent as DBNull, because a parameter whose value
                // is null counts as not supplied and the insert would fail.
                cmd.Parameters.AddWithValue("@ipadd", (object)objmain.IPADD ?? DBNull.Value);
                // The timestamp goes as text in yyyy/MM/dd HH:mm form, so it keeps minutes but no
                // seconds.
                cmd.Parameters.AddWithValue("@dt", DateTime.Now.ToString("yyyy/MM/dd HH:mm"));
                cmd.Parameters.AddWithValue("@uid", (object)globalclass.UID ?? DBNull.Value);
                // The remark joins olddate, kept as dd/MM/yyyy, with the new date written as
                // yyyy/MM/dd.
                cmd.Parameters.AddWithValue("@remark", olddate + " To " + dtp.Value.ToString("yyyy/MM/dd"));
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();
                tran.Commit();
                // Clearing tran after commit stops the catch from trying to roll back a committed
                // transaction if Close or Exit throws.
                tran = null;
                this.Close();
                Application.Exit();
            }
            catch (Exception ex)
            {
                // tran is null when the failure came before BeginTransaction or after the commit;
                // rollback errors are ignored so the original message is the one shown.
                if (tran != null)
                {
                    try { tran.Rollback(); } catch { }
                }
                MessageBox.Show(ex.Message);
            }
        }

        private void ColorButton()
        {
            {
                // One bitmap sized from btnRClose is shared as the background of every button on
                // the form.
                Bitmap bitmap = new Bitmap(btnRClose.Width, btnRClose.Height);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    Rectangle rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
                    using (LinearGradientBrush brush = new LinearGradientBrush(rect, globalclass.buttonbakcolor1, globalclass.buttonbakcolor2, LinearGradientMode.Vertical))
                    {
                        g.FillRectangle(brush, rect);
                    }
                }
                foreach (Button con in this.Controls.OfType<Button>())
                {
                    con.BackgroundImage = bitmap;
                    con.ForeColor = globalclass.buttonforecolor;
                }
            }


            {
                // The red bitmap overrides the Close button only because it is assigned after the
                // loop above.
                Bitmap bitmap = new Bitmap(btnRClose.Width, btnRClose.Height);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    Rectangle rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
                    using (LinearGradientBrush brush = new LinearGradientBrush(rect, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                    {
                        g.FillRectangle(brush, rect);
                    }
                }
                {
                    btnRClose.BackgroundImage = bitmap;
                    btnRClose.ForeColor = Color.White;
                }
            }
        }

        private void frmchgdatefo_Load(object sender, EventArgs e)
        {
            objmain obj = new objmain();
            // olddate is captured before the picker is set, so the remark keeps the date as it
            // was.
            olddate = obj.Get_FODATE().ToString("dd/MM/yyyy");
            dtp.Value = obj.Get_FODATE();
            ColorButton();
        }

        private void btnRClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmchgdatefo_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The gradient runs top to bottom; a zero-size client area makes the brush
                // constructor throw, and the catch skips the fill but still draws the border.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle,
                                           globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
            // Draws a 10-pixel outset border on all four sides.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset);
        }
    }
}
