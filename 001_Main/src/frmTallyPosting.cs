using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frmTallyPosting : Form
    {
        public frmTallyPosting()
        {
        }
    }
}
