using System;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmPoliceRegister : Form
    {
        public frmPoliceRegister()
        {
        }
    }
}
