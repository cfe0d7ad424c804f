using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frmNextSetting : Form
    {
        public frmNextSetting()
        {
        }
    }
}
