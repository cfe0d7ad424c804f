using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frmproperymaster : Form
    {
        public frmproperymaster()
        {
        }
    }
}
