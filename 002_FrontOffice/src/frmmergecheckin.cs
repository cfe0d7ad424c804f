using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmmergecheckin : Form
    {
        public frmmergecheckin()
        {
        }
    }
}
