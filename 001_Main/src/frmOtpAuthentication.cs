using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frmOtpAuthentication : Form
    {
        public frmOtpAuthentication()
        {
        }
    }
}
