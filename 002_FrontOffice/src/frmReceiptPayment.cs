using System;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmReceiptPayment : Form
    {
        public System.Windows.Forms.TabControl tabControl1;

        public frmReceiptPayment()
        {
            tabControl1 = new System.Windows.Forms.TabControl();
            tabControl1.TabPages.Add("Receipt");
            tabControl1.TabPages.Add("Paidout");
            Controls.Add(tabControl1);
        }
    }
}
