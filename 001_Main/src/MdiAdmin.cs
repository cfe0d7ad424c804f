using System;
using System.Windows.Forms;

namespace Main
{
    public partial class MdiAdmin : Form
    {
        public MdiAdmin()
        {
        }
    }
}
