/*
 * Shows a dialog for changing the system date stored in POS_Config. On load, the current date is
 * read through objmain, kept in olddate as dd/MM/yyyy text and placed in the picker. Save writes
 * the picked date, logs the change from olddate to the new date, closes the dialog and then ends
 * the whole application. Close only closes the dialog.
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
    public partial class frmchgdate : Form
    {
        /// <summary>
        /// Old date text for the log entry, set in Load; it stays empty if Load has not run.
        /// </summary>
        string olddate = "";
        public frmchgdate()
        {
            InitializeComponent();
        }

        private void btnRClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnROK_Click(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand();
            // With no WHERE clause, every row of POS_Config gets the new date.
            cmd.CommandText = "Update POS_Config set SYS_DATE=@sysdate";
            // Sent as a typed date value with the time part dropped, so neither culture nor server
            // date format affects it.
            cmd.Parameters.AddWithValue("@sysdate", dtp.Value.Date);
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();
            // The remark reads as the old date, then " To ", then the new date, both in dd/MM/yyyy
            // form.
            objmain.InsertTransactionLog("UPDATE", "Change Date", olddate + " To " + dtp.Value.ToString("dd/MM/yyyy"), "", "S", "M");
            this.Close();
            Application.Exit();
        }

        private void ColorButton()
        {
            {
                // One bitmap sized from btnRClose is shared by every button on the form, so all
                // buttons are drawn at that button's size.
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
                // A second, red bitmap then replaces the Close button's background, so this block
                // must run after the loop above or the loop would undo it.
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

        private void frmchgdate_Load(object sender, EventArgs e)
        {
            objmain obj = new objmain();
            // olddate is read before the picker is set, so the log shows the date as it was.
            olddate=obj.Get_SYSDATE().ToString("dd/MM/yyyy");
            dtp.Value = obj.Get_SYSDATE();
            ColorButton();
        }

        private void frmchgdate_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // At 90 degrees the gradient runs from formbackcolor1 at the top to formbackcolor2
                // at the bottom; an empty client area, as when minimised, makes this constructor
                // throw, and the catch then skips only the fill.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle,
                                           globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
            // Draws a 10-pixel outset border in one dark system colour on all four sides.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset);
        }
    }
}
