using System;
using System.Windows.Forms;

namespace Main
{
    public partial class frmEmployee : Form
    {
        public System.Windows.Forms.Form frmLab, frmsales, frminv, frmpay, frmfin, frmSchool, frmHospital, frmbnq, frmfo;

        public frmEmployee()
        {
        }
    }
}
