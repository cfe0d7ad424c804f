using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frmonlinemaster : Form
    {
        public string strFlag;

        public frmonlinemaster()
        {
        }
    }
}
