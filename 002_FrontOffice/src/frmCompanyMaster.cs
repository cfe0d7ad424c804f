using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmCompanyMaster : Form
    {
        public frmCompanyMaster()
        {
        }
    }
}
