using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frmExpenseEntry : Form
    {
        public frmExpenseEntry()
        {
        }
    }
}
