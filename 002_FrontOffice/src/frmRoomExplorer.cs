using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmRoomExplorer : Form
    {
        public System.Windows.Forms.ComboBox cboRoomNo;

        public frmRoomExplorer()
        {
            cboRoomNo = new System.Windows.Forms.ComboBox();
            Controls.Add(cboRoomNo);
        }
    }
}
