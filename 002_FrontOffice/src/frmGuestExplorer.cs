using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmGuestExplorer : Form
    {
        public frmGuestExplorer()
        {
        }
    }
}
