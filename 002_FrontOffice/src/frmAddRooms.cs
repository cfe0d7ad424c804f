using System;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// Further rooms of the stay (room, meal plan, adults, children, tariff, tax structure), kept
    /// in the shared global.dtaddrooms.
    /// </summary>
    public partial class frmAddRooms : Form
    {
        public frmAddRooms()
        {
            InitializeComponent();
        }

        private void frmAddRooms_Load(object sender, EventArgs e)
        {
            grdrooms.DataSource = global.dtaddrooms;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            grdrooms.EndEdit();
            BindingContext[global.dtaddrooms].EndCurrentEdit();
            this.Close();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
