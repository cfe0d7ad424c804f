using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frmSendSMSWhatsapp : Form
    {
        public frmSendSMSWhatsapp()
        {
        }
    }
}
