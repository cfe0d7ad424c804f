using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frmSMSSetting : Form
    {
        public frmSMSSetting()
        {
        }
    }
}
