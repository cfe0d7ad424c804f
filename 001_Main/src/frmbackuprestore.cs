using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frmbackuprestore : Form
    {
        public frmbackuprestore()
        {
        }
    }
}
