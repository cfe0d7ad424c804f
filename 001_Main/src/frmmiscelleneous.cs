using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frmmiscelleneous : Form
    {
        public frmmiscelleneous()
        {
        }
    }
}
