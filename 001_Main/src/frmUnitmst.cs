using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frmUnitmst : Form
    {
        public frmUnitmst()
        {
        }
    }
}
