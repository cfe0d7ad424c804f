using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frmExpenseHeadMaster : Form
    {
        public frmExpenseHeadMaster()
        {
        }
    }
}
