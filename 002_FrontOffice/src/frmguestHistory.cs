/*
 * Lists a guest's past stays. On load it reads every FO_Checkin_Detail row whose GuestID equals
 * guestid into grdhistory, and Close just shuts the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// The earlier stays of guest guestid: one line per room of each registration, latest first.
    /// </summary>
    public partial class frmguestHistory : Form
    {
        /// <summary>
        /// Must be set before the form is shown. Load reads it only once, so later changes don't
        /// refresh the grid.
        /// </summary>
        public int guestid;

        public frmguestHistory()
        {
            InitializeComponent();
        }

        private void frmguestHistory_Load(object sender, EventArgs e)
        {
            DataSet ds = global.GetDataset("select b.GR_No as 'Reg No',b.Arr_Date as 'Arrival',b.Dep_Date as 'Departure',b.Room_No as 'Room No'," +
                "b.Meal_Plan as 'Meal Plan',b.Tariff from FO_Checkin_Detail b where b.GuestID=@guestid order by b.Arr_Date desc,b.GR_No,b.SN", "tbl",
                new System.Data.SqlClient.SqlParameter("@guestid", guestid));
            grdhistory.DataSource = ds.Tables[0];
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
