using System;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// The persons staying with the guest: edits the shared global.dtadpaxes, which the check-in
    /// save sends to the Checkin procedure as @tmppaxpaxinfo (FO_Checkin_Pax_Detail).
    /// </summary>
    public partial class frmextrapaxinfo : Form
    {
        public frmextrapaxinfo()
        {
            InitializeComponent();
        }

        private void frmextrapaxinfo_Load(object sender, EventArgs e)
        {
            grdpax.DataSource = global.dtadpaxes;
            // The serial number is given on OK.
            grdpax.Columns["sn"].Visible = false;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            grdpax.EndEdit();
            BindingContext[global.dtadpaxes].EndCurrentEdit();
            for (int i = 0; i < global.dtadpaxes.Rows.Count; i++)
                global.dtadpaxes.Rows[i]["sn"] = (i + 1).ToString();
            this.Close();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
