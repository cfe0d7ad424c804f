/*
 * Maintains front-office guest records. On load it fills the lookup combos, lists the guests and
 * starts a blank entry. A row-header click loads that guest into the fields and sets guestid. Save
 * inserts when guestid is 0 and otherwise updates that row, then resets the form and refreshes the
 * grid. guestid is the shared state that decides between insert, update and delete, so every reset
 * goes through cmdNew_Click.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// Front-office guests: POS_Guest rows with Flag 'F' (the table is shared with POS; check-in
    /// loads a guest only with that flag). Company holds FO_Company_Master.ID (0 = none) and
    /// City/State/Country/Nationality hold POS_Geography IDs, as check-in and the guest import
    /// write them.
    /// </summary>
    public partial class frmGuestMaster : Form
    {
        // ID of the guest on screen; 0 while a new one is being entered.
        private int guestid = 0;

        public frmGuestMaster()
        {
            InitializeComponent();
        }

        private void frmGuestMaster_Load(object sender, EventArgs e)
        {
            master.run(() =>
            {
                global.setFormLabel(this);
                master.bindcombo(cboTitle, "Select ID,Description from POS_Online_Mst where FLAG='TL'", "Description", "ID");
                master.bindcombo(cbocity, "select ID,City from POS_GEOGRAPHY where Flag='T' order by city", "City", "ID");
                master.bindcombo(cboState, "select ID,State from POS_GEOGRAPHY where Flag='S' order by state", "State", "ID");
                master.bindcombo(cbocountry, "select ID,Country from POS_GEOGRAPHY where Flag='C' order by Country", "Country", "ID");
                master.bindcombo(cboNationality, "select ID,Nationality from POS_GEOGRAPHY where Flag='N' order by Nationality", "Nationality", "ID");
                master.bindcombo(cbocompanyName, "Select ID,Name from FO_Company_Master where  Status='A' order by Name", "Name", "ID");
                // The grid is bound before cmdNew_Click, so the form opens with the list filled
                // and guestid at 0, ready for a new guest.
                bindgrid();
                cmdNew_Click(this, new EventArgs());
            });
        }

        private void bindgrid()
        {
            // The left outer join keeps guests whose Company is 0 or matches no company; their
            // Company cell shows empty. A Status other than 'A' or 'I' also shows empty.
            grd.DataSource = global.GetDataTable("Select a.ID as [Code],a.GuestName as [Guest Name],a.Phone,b.Name as Company,case a.Status when 'A' then 'Active' when 'I' then 'Inactive' end as Status from POS_Guest a left outer join FO_Company_Master b on a.Company=b.ID where a.Flag='F' order by a.GuestName", "tbl");
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            // Resetting guestid here makes the next save an insert rather than an update.
            guestid = 0;
            master.clear(this);
            txtguestname.Focus();
        }

        private void cmdok_Click(object sender, EventArgs e)
        {
            master.run(() =>
            {
                if (!master.filled((txtguestname, "Guest Name"), (cboStatus, "Status"))) return;
                object dob = DBNull.Value;
                // DOB stays DBNull unless the mask is complete. The text is read as
                // day/month/year, so "05/03/1990" becomes 5 March 1990. An impossible date such as
                // 31/02/1990 makes ParseExact throw.
                if (mskdob.MaskCompleted) dob = DateTime.ParseExact(mskdob.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                int company = 0;
                // Company stays 0 when the box is blank or nothing is selected, matching the 0 =
                // none convention.
                if (cbocompanyName.Text != "" && cbocompanyName.SelectedValue != null) company = Convert.ToInt32(cbocompanyName.SelectedValue);
                // Sex and Status are stored as their first letter, so "Male" becomes "M" and
                // "Active" becomes "A". @ID is used only by the update, and @PropertyID and
                // @G_date only by the insert.
                SqlParameter[] prms = { new SqlParameter("@PropertyID", global.objmain.getPropertyID()), new SqlParameter("@Title", cboTitle.Text),
                    new SqlParameter("@GuestName", txtguestname.Text), new SqlParameter("@Phone", txtPhone.Text), new SqlParameter("@Email", txtEmail.Text),
                    new SqlParameter("@Address_Line1", txtAddressLine1.Text), new SqlParameter("@Address_Line2", txtAddressLine2.Text),
                    new SqlParameter("@City", master.geovalue(cbocity)), new SqlParameter("@State", master.geovalue(cboState)),
                    new SqlParameter("@Country", master.geovalue(cbocountry)), new SqlParameter("@Nationality", master.geovalue(cboNationality)),
                    new SqlParameter("@Sex", cbosex.Text == "" ? "" : cbosex.Text.Substring(0, 1)), new SqlParameter("@DOB", dob),
                    new SqlParameter("@ID_Type", txtIDType.Text), new SqlParameter("@ID_No", txtIDNo.Text), new SqlParameter("@Company", company),
                    new SqlParameter("@gstin_No", txtgstno.Text), new SqlParameter("@G_date", DateTime.Now.Date), new SqlParameter("@Status", cboStatus.Text.Substring(0, 1)),
                    new SqlParameter("@ID", guestid) };
                // The insert always writes Flag 'F'. The update leaves PropertyID, G_date and Flag
                // as they were.
                global.ExecuteNonQuery(guestid == 0 ? "Insert into POS_Guest(PropertyID,Title,GuestName,Phone,Email,Address_Line1,Address_Line2,City,State,Country,Nationality,Sex,DOB,ID_Type,ID_No,Company,gstin_No,G_date,Flag,Status) values(@PropertyID,@Title,@GuestName,@Phone,@Email,@Address_Line1,@Address_Line2,@City,@State,@Country,@Nationality,@Sex,@DOB,@ID_Type,@ID_No,@Company,@gstin_No,@G_date,'F',@Status)"
                    : "Update POS_Guest set Title=@Title,GuestName=@GuestName,Phone=@Phone,Email=@Email,Address_Line1=@Address_Line1,Address_Line2=@Address_Line2,City=@City,State=@State,Country=@Country,Nationality=@Nationality,Sex=@Sex,DOB=@DOB,ID_Type=@ID_Type,ID_No=@ID_No,Company=@Company,gstin_No=@gstin_No,Status=@Status where ID=@ID", prms);
                // The form is cleared before the grid is rebound, so a saved guest is never left
                // on screen with a stale guestid.
                cmdNew_Click(this, new EventArgs());
                bindgrid();
            });
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // While guestid is 0 nothing happens. Otherwise the delete is passed together with a
            // query that finds the guest in check-in details or reservations.
            if (guestid != 0)
                master.delete("select GuestID from FO_Checkin_Detail where GuestID=@ID union select GuestID from FO_Reservation where GuestID=@ID", "Transaction",
                    "Delete from POS_Guest where ID=@ID and Flag='F'", "@ID", guestid, () => { cmdNew_Click(this, new EventArgs()); bindgrid(); });
        }

        private void grd_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Clearing first makes empty columns of the loaded row stay blank rather than keep the
            // previous guest's values. If no 'F' row matches, guestid stays 0 and a save inserts.
            cmdNew_Click(this, new EventArgs());
            // Cell 0 is the Code column, which holds POS_Guest.ID.
            foreach (DataRow dr in global.GetDataset("select * from POS_Guest where ID=@ID and Flag='F'", "tbl", new SqlParameter("@ID", grd.Rows[e.RowIndex].Cells[0].Value)).Tables[0].Rows)
            {
                guestid = Convert.ToInt32(dr["ID"]);
                cboTitle.Text = dr["Title"].ToString();
                txtguestname.Text = dr["GuestName"].ToString();
                txtPhone.Text = dr["Phone"].ToString();
                txtEmail.Text = dr["Email"].ToString();
                txtAddressLine1.Text = dr["Address_Line1"].ToString();
                txtAddressLine2.Text = dr["Address_Line2"].ToString();
                // Null or empty geography values leave the combo as cleared.
                if (dr["City"].ToString() != "") cbocity.SelectedValue = dr["City"];
                if (dr["State"].ToString() != "") cboState.SelectedValue = dr["State"];
                if (dr["Country"].ToString() != "") cbocountry.SelectedValue = dr["Country"];
                if (dr["Nationality"].ToString() != "") cboNationality.SelectedValue = dr["Nationality"];
                if (dr["Sex"].ToString() == "M") cbosex.Text = "Male";
                else if (dr["Sex"].ToString() == "F") cbosex.Text = "Female";
                // The date is written back as dd/MM/yyyy, the same format save parses.
                if (dr["DOB"].ToString() != "") mskdob.Text = Convert.ToDateTime(dr["DOB"]).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                txtIDType.Text = dr["ID_Type"].ToString();
                txtIDNo.Text = dr["ID_No"].ToString();
                // A Company of 0 means none and leaves the combo blank.
                if (dr["Company"].ToString() != "" && dr["Company"].ToString() != "0") cbocompanyName.SelectedValue = dr["Company"];
                txtgstno.Text = dr["gstin_No"].ToString();
                // Any status other than 'A' displays as Inactive.
                cboStatus.Text = dr["Status"].ToString() == "A" ? "Active" : "Inactive";
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
