using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frmtrnReset : Form
    {
        public frmtrnReset()
        {
        }
    }
}
