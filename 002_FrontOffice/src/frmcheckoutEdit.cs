using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmcheckoutEdit : Form
    {
        public frmcheckoutEdit()
        {
        }
    }
}
