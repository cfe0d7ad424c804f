/*
 * Maintains company records in FO_Company_Master. The grid lists every company by name, clicking a
 * row loads one for editing, and Save inserts or updates it. The compid field links these steps: 0
 * makes the next save an insert, and any other value makes it an update of that ID. The city,
 * state and country combos hold POS_Geography IDs, and those IDs are what get stored. After every
 * save or delete the form returns to a blank new entry and the grid is reloaded.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// Companies (FO_Company_Master, Status A/I). Check-in lists the active ones by ID and Name and
    /// copies the address, GST No, city, state and country (POS_Geography IDs) of the one picked.
    /// Also opened from check-in's new-company button, which binds its list again afterwards.
    /// </summary>
    public partial class frmCompanyMaster : Form
    {
        // ID of the company on screen; 0 while a new one is being entered.
        private int compid = 0;

        public frmCompanyMaster()
        {
            InitializeComponent();
        }

        private void frmCompanyMaster_Load(object sender, EventArgs e)
        {
            // Loading ends with the clearing call, so the form opens as a new entry with compid 0.
            master.run(() =>
            {
                global.setFormLabel(this);
                bindgeography(cbocity, "City", "T");
                bindgeography(cboState, "State", "S");
                bindgeography(cbocountry, "Country", "C");
                bindgrid();
                cmdNew_Click(this, new EventArgs());
            });
        }

        /// <summary>
        /// Lists POS_Geography names of one Flag, with the ID as value, as check-in does.
        /// </summary>
        private void bindgeography(ComboBox cbo, string column, string flag)
        {
            // The column name is built into the SQL text and also serves as the display member,
            // while the flag is passed as a parameter. The callers use City, State and Country
            // with the flags T, S and C.
            master.bindcombo(cbo, "select ID," + column + " from POS_GEOGRAPHY where Flag=@Flag order by " + column, column, "ID", new SqlParameter("@Flag", flag));
        }

        private void bindgrid()
        {
            grd.DataSource = global.GetDataTable("Select ID as [Code],Name,GST_No as [GST No],Phone,case Status when 'A' then 'Active' when 'I' then 'Inactive' end as Status from FO_Company_Master order by Name", "tbl");
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            // Setting compid back to 0 here is what makes the next Save an insert.
            compid = 0;
            master.clear(this);
            txtName.Focus();
        }

        private void cmdok_Click(object sender, EventArgs e)
        {
            master.run(() =>
            {
                // Only the name and the status are required; the address, phone and geography
                // fields may be left blank.
                if (!master.filled((txtName, "Company Name"), (cboStatus, "Status"))) return;
                // Status is stored as the first letter of the chosen item, A or I. @ID is always
                // added, but only the update statement uses it, and PropertyID is written only on
                // insert.
                SqlParameter[] prms = { new SqlParameter("@PropertyID", global.objmain.getPropertyID()), new SqlParameter("@Name", txtName.Text),
                    new SqlParameter("@GST_No", txtgstno.Text), new SqlParameter("@Address_Line1", txtAddressLine1.Text),
                    new SqlParameter("@Address_Line2", txtAddressLine2.Text), new SqlParameter("@City", master.geovalue(cbocity)),
                    new SqlParameter("@State", master.geovalue(cboState)), new SqlParameter("@Country", master.geovalue(cbocountry)),
                    new SqlParameter("@Phone", txtPhone.Text), new SqlParameter("@Status", cboStatus.Text.Substring(0, 1)), new SqlParameter("@ID", compid) };
                global.ExecuteNonQuery(compid == 0 ? "Insert into FO_Company_Master(PropertyID,Name,GST_No,Address_Line1,Address_Line2,City,State,Country,Phone,Status) values(@PropertyID,@Name,@GST_No,@Address_Line1,@Address_Line2,@City,@State,@Country,@Phone,@Status)"
                    : "Update FO_Company_Master set Name=@Name,GST_No=@GST_No,Address_Line1=@Address_Line1,Address_Line2=@Address_Line2,City=@City,State=@State,Country=@Country,Phone=@Phone,Status=@Status where ID=@ID", prms);
                // Clearing resets compid, so pressing Save again without picking a row adds a new
                // company.
                cmdNew_Click(this, new EventArgs());
                bindgrid();
            });
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens until a company is loaded. The FO_Checkin_Detail query by CompID and
            // the callback that clears and reloads are both handed to master.delete.
            if (compid != 0)
                master.delete("select GR_No from FO_Checkin_Detail where CompID=@ID", "Transaction", "Delete from FO_Company_Master where ID=@ID", "@ID", compid,
                    () => { cmdNew_Click(this, new EventArgs()); bindgrid(); });
        }

        private void grd_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The header row has index -1 and is skipped. Cell clicks are routed to this same
            // handler.
            if (e.RowIndex < 0) return;
            cmdNew_Click(this, new EventArgs());
            // The form is cleared first, which also sets compid to 0 until a matching row is
            // found. The ID is taken from the grid's first column.
            foreach (DataRow dr in global.GetDataset("select * from FO_Company_Master where ID=@ID", "tbl", new SqlParameter("@ID", grd.Rows[e.RowIndex].Cells[0].Value)).Tables[0].Rows)
            {
                compid = Convert.ToInt32(dr["ID"]);
                txtName.Text = dr["Name"].ToString();
                txtgstno.Text = dr["GST_No"].ToString();
                txtAddressLine1.Text = dr["Address_Line1"].ToString();
                txtAddressLine2.Text = dr["Address_Line2"].ToString();
                // An empty City, State or Country skips the assignment, and that combo stays as it
                // was cleared.
                if (dr["City"].ToString() != "") cbocity.SelectedValue = dr["City"];
                if (dr["State"].ToString() != "") cboState.SelectedValue = dr["State"];
                if (dr["Country"].ToString() != "") cbocountry.SelectedValue = dr["Country"];
                txtPhone.Text = dr["Phone"].ToString();
                // Any status other than A is shown as Inactive.
                cboStatus.Text = dr["Status"].ToString() == "A" ? "Active" : "Inactive";
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
