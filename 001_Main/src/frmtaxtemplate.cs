using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frmtaxtemplate : Form
    {
        public frmtaxtemplate(string flag)
        {
        }
    }
}
