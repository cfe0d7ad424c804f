using System;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmreceiptreprint : Form
    {
        public frmreceiptreprint()
        {
        }
    }
}
