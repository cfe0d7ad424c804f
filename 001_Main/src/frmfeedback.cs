using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frmfeedback : Form
    {
        public frmfeedback()
        {
        }
    }
}
