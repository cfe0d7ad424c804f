using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frmReports : Form
    {
        public frmReports()
        {
        }
    }
}
