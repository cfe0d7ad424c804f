/*
 * Reads recipient, copy, subject and body from the text boxes and passes them to objmain.sendEmail
 * when Send is pressed, reporting success or failure from its boolean result.
 */
using System;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Sends one e-mail (or a test mail) through objmain.sendEmail with the SMTP account saved by
    /// frmEmailSetting.
    /// </summary>
    public partial class frmSendEmail : Form
    {
        public frmSendEmail()
        {
            InitializeComponent();
        }

        private void frmSendEmail_Load(object sender, EventArgs e)
        {
            objmain.ResizeAll(this);
        }

        private void btnsend_Click(object sender, EventArgs e)
        {
            // Only an empty To box is rejected; CC, subject and body may stay blank and are passed
            // as typed.
            if (txtto.Text == "")
            {
                MessageBox.Show("To Can't be Blank", "To");
                return;
            }
            if (new objmain().sendEmail(txtsubject.Text, txtbody.Text, txtto.Text, txtcc.Text, ""))
                MessageBox.Show("Email Sent", "Email");
            else
                MessageBox.Show("Email Not Sent", "Email");
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
