using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frmPosConfiguration : Form
    {
        public frmPosConfiguration()
        {
        }
    }
}
