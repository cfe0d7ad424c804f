using System;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// WhatsApp setup opened from the POS side of frmConfig. The only WhatsApp senders in the tree read
    /// FO_Config, so it keeps the same settings as frmOtpAuthenticationFO.
    /// </summary>
    public partial class frmOtpAuthentication : frmOtpAuthenticationFO
    {
        public frmOtpAuthentication()
        {
            InitializeComponent();
        }
    }
}
