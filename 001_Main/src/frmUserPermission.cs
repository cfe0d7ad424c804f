using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frmUserPermission : Form
    {
        public string op;
        public string mod;
        public string opflag;
        public System.Action<string> getuserid;

        public frmUserPermission()
        {
        }
    }
}
