using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frmcompinfo : Form
    {
        public frmcompinfo()
        {
        }
    }
}
