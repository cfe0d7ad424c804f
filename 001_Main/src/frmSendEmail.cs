using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frmSendEmail : Form
    {
        public frmSendEmail()
        {
        }
    }
}
