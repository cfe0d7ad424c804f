using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmagentmaster : Form
    {
        public frmagentmaster()
        {
        }
    }
}
