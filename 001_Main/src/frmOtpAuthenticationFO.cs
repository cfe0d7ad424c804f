using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frmOtpAuthenticationFO : Form
    {
        public frmOtpAuthenticationFO()
        {
        }
    }
}
