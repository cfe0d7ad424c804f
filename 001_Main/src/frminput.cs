using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frminput : Form
    {
        public frminput()
        {
        }
    }
}
