using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frmcheckinprintheaderfooter : Form
    {
        public frmcheckinprintheaderfooter()
        {
        }
    }
}
