/*
 * Edits the outgoing email settings kept in the POS_Config table. On Load the first row is read
 * through the shared connection in globalclass into the text boxes and checkboxes, then the
 * buttons are recolored and the form resized; OK checks four required fields and then updates the
 * table or inserts a row before closing. Flags are stored as the strings "True"/"False" and read
 * back with Convert.ToBoolean. The other buttons open modal dialogs: a test-send form, a reports
 * form, or frmonlinemaster with a different strFlag value for each event.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Main
{
    public partial class frmEmailSetting : Form
    {
        public frmEmailSetting()
        {
            // Creates every control, so it must run before any handler touches a control.
            InitializeComponent();
        }
        private void ColorButton()
        {

            //====================== Button Desgining
            Bitmap buttonbackcolor = new Bitmap(btnclose.Width, btnclose.Height);

            using (Graphics g = Graphics.FromImage(buttonbackcolor))
            {
                Rectangle gradient_rectangle = new Rectangle(0, 0, buttonbackcolor.Width, buttonbackcolor.Height);
                // The gradient runs vertically from buttonbakcolor1 at the top to buttonbakcolor2
                // at the bottom.
                using (LinearGradientBrush brush = new LinearGradientBrush(gradient_rectangle, globalclass.buttonbakcolor1, globalclass.buttonbakcolor2, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, gradient_rectangle);
                }

            }
            // Only buttons placed directly on tabPage1 are matched; a button nested inside another
            // container on the page would keep its default look.
            foreach (Button item in tabPage1.Controls.OfType<Button>())
            {
                item.BackgroundImage = buttonbackcolor;
                item.ForeColor = globalclass.buttonforecolor;
            }


        }

        private void frmEmailSetting_Load(object sender, EventArgs e)
        {
            SqlCommand Mycommand = new SqlCommand();

            Mycommand.CommandText = "Select * from POS_Config";
            Mycommand.Connection = globalclass.conn;

            SqlDataReader oReader;

            // Runs on the shared connection, which this code expects to be open already.
            oReader = Mycommand.ExecuteReader();

            // Only the first row is read; if the table is empty, the fields keep their designer
            // defaults.
            if (oReader.Read())
            {
                txtsmtp.Text = oReader["SMTP_Server"].ToString();
                txtport.Text = oReader["Port"].ToString();
                txtemail.Text = oReader["Email"].ToString();
                txtpassword.Text = oReader["Password"].ToString();
                // A NULL column turns into an empty string, so the checkbox keeps its unchecked
                // default instead of being passed to Convert.ToBoolean. Saved values such as
                // "True" parse back to a checked box.
                if (oReader["Act_Email"].ToString() != "")
                    chkActivateEmail.Checked = Convert.ToBoolean(oReader["Act_Email"]);

                txtsubject.Text = oReader["Email_Subject"].ToString();
                if (oReader["ACT_EmailGuest"].ToString() != "")
                    chkActEmailGuest.Checked = Convert.ToBoolean(oReader["ACT_EmailGuest"]);

                if (oReader["ACT_EmailManagement"].ToString() != "")
                    chkactemailmanagement.Checked = Convert.ToBoolean(oReader["ACT_EmailManagement"]);

                if (oReader["ACT_EmailDayEnd"].ToString() != "")
                    chkdayendmanagement.Checked = Convert.ToBoolean(oReader["ACT_EmailDayEnd"]);
            }

            // Closing the reader frees the shared connection for later commands, such as the save
            // in btnok_Click.
            oReader.Dispose();
            Mycommand.Dispose();
            // Runs after the fields are filled, so the buttons are styled once the form holds its
            // data.
            ColorButton();
            objmain.ResizeAll(this);
        }

        private void frmEmailSetting_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // An angle of 90 degrees draws the gradient from formbackcolor1 at the top to
                // formbackcolor2 at the bottom.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);

                }
            }
            catch
            {

            }


            // The border is drawn after the fill so it sits on top of it: 10 pixels wide, outset,
            // on all four sides.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset,
                                          SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset,
                                          SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset,
                                          SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset);

        }

        private void btnok_Click(object sender, EventArgs e)
        {
            // The fields are checked in order, and only the first blank one is reported; nothing
            // is saved until all four have text. The subject may be left blank, and the port text
            // is not checked for digits here beyond the designer's five-character limit.
            if (txtsmtp.Text == "")
            {
                MessageBox.Show("Smtp Server Can't be Blank", "SMTP Server");
            }
            else if (txtport.Text == "")
            {
                MessageBox.Show("Port Can't be Blank", "Port");
            }
            else if (txtemail.Text == "")
            {
                MessageBox.Show("Email ID Can't be Blank", "Email ID");
            }
            else if (txtpassword.Text == "")
            {
                MessageBox.Show("Password Can't be Blank", "Password");
            }
            else
            {

                SqlCommand Mycommand = new SqlCommand();

                Mycommand.CommandText = "Select * from POS_Config";
                Mycommand.Connection = globalclass.conn;

                SqlDataReader oReader;

                // This query only decides between update and insert; the row data itself is not
                // used.
                oReader = Mycommand.ExecuteReader();

                if (oReader.Read())
                {
                    // The reader has to be closed before the same connection runs another command,
                    // because an open reader blocks further commands on that connection unless
                    // multiple active result sets are enabled.
                    oReader.Dispose();
                    Mycommand.Dispose();
                    // The update has no WHERE clause, so it rewrites every POS_Config row; the
                    // screen treats the table as a single shared settings row.
                    Mycommand.CommandText = "Update POS_Config set ACT_EmailDayEnd=@ACT_EmailDayEnd,ACT_Email=@ACT_Email,SMTP_Server=@SMTP_Server,Port=@Port,Email=@Email,Password=@Password,Email_Subject=@Email_Subject,ACT_EmailGuest=@ACT_EmailGuest,ACT_EmailManagement=@ACT_EmailManagement";
                    Mycommand.Parameters.AddWithValue("@Email_Subject", txtsubject.Text);
                    // Each checkbox is saved as its ToString text, "True" or "False", which is the
                    // form the Load handler expects to parse.
                    Mycommand.Parameters.AddWithValue("@ACT_EmailGuest", chkActEmailGuest.Checked.ToString());
                    Mycommand.Parameters.AddWithValue("@ACT_EmailManagement", chkactemailmanagement.Checked.ToString());
                    Mycommand.Parameters.AddWithValue("@ACT_EmailDayEnd", chkdayendmanagement.Checked.ToString());
                    Mycommand.Parameters.AddWithValue("@ACT_Email", chkActivateEmail.Checked.ToString());
                    Mycommand.Parameters.AddWithValue("@SMTP_Server", txtsmtp.Text);
                    Mycommand.Parameters.AddWithValue("@Port", txtport.Text);
                    Mycommand.Parameters.AddWithValue("@Email", txtemail.Text);
                    Mycommand.Parameters.AddWithValue("@Password", txtpassword.Text);
                    Mycommand.Connection = globalclass.conn;
                    Mycommand.ExecuteNonQuery();
                }
                else
                {
                    oReader.Dispose();
                    Mycommand.Dispose();
                    // The insert lists its parameters in a different order from the update. The
                    // names, not the order, bind the values, so both paths write the same nine
                    // columns.
                    Mycommand.CommandText = "Insert into POS_Config (SMTP_Server,Port,Email,Password,ACT_Email,ACT_EmailDayEnd,Email_Subject,ACT_EmailGuest,ACT_EmailManagement) values(@SMTP_Server,@Port,@Email,@Password,@ACT_Email,@ACT_EmailDayEnd,@Email_Subject,@ACT_EmailGuest,@ACT_EmailManagement)";
                    Mycommand.Parameters.AddWithValue("@Email_Subject", txtsubject.Text);
                    Mycommand.Parameters.AddWithValue("@ACT_EmailGuest", chkActEmailGuest.Checked.ToString());
                    Mycommand.Parameters.AddWithValue("@ACT_EmailManagement", chkactemailmanagement.Checked.ToString());
                    Mycommand.Parameters.AddWithValue("@SMTP_Server", txtsmtp.Text);
                    Mycommand.Parameters.AddWithValue("@Port", txtport.Text);
                    Mycommand.Parameters.AddWithValue("@Email", txtemail.Text);
                    Mycommand.Parameters.AddWithValue("@Password", txtpassword.Text);
                    Mycommand.Parameters.AddWithValue("@ACT_Email", chkActivateEmail.Checked.ToString());
                    Mycommand.Parameters.AddWithValue("@ACT_EmailDayEnd", chkdayendmanagement.Checked.ToString());
                    Mycommand.Connection = globalclass.conn;
                    Mycommand.ExecuteNonQuery();
                }
                // The form closes only after a successful write. An exception from the database is
                // not caught here.
                Close();
            }
        }

        private void btnTestEmail_Click(object sender, EventArgs e)
        {
            // Opens modally, so this form waits until the test window is closed.
            frmSendEmail frmsend = new frmSendEmail();
            frmsend.ShowDialog();
        }


        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCloseIncoming_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnokIncoming_Click(object sender, EventArgs e)
        {

        }

        private void frmEmailSetting_Activated(object sender, EventArgs e)
        {

        }

        private void btnfontheader_Click(object sender, EventArgs e)
        {
            fontDialog1.ShowColor = true;
            fontDialog1.ShowDialog();
            // Applies the chosen family, size and style only to the current selection in
            // txtbillHeader, not to the whole box.
            txtbillHeader.SelectionFont = new Font(fontDialog1.Font.FontFamily, fontDialog1.Font.Size, fontDialog1.Font.Style);
            // ShowColor is turned on above so that the dialog offers a color, which is then
            // applied to the same selection.
            txtbillHeader.SelectionColor = fontDialog1.Color;
        }

        private void btnEmailBill_Click(object sender, EventArgs e)
        {
            frmonlinemaster frm = new frmonlinemaster();
            // Each Emails button opens the same frmonlinemaster form and tells the cases apart
            // only by strFlag: "Y" here, "Z" for day end, "KC", "BC" and "BM" for the others.
            frm.strFlag = "Y";
            frm.ShowDialog();
        }

        private void btnEmailDayEnd_Click(object sender, EventArgs e)
        {
            frmonlinemaster frm = new frmonlinemaster();
            frm.strFlag = "Z";
            frm.ShowDialog();
        }

        private void frmEmailSetting_KeyPress(object sender, KeyPressEventArgs e)
        {

            // KeyPreview is set in the designer, so this form sees Escape (char 27) even when a
            // child control has focus. The form closes only if the user answers Yes.
            if (e.KeyChar == (char)27)
            {
                DialogResult dr = MessageBox.Show("Sure to Exit", "Exit", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                    Close();
            }
        }

        private void btnReports_Click(object sender, EventArgs e)
        {
            frmReports frm = new frmReports();
            frm.ShowDialog();
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        private void btnkotcancel_Click(object sender, EventArgs e)
        {
            frmonlinemaster frm = new frmonlinemaster();
            frm.strFlag = "KC";
            frm.ShowDialog();
        }

        private void btnbillcancel_Click(object sender, EventArgs e)
        {
            frmonlinemaster frm = new frmonlinemaster();
            frm.strFlag = "BC";
            frm.ShowDialog();
        }

        private void btnbillmod_Click(object sender, EventArgs e)
        {
            frmonlinemaster frm = new frmonlinemaster();
            frm.strFlag = "BM";
            frm.ShowDialog();
        }

        private void chkactemailmanagement_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnkot_Click(object sender, EventArgs e)
        {
            frmonlinemaster frm = new frmonlinemaster();
            // Passes the same "KC" flag as btnkotcancel_Click, so both buttons open the same
            // frmonlinemaster view.
            frm.strFlag = "KC";
            frm.ShowDialog();
        }
    }
}
