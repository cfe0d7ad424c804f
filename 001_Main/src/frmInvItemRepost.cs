using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frmInvItemRepost : Form
    {
        public frmInvItemRepost()
        {
        }
    }
}
