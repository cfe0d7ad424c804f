using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmcheckout : Form
    {
        public frmcheckout()
        {
        }
    }
}
