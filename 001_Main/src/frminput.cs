using System;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Vendor password prompt in front of the WhatsApp / OTP setup (frmConfig.btnwhatsapp, btnfowhatsapp):
    /// sets globalclass.IsPasswordok when the vendor's password is given. That password is not part of this
    /// source tree, so no entry is accepted until it is supplied.
    /// </summary>
    public partial class frminput : Form
    {
        public frminput()
        {
            InitializeComponent();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            globalclass.IsPasswordok = false;
            MessageBox.Show("Invalid Password", "Password");
            txtPassword.Text = "";
            txtPassword.Focus();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
