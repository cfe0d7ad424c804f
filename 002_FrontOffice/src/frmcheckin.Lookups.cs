/*
 * Fills a hotel check-in form from SQL Server, reading vacant rooms, blocked rooms, earlier
 * registrations, reservations, guests, companies, room rates and tax structures into its controls.
 * Registration help leads to fillcheckindetail, which loads the first room's row, then the guest
 * through txtGuestID and fillguestdetail, then the extra pax and extra rooms. Those last two go
 * into the shared tables global.dtadpaxes and global.dtaddrooms. The guest search panel puts the
 * chosen ID into txtGuestID before calling fillguestdetail, so txtGuestID must always be set
 * first. Editing a room grid row looks up a rate for the plan and adult count, then a tax
 * structure for that rate. The form flags editmode and existing are set to "y" when an earlier
 * registration or guest is loaded.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Security.AccessControl;

using Newtonsoft.Json;

namespace FrontOffice
{
    public partial class frmcheckin : Form
    {
        /// <summary>
        /// Runs a parameterised select on global.conn and returns a DataSet whose one result table
        /// is named "tbl", so callers read Tables[0]. The adapter is disposed once Fill returns,
        /// but the filled DataSet stays usable. Errors from Fill are not caught here and reach the
        /// caller.
        /// </summary>
        private DataSet getparamdataset(string sql, params SqlParameter[] parameters)
        {
            DataSet ds = new DataSet();
            using (SqlDataAdapter adap = new SqlDataAdapter(sql, global.conn))
            {
                // Each caller builds new SqlParameter objects for every call, because a
                // SqlParameter can belong to only one command's collection at a time.
                adap.SelectCommand.Parameters.AddRange(parameters);
                adap.Fill(ds, "tbl");
            }
            return ds;
        }

        /// <summary>
        /// Returns true when FO_Block_Room has at least one row for the room whose From_Date to
        /// To_Date range includes global.AppDate, with both ends inclusive. A block that ends on
        /// the application date still counts. The dates are put into the SQL text as yyyy/MM/dd
        /// literals, and only the room number is a parameter.
        /// </summary>
        bool findblockedroom(string roomno)
        {
            bool blocked = false;

            DataSet blkroom = new DataSet();
            blkroom = getparamdataset("select * from FO_Block_Room where Room_No=@RoomNo and From_Date<='"+global.AppDate.ToString("yyyy/MM/dd")+"'"+
            " and To_Date>='"+global.AppDate.ToString("yyyy/MM/dd")+"'", new SqlParameter("@RoomNo", roomno));

            // The loop only records that a row exists. One matching block and five matching blocks
            // give the same true.
            foreach(DataRow brow in blkroom.Tables[0].Rows)
            {
                blocked = true;
            }

            return blocked;
        


        }

        /// <summary>
        /// Fills cboroomNo with active (status 'A') and vacant (Room_Status 'V') rooms of the
        /// current property. A room is skipped if it is already in column 0 of grdrooms or is
        /// blocked on the application date.
        /// </summary>
        private void bindroomno()
        {

            // The list is cleared first, so calling this again after a room is added to the grid
            // rebuilds the list and adds no duplicates.
            cboroomNo.Items.Clear();

            System.Data.SqlClient.SqlDataAdapter adap = new System.Data.SqlClient.SqlDataAdapter("select * from FO_ROOM_MST where status='A'"+
            " and Room_Status='V' and Property_ID='"+global.objmain.Get_PropertyId().ToString()+"'", global.conn);

            DataSet dset = new DataSet();

            adap.Fill(dset);

            foreach (DataRow row in dset.Tables[0].Rows)
            {

                Boolean found = false;
                // The scan does not stop at the first match. found only goes from false to true,
                // so the result is the same, but every grid row is checked for every room.
                for (int i = 0; i <= grdrooms.Rows.Count - 1; i++)
                {
                    if (grdrooms.Rows[i].Cells[0].FormattedValue.ToString() == row["RoomNo"].ToString())
                    {
                        found = true;

                    }
                }

                if (found == false)
                {

                    // The blocked-room query runs only for rooms not already in the grid, one
                    // query per such room.
                    if(findblockedroom(row["RoomNo"].ToString())==false)cboroomNo.Items.Add(row["RoomNo"].ToString());

                }
            }


        }
        private void btnExtraPaxInfo_Click(object sender, EventArgs e)
        {
            frmextrapaxinfo frm = new frmextrapaxinfo();
            frm.ShowDialog();
        }
        private void btnAddRooms_Click(object sender, EventArgs e)
        {
            frmAddRooms frm = new frmAddRooms();
            frm.ShowDialog();
        }
        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Opens a multi-column help over registrations whose first detail row (SN=1) is still
        /// status 'I' with a guest of Flag 'F'. The column list, captions and widths are parallel
        /// lists in the same order: Reg No 120, Date 100, Guest Name 350.
        /// </summary>
        private void btncomphelp_Click(object sender, EventArgs e)
        {

            ArrayList arr = new ArrayList();
            arr.Add("b.GR_No");
            arr.Add("b.DT");
            arr.Add("c.GuestName");

            ArrayList arcap = new ArrayList();
            arcap.Add("Reg No");
            arcap.Add("Date");
            arcap.Add("Guest Name");

            ArrayList arwdt = new ArrayList();
            arwdt.Add(120);
            arwdt.Add(100);
            arwdt.Add(350);

            string cmd = "select " + Convert.ToChar(1) +
            "  from FO_Checkin_Detail b,POS_Guest c " +
            " where    b.SN=1 and b.GuestID=c.ID and c.Flag='F' and b.status='I'";

            // fillcheckindetail runs even when the help returns an empty string. Then no
            // registration matches, yet the pax and room tables are still cleared by the calls
            // inside it.
            txtRegNo.Text = global.objmain.Help_MultiColumn(cmd, arr, arcap, "Reg. Number Help", 100, 300, arwdt);

            fillcheckindetail();
        }

        /// <summary>
        /// Loads registration txtRegNo by joining the FO_Checkin header with its detail row SN=1 in
        /// status 'I'. It copies dates, discount, booking number, visit purpose and remark into the
        /// form, and then loads the guest. C_Type "D" shows Direct and "C" shows Company; any other
        /// value, including empty, shows OTA/Travel Agent.
        /// </summary>
        private void fillcheckindetail()
        {

            // A quote in the typed number is doubled, so the text stays inside the SQL string
            // literal.
            DataSet dset1 = global.GetDataset("select * from FO_Checkin a, Fo_Checkin_Detail b where a.GR_No=b.GR_No and "+
            "b.SN=1 and b.Status='I' and a.GR_No='"+txtRegNo.Text.Replace("'", "''")+"'","tbl");

            foreach (DataRow row in dset1.Tables[0].Rows)
            {
                // editmode is set only when a row is found. An unknown number leaves both the flag
                // and the header fields as they were.
                editmode = "y";
                if (row["C_Type"].ToString() == "D") cborefby.Text = "Direct";
                else if (row["C_Type"].ToString() == "C") cborefby.Text = "Company";
                else cborefby.Text = "OTA/Travel Agent";

                // Convert.ToDateTime throws on a null arrival or departure value. Nothing in this
                // method catches it, so the pax and room loads below would not run.
                dtparrdate.Value = Convert.ToDateTime(row["ARRIVAL_Date"]);
                dtparrtime.Value = Convert.ToDateTime(row["Arrival_Time"]);
                dtpdepdate.Value = Convert.ToDateTime(row["Exp_Dep"]);
                dtpdeptime.Value = Convert.ToDateTime(row["Exp_Time"]);
                txtDiscper.Text = row["Disc"].ToString();
                txtRefNo.Text = row["Booking_No"].ToString();
                cboVisitPurpose.Text = row["Visit_Purpose"].ToString();
                txtAboutCheckin.Text = row["Remark"].ToString();

                // The guest ID is taken from the registration row before the guest is loaded.
                txtGuestID.Text = row["GuestID"].ToString();
                fillguestdetail();


            }

            // The pax and room tables are rebuilt from txtRegNo even when the header query found
            // nothing, which leaves them empty for an unknown number.
            addpaxdetail();

            adroomdetail();
        }

        /// <summary>
        /// Replaces the rows of global.dtadpaxes with the FO_Checkin_Pax_Detail rows of
        /// registration txtRegNo. Room_No is left empty for every pax. Each value is stored as its
        /// ToString form, so a null column becomes "".
        /// </summary>
        private void addpaxdetail()
        {
            // Clearing first means a registration with no pax leaves the table empty instead of
            // holding the previous registration's pax.
            global.dtadpaxes.Rows.Clear();

            // Extra pax rows are looked up by the registration number in txtRegNo.
            DataSet dsd = getparamdataset("select * from FO_Checkin_Pax_Detail where GR_No=@GRNo", new SqlParameter("@GRNo", txtRegNo.Text));

            foreach (DataRow r in dsd.Tables[0].Rows)
            {
                DataRow rr = global.dtadpaxes.NewRow();

                rr["Room_No"] = "";
                rr["Title"] = r["Title"].ToString();
                rr["Name"] = r["GuestName"].ToString();
                rr["address"] = r["Address"].ToString();
                rr["nationality"] = r["Nationality"].ToString();
                rr["age"] = r["Age"].ToString();
                rr["sex"] = r["Sex"].ToString();
                rr["relation"] = r["Relation"].ToString();

                global.dtadpaxes.Rows.Add(rr);
            }

   

        }

        /// <summary>
        /// Rebuilds global.dtaddrooms from the detail rows other than SN 1 that are still status
        /// 'I', joined to their guest (Flag 'F') for title, name, address and nationality. The SN 1
        /// row is the one fillcheckindetail shows on the main form, so it is not repeated here.
        /// </summary>
        private void adroomdetail()
        {

            // The table is cleared before the query, so an unknown registration leaves it empty.
            global.dtaddrooms.Rows.Clear();

            DataSet dset1 = global.GetDataset("select * from FO_Checkin a, Fo_Checkin_Detail b,POS_Guest C where b.GuestID=c.ID "+
            "and c.Flag='F' and  a.GR_No=b.GR_No and b.SN<>1 and b.Status='I' and a.GR_No='" + txtRegNo.Text.Replace("'", "''") + "'", "tbl");

            foreach (DataRow row in dset1.Tables[0].Rows)
            {
                DataRow rr = global.dtaddrooms.NewRow();
                rr["Room_No"] = row["Room_No"].ToString();
                rr["Title"] = row["Title"].ToString();
                rr["Name"] = row["GuestName"].ToString();
                rr["address"] = row["Address"].ToString();
                rr["nationality"] = row["Nationality"].ToString();
                rr["mealplan"] = row["Meal_Plan"].ToString();
                rr["adult"] = row["Adult"].ToString();
                rr["minor"] = row["Minor"].ToString();
                rr["tariff"] = Convert.ToDouble(row["Tariff"]).ToString("0.00");
                rr["taxstru"] = row["Tax_Stru"].ToString();
                rr["extrabed"] = row["Extra_Bed"].ToString();
                rr["lddisc"] = row["Disc"].ToString();

                global.dtaddrooms.Rows.Add(rr);


            }
        }

        private void cboCheckinType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Enter moves focus to the next field, keeping data entry on the keyboard. txtIDNo,
        /// txtAboutCheckin and dtpdepdate below work the same way.
        /// </summary>
        private void cboCheckinType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) cboTitle.Focus();
        }

        private void txtIDNo_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return) dtpdepdate.Focus();
        }

        /// <summary>
        /// When a company is chosen, fills the address lines, GST number and city, state and
        /// country from FO_Company_Master. If the text is empty, or the text matches no list item
        /// (null SelectedValue), only the address lines and GST number are cleared. In that case
        /// city, state and country keep their values. Any exception is swallowed, so a failed
        /// lookup stops partway and leaves the fields already set.
        /// </summary>
        private void cbocompanyName_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            try
            {
                if (cbocompanyName.Text != "")
                {
                    if (cbocompanyName.SelectedValue != null)
                    {

                        // The SelectedValue is sent as its string form. SQL Server converts it to
                        // the type of the ID column.
                        DataSet dset = getparamdataset("Select * from FO_Company_Master where ID=@ID ", new SqlParameter("@ID", cbocompanyName.SelectedValue.ToString()));

                        foreach (DataRow row1 in dset.Tables[0].Rows)
                        {
                            txtAddressLine1.Text = row1["Address_LINE1"].ToString();
                            txtAddressLine2.Text = row1["Address_LINE2"].ToString();
                            txtgstno.Text = row1["GST_No"].ToString();

                            // An empty city column leaves cbocity untouched, so a company without
                            // a city keeps whatever city was shown before.
                            if (row1["city"].ToString() != "")
                            {
                                // A stored value that is not an integer throws FormatException
                                // here. The catch below then skips the state and country.
                                cbocity.SelectedValue = Convert.ToInt32(row1["city"]);
                                cbocity.Text = cbocity.SelectedIndex == -1 ? "" : cbocity.GetItemText(cbocity.SelectedItem);
                            }
                            if (row1["state"].ToString() != "")
                            {
                                cboState.SelectedValue = Convert.ToInt32(row1["state"]);
                                cboState.Text = cboState.SelectedIndex == -1 ? "" : cboState.GetItemText(cboState.SelectedItem);
                            }

                            if (row1["country"].ToString() != "")
                            {
                                cbocountry.SelectedValue = Convert.ToInt32(row1["country"]);
                                cbocountry.Text = cbocountry.SelectedIndex == -1 ? "" : cbocountry.GetItemText(cbocountry.SelectedItem);
                            }

                        }

                    }
                    else
                    {
                        // Reached when text is typed that matches no list item, so there is no ID
                        // to look up.
                        txtgstno.Text = "";
                        txtAddressLine1.Text = "";
                        txtAddressLine2.Text = "";


                    }


                }
                else
                {
                    txtgstno.Text = "";
                    txtAddressLine1.Text = "";
                    txtAddressLine2.Text = "";
                }
            }
            catch
            {

            }


        }

        private void txtAboutCheckin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) cboroomNo.Focus();
        }

        private void txtguestname_Enter(object sender, EventArgs e)
        {

        }
        private void txtguestname_Leave(object sender, EventArgs e)
        {

        }

        private void txtguestname_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the POS_Guest row with ID txtGuestID and Flag 'F' into the guest fields. Callers
        /// set txtGuestID first: fillcheckindetail, fillreservationdetail, and the grid click and
        /// Enter handlers.
        /// </summary>
        private void fillguestdetail()
        {

            DataSet dsguest = getparamdataset("select * from POS_Guest where ID=@ID and Flag='F'", new SqlParameter("@ID", txtGuestID.Text));

            foreach (DataRow row in dsguest.Tables[0].Rows)
            {

                // existing is set only when the guest is found. If nothing is found, the fields
                // and the flag keep their earlier values. The stored IDs are given as numbers,
                // the type of the combos' ID columns, and an ID not in a list (0 = none) leaves
                // the box empty: Mono matches SelectedValue only by type and its GetItemText(null)
                // throws.
                existing = "y";

                txtguestname.Text = row["GuestName"].ToString();

                if (row["company"].ToString() != "")
                {
                    // The company is selected before the address and city fields are set. Changing
                    // the selection can raise cbocompanyName_SelectedIndexChanged, which fills
                    // those fields from the company. The lines below then replace them with the
                    // guest's own values, but only where the guest's value is not empty.
                    cbocompanyName.SelectedValue = Convert.ToInt32(row["Company"]);
                    cbocompanyName.Text = cbocompanyName.SelectedIndex == -1 ? "" : cbocompanyName.GetItemText(cbocompanyName.SelectedItem);
                }

                txtAddressLine1.Text = row["Address_Line1"].ToString();
                txtAddressLine2.Text = row["Address_Line2"].ToString();

                if (row["city"].ToString() != "")
                {
                    cbocity.SelectedValue = Convert.ToInt32(row["City"]);
                    cbocity.Text = cbocity.SelectedIndex == -1 ? "" : cbocity.GetItemText(cbocity.SelectedItem);
                }
                if (row["state"].ToString() != "")
                {
                    cboState.SelectedValue = Convert.ToInt32(row["state"]);
                    cboState.Text = cboState.SelectedIndex == -1 ? "" : cboState.GetItemText(cboState.SelectedItem);
                }

                if (row["country"].ToString() != "")
                {
                    cbocountry.SelectedValue = Convert.ToInt32(row["country"]);
                    cbocountry.Text = cbocountry.SelectedIndex == -1 ? "" : cbocountry.GetItemText(cbocountry.SelectedItem);
                }

                txtage.Text= row["Age"].ToString();
                txtPhone.Text = row["Phone"].ToString();
                txtEmail.Text = row["Email"].ToString();
                // Only "F" shows Female. Any other value, including empty, shows Male.
                if (row["Sex"].ToString() == "F") cbosex.Text = "Female";
                else cbosex.Text = "Male";

                cboIdtype.Text=row["ID_Type"].ToString();
                txtIDNo.Text = row["ID_No"].ToString();
                // dob is shown with day, month and year, and dom with day and month only. An empty
                // value leaves the mask holding the previous guest's text.
                if (row["dob"].ToString() != "") mskdob.Text = Convert.ToDateTime(row["dob"]).ToString("dd/MM/yyyy");
                if (row["dom"].ToString() != "") mskdom.Text = Convert.ToDateTime(row["dom"]).ToString("dd/MM");

                if (row["Nationality"].ToString() != "")
                {
                    cboNationality.SelectedValue = Convert.ToInt32(row["Nationality"]);
                    cboNationality.Text = cboNationality.SelectedIndex == -1 ? "" : cboNationality.GetItemText(cboNationality.SelectedItem);
                }
            }
        }

        /// <summary>
        /// Clicking a row header takes the guest ID from column 0, loads the guest, and shows
        /// ServerPath()/Photo/&lt;ID&gt;.png and &lt;ID&gt;ID.png when those files exist. It then
        /// hides the search panel. A blank ID does nothing. A missing photo file leaves the picture
        /// box showing the previous image.
        /// </summary>
        private void grdguest_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            if (grdguest.Rows[e.RowIndex].Cells[0].FormattedValue.ToString() != "")
            {
                txtGuestID.Text = grdguest.Rows[e.RowIndex].Cells[0].FormattedValue.ToString();

                fillguestdetail();
                txtguestname.Focus();
                if (File.Exists(global.objmain.ServerPath() + "/Photo/" + txtGuestID.Text + ".png"))
                {
                    picPhoto.Image = Image.FromFile(global.objmain.ServerPath() + "/Photo/" + txtGuestID.Text + ".png");
                }

                if (File.Exists(global.objmain.ServerPath() + "/Photo/" + txtGuestID.Text + "ID.png"))
                {
                    picid.Image = Image.FromFile(global.objmain.ServerPath() + "/Photo/" + txtGuestID.Text + "ID.png");
                }

                pnlguest.Visible = false;


            }


        }
        private void txtGuestID_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter closes the search panel. Right or Down moves focus into the grid, where Enter then
        /// picks a guest through grdguest_KeyDown.
        /// </summary>
        private void txtguestname_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                pnlguest.Visible = false;
            }
            else if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Down)
            {
                grdguest.Focus();

            }
        }

        /// <summary>
        /// Keyboard counterpart of grdguest_RowHeaderMouseClick. It reads the selected row rather
        /// than a clicked one, and it does not load the photos.
        /// </summary>
        private void grdguest_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Pressing Enter copies the selected row's ID into txtGuestID and reloads the
                    // guest. If no row is selected, the index throws and the catch ignores
                    // it.
                    if (grdguest.SelectedRows[0].Cells[0].Value !=null)
                    {
                        txtGuestID.Text = grdguest.SelectedRows[0].Cells[0].Value.ToString();
                        fillguestdetail();
                        txtguestname.Focus();
                        pnlguest.Visible = false;
                    }
                }
            }
            catch
            {

            }
        }

        private void dtpdepdate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtDiscAmt.Focus();
            }
        }

        /// <summary>
        /// Loads reservation txtReservationNo for the current property. It copies LD_Disc into
        /// txtDiscper, loads the guest through txtGuestID and fillguestdetail, then sets the
        /// arrival and departure dates. An unknown reservation number changes nothing.
        /// </summary>
        private void fillreservationdetail()
        {

            DataSet dsst = global.GetDataset("select * from FO_Reservation where Res_No='" + txtReservationNo.Text.Replace("'", "''") + "' and Property_ID='"+global.objmain.Get_PropertyId().ToString()+"'", "tbl");

            foreach (DataRow row in dsst.Tables[0].Rows)
            {
                txtDiscper.Text = row["LD_Disc"].ToString();
                txtGuestID.Text = row["GuestID"].ToString();

                fillguestdetail();

                dtparrdate.Value = Convert.ToDateTime(row["Arrival_Date"]);
                dtpdepdate.Value = Convert.ToDateTime(row["Departure_Date"]);
            }



        }


        /// <summary>
        /// Opens a multi-column help over reservations whose GR_No equals the empty string, with a
        /// guest of Flag 'F'. A NULL GR_No does not equal '' in SQL, so such reservations are not
        /// listed. Unlike the registration help, a reservation is loaded only when a non-empty
        /// number comes back.
        /// </summary>
        private void btnreshelp_Click(object sender, EventArgs e)
        {
            ArrayList arr = new ArrayList();
            arr.Add("b.Res_No");
            arr.Add("b.DT");
            arr.Add("c.GuestName");

            ArrayList arcap = new ArrayList();
            arcap.Add("Res. No.");
            arcap.Add("Date");
            arcap.Add("Guest Name");

            ArrayList arwdt = new ArrayList();
            arwdt.Add(120);
            arwdt.Add(100);
            arwdt.Add(350);

            string cmd = "select " + Convert.ToChar(1) +
            "  from FO_Reservation b,POS_Guest c " +
            " where    b.GuestID=c.ID and c.Flag='F' and b.GR_No=''";

            txtReservationNo.Text = global.objmain.Help_MultiColumn(cmd, arr, arcap, "Res. Number Help", 100, 300, arwdt);

            if (txtReservationNo.Text != "")
            {
                fillreservationdetail();

            }




        }

        private void btnguesthelp_Click(object sender, EventArgs e)
        {
            pnlguest.Visible = true;
        }

        private void btnpnlclose_Click(object sender, EventArgs e)
        {
            pnlguest.Visible = false;
        }

        /// <summary>
        /// lblcap names the field the search text is matched against, following the selected
        /// option.
        /// </summary>
        private void optphone_CheckedChanged(object sender, EventArgs e)
        {
            lblcap.Text = "Phone";
        }

        private void opcompany_CheckedChanged(object sender, EventArgs e)
        {
            lblcap.Text = "Company";
        }

        private void optname_CheckedChanged(object sender, EventArgs e)
        {
            lblcap.Text = "Name";
        }

        /// <summary>
        /// Searches guests by name, phone or company, filling grdguest with six values per row: ID,
        /// name, phone, company, last stay date and tariff. Nothing happens when the search text is
        /// empty, and the grid keeps its earlier results.
        /// </summary>
        private void btns_Click(object sender, EventArgs e)
        {

            if (txtsearch.Text != "")
            {
                if (optname.Checked)
                {
                    // All three searches put a.ID in column 0 of the grid. They join the company
                    // on different columns. The last-stay join picks the
                    // detail row with the latest DT for that guest.
                    DataSet ds1 = global.GetDataset("select distinct a.ID,a.GuestName,a.Phone,b.GuestName As Company,d.dt,d.tariff from POS_Guest a left outer join "+
                    "POS_Guest b on a.Company=b.ID and b.Flag='C' left outer join FO_Checkin_Detail d on a.ID=d.GuestID and "+
                    " d.DT=(select max(DT) from FO_Checkin_Detail e where d.Guestid=e.guestid) where a.Flag='F' and a.GuestName like '%"+txtsearch.Text.Replace("'", "''")+"%'", "tbl");

                    // The grid is cleared only after the query returns. A failing query therefore
                    // throws from this handler and leaves the old rows in place.
                    grdguest.Rows.Clear();
                    foreach (DataRow r in ds1.Tables[0].Rows)
                    {
                        // distinct removes only identical rows. A guest with two detail rows at
                        // the same latest DT but different tariffs appears twice.
                        string[] st = { r[0].ToString(), r[1].ToString(),r[2].ToString(), r[3].ToString(),r["dt"].ToString(),r["Tariff"].ToString() };
                        grdguest.Rows.Add(st);

                    }

                }
                else if (optphone.Checked)
                {
                    DataSet ds1 = global.GetDataset("select distinct a.ID,a.GuestName,a.Phone,b.GuestName As Company,d.dt,d.tariff from POS_Guest a left outer join "+
                    "POS_Guest b on a.Company=b.GuestID and b.Flag='C' left outer join FO_Checkin_Detail d on a.ID=d.GuestID and "+
                    " d.DT=(select max(DT) from FO_Checkin_Detail e where d.Guestid=e.guestid) where a.Flag='F' and a.phone like '%" + txtsearch.Text.Replace("'", "''") + "%'", "tbl");

                    grdguest.Rows.Clear();
                    foreach (DataRow r in ds1.Tables[0].Rows)
                    {
                        string[] st = { r[0].ToString(), r[1].ToString(),r[2].ToString(), r[3].ToString(),r["dt"].ToString(),r["Tariff"].ToString()};
                        grdguest.Rows.Add(st);

                    }
                }
                else if (optcompany.Checked)
                {
                    DataSet ds1 = global.GetDataset("select distinct a.ID,a.GuestName,a.Phone,b.GuestName As Company,d.dt,d.tariff from POS_Guest a left outer join "+
                    "POS_Guest b on a.Company=b.GuestID and b.Flag='C' left outer join FO_Checkin_Detail d on a.GuestID=d.GuestID and "+
                    " d.DT=(select max(DT) from FO_Checkin_Detail e where d.Guestid=e.guestid) where a.Flag='F' and b.GuestName like '%" + txtsearch.Text.Replace("'", "''") + "%'", "tbl");

                    grdguest.Rows.Clear();
                    foreach (DataRow r in ds1.Tables[0].Rows)
                    {
                        string[] st = { r[0].ToString(), r[1].ToString(),r[2].ToString(), r[3].ToString(), r["dt"].ToString(), r["Tariff"].ToString() };
                        grdguest.Rows.Add(st);
                    }

                }

            }

        }

        private void grdguest_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void commandclose_Click(object sender, EventArgs e)
        {
            pnlguest.Visible = false;
        }

        private void grdrooms_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Entering any cell makes it current and starts editing. With BeginEdit(true), the cell's
        /// text is selected, so typing replaces it.
        /// </summary>
        private void grdrooms_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

            DataGridViewCell cell = grdrooms.Rows[e.RowIndex].Cells[e.ColumnIndex];
            grdrooms.CurrentCell = cell;
            grdrooms.BeginEdit(true);
        }
        /// <summary>
        /// Returns the TaxStruName for a POS_TAXSTRU ID, or "" when there is none. If several rows
        /// match, the last one returned wins.
        /// </summary>
        private string findtaxName(string id)
        {
            string str = "";

            DataSet dsp = getparamdataset("select TaxStruName from POS_TAXSTRU where ID=@ID", new SqlParameter("@ID", id));

            foreach (DataRow r in dsp.Tables[0].Rows)
            {

                str = r["TaxStruName"].ToString();
            }

            return str;
        }
        /// <summary>
        /// Recomputes the tariff (column 4) and tax structure (column 5) of a room grid row. It
        /// runs only when room (column 0), plan (column 1) and adults (column 2) are all filled and
        /// the changed cell is not column 6. Changes to column 6 itself do not reprice the row.
        /// </summary>
        private void grdrooms_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                if (grdrooms.Rows[e.RowIndex].Cells[0].FormattedValue.ToString() != "" && grdrooms.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() != ""
                    && grdrooms.Rows[e.RowIndex].Cells[2].FormattedValue.ToString() !="" && e.ColumnIndex != 6)
                {

                    DataSet rset = new DataSet();

                    // The adult count picks the rate column. For example, "2" with plan CP reads
                    // CP_Double for that room, and "1" with MAP reads MAP_Single. Adult text that
                    // is not a number throws FormatException, which the catch ignores.
                    if (Convert.ToDouble(grdrooms.Rows[e.RowIndex].Cells[2].FormattedValue.ToString()) > 1)
                    {
                        if (grdrooms.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() == "EP") rset = getparamdataset("select EP_Double from FO_Room_Rate where Room_No=@RoomNo", new SqlParameter("@RoomNo", grdrooms.Rows[e.RowIndex].Cells[0].FormattedValue.ToString()));
                        else if (grdrooms.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() == "CP") rset = getparamdataset("select CP_Double from FO_Room_Rate where Room_No=@RoomNo", new SqlParameter("@RoomNo", grdrooms.Rows[e.RowIndex].Cells[0].FormattedValue.ToString()));
                        else if (grdrooms.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() == "MAP") rset = getparamdataset("select MAP_Double from FO_Room_Rate where Room_No=@RoomNo", new SqlParameter("@RoomNo", grdrooms.Rows[e.RowIndex].Cells[0].FormattedValue.ToString()));
                        else if (grdrooms.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() == "AP") rset = getparamdataset("select AP_Double from FO_Room_Rate where Room_No=@RoomNo", new SqlParameter("@RoomNo", grdrooms.Rows[e.RowIndex].Cells[0].FormattedValue.ToString()));
                    }
                    else if (Convert.ToDouble(grdrooms.Rows[e.RowIndex].Cells[2].FormattedValue.ToString()) == 1)
                    {
                        if (grdrooms.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() == "EP") rset = getparamdataset("select EP_Single from FO_Room_Rate where Room_No=@RoomNo", new SqlParameter("@RoomNo", grdrooms.Rows[e.RowIndex].Cells[0].FormattedValue.ToString()));
                        else if (grdrooms.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() == "CP") rset = getparamdataset("select CP_Single from FO_Room_Rate where Room_No=@RoomNo", new SqlParameter("@RoomNo", grdrooms.Rows[e.RowIndex].Cells[0].FormattedValue.ToString()));
                        else if (grdrooms.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() == "MAP") rset = getparamdataset("select MAP_Single from FO_Room_Rate where Room_No=@RoomNo", new SqlParameter("@RoomNo", grdrooms.Rows[e.RowIndex].Cells[0].FormattedValue.ToString()));
                        else if (grdrooms.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() == "AP") rset = getparamdataset("select AP_Single from FO_Room_Rate where Room_No=@RoomNo", new SqlParameter("@RoomNo", grdrooms.Rows[e.RowIndex].Cells[0].FormattedValue.ToString()));
                    }

                    // With 0 adults, or a plan other than EP, CP, MAP or AP, rset stays a DataSet
                    // with no tables. Tables[0] then throws and the catch ends the handler, so
                    // neither tariff nor tax changes.
                    foreach (DataRow r in rset.Tables[0].Rows)
                    {
                        // Column 4 (tariff) is overwritten only when column 6 reads false. When
                        // column 6 is true, a tariff the user typed is kept even if the plan or
                        // adult count changes. A null rate in the database leaves the current
                        // tariff as it is.
                        // Mono's grid raises CellValueChanged again when an equal value is set
                        // (.NET does not), so cells 4 and 5 are set only when their text changes;
                        // otherwise this handler would call itself without end.
                        if (r[0].ToString() != "") if (!Convert.ToBoolean(grdrooms.Rows[e.RowIndex].Cells[6].FormattedValue.ToString()) && grdrooms.Rows[e.RowIndex].Cells[4].FormattedValue.ToString() != Convert.ToDouble(r[0]).ToString("0.00"))grdrooms.Rows[e.RowIndex].Cells[4].Value = Convert.ToDouble(r[0]).ToString("0.00");
                    }

                    // The tax band matches when From_Amount < tariff <= To_Amount. A tariff of
                    // 1000 falls in a 0 to 1000 band but not in a 1000 to 2500 band. If no band
                    // matches, column 5 keeps its old value; if several match, the last one
                    // returned sets it.
                    if (grdrooms.Rows[e.RowIndex].Cells[4].FormattedValue.ToString() != "")
                    {

                        DataSet dtax = getparamdataset("select * from FO_TAX_TEMPLATE where @Amount >From_Amount and To_Amount >=@Amount", new SqlParameter("@Amount", Convert.ToDouble(grdrooms.Rows[e.RowIndex].Cells[4].FormattedValue.ToString())));

                        foreach (DataRow r in dtax.Tables[0].Rows)
                        {

                            string taxname = findtaxName(r["TAXID"].ToString());
                            if (grdrooms.Rows[e.RowIndex].Cells[5].FormattedValue.ToString() != taxname) grdrooms.Rows[e.RowIndex].Cells[5].Value = taxname;
                        }

                    }
                }

            }
            catch
            {

            }


        }

        /// <summary>
        /// Returns the Name of an FO_Company_Master ID, or "" when there is none.
        /// </summary>
        private string findcompanyname(string compid)
        {
            string str = "";
            DataSet dset = getparamdataset("Select Name from FO_Company_Master where ID=@ID", new SqlParameter("@ID", compid));
            foreach (DataRow rows in dset.Tables[0].Rows)
            {
                str = rows["Name"].ToString();
            }
            return str;

        }

        /// <summary>
        /// Searches guests by name, phone or company name, adding seven values per row. It fetches
        /// each guest's check-in detail rows separately to get date, tariff and meal plan. Unlike
        /// btns_Click, the grid is always cleared first and no Flag filter is applied. Empty search
        /// text becomes like '%%', which lists every guest whose searched column is not null.
        /// </summary>
        private void commands_Click(object sender, EventArgs e)
        {
            // tdt, tarriff and mealplan are declared once for the whole search and cleared for
            // each guest, so a guest with no stay history shows them empty.
            string tdt = "";
            string tarriff = "";
            string mealplan = "";

            grdguest.Rows.Clear();

            if (optname.Checked)
            {
                DataSet dset = global.GetDataset("select * from POS_Guest where GuestName like '%" + txtsearch.Text.Replace("'", "''") + "%'", "tbl");
                foreach (DataRow row in dset.Tables[0].Rows)
                {
                    tdt = ""; tarriff = ""; mealplan = "";

                    DataSet dscd = getparamdataset("Select * from FO_Checkin_Detail where GuestID=@GuestID", new SqlParameter("@GuestID", row["ID"].ToString()));

                    // No ORDER BY is given, so the date, tariff and meal plan come from whichever
                    // detail row the server returns last.
                    foreach (DataRow r in dscd.Tables[0].Rows)
                    {

                        // A null DT or Tariff throws here. The handler does not catch it, and the
                        // grid keeps the rows added so far.
                        tdt = Convert.ToDateTime(r["DT"]).ToString("dd/MM/yyyy");
                        tarriff = Convert.ToDouble(r["Tariff"]).ToString("0.00");
                        mealplan = r["Meal_Plan"].ToString();
                    }

                    // Here the company column is resolved through FO_Company_Master, while
                    // btns_Click joins it to POS_Guest rows with Flag 'C'.
                    string company = row["Company"].ToString(); 

                    if (company != "")
                    {
                        company = findcompanyname(company);
                       
                    }


 

                    string[] st = { row["ID"].ToString(), row["GuestName"].ToString(), row["Phone"].ToString(), company, tdt, tarriff, mealplan };
                    grdguest.Rows.Add(st);

                }

            }
            else if (optphone.Checked)
            {

                DataSet dset = global.GetDataset("select * from POS_Guest where Phone like '%" + txtsearch.Text.Replace("'", "''") + "%'", "tbl");
                foreach (DataRow row in dset.Tables[0].Rows)
                {
                    tdt = ""; tarriff = ""; mealplan = "";

                    DataSet dscd = getparamdataset("Select * from FO_Checkin_Detail where GuestID=@GuestID", new SqlParameter("@GuestID", row["ID"].ToString()));

                    foreach (DataRow r in dscd.Tables[0].Rows)
                    {

                        tdt = Convert.ToDateTime(r["DT"]).ToString("dd/MM/yyyy");
                        tarriff = Convert.ToDouble(r["Tariff"]).ToString("0.00");
                        mealplan = r["Meal_Plan"].ToString();
                    }

                    string company = row["Company"].ToString();

                    if (company != "")
                    {
                        company = findcompanyname(company);

                    }

                    string[] st = { row["ID"].ToString(), row["GuestName"].ToString(), row["Phone"].ToString(), company, tdt, tarriff, mealplan };
                    grdguest.Rows.Add(st);

                }
            }
            else if (optcompany.Checked)
            {
                DataSet dset = global.GetDataset("select * from POS_Guest where Company in(Select ID from FO_Company_Master where Name like '%" + txtsearch.Text.Replace("'", "''") + "%')", "tbl");
                foreach (DataRow row in dset.Tables[0].Rows)
                {
                    tdt = ""; tarriff = ""; mealplan = "";
                    DataSet dscd = getparamdataset("Select * from FO_Checkin_Detail where GuestID=@GuestID", new SqlParameter("@GuestID", row["ID"].ToString()));

                    foreach (DataRow r in dscd.Tables[0].Rows)
                    {

                        tdt = Convert.ToDateTime(r["DT"]).ToString("dd/MM/yyyy");
                        tarriff = Convert.ToDouble(r["Tariff"]).ToString("0.00");
                        mealplan = r["Meal_Plan"].ToString();
                    }

                    string company = row["Company"].ToString();

                    if (company != "")
                    {
                        company = findcompanyname(company);

                    }



                    string[] st = { row["ID"].ToString(), row["GuestName"].ToString(), row["Phone"].ToString(), company, tdt, tarriff, mealplan };
                    grdguest.Rows.Add(st);

                }
            }

        }

        private void txtsearch_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Binds cboVisitPurpose to the POS_Online_Mst rows with FLAG 'VP', showing Description and
        /// holding ID as the value. Main.globalclass.ClearPick is called after the DataSource is
        /// set.
        /// </summary>
        private void bindvisitpurpose()
        {

            DataSet dset = new DataSet();

            dset = global.GetDataset("Select ID,Description from POS_Online_Mst where FLAG='VP'", "Tbl");

            cboVisitPurpose.DisplayMember = "Description";
            cboVisitPurpose.ValueMember = "ID";

            cboVisitPurpose.DataSource = dset.Tables[0];
            Main.globalclass.ClearPick(cboVisitPurpose);
        }
        private void btnVisitHelp_Click(object sender, EventArgs e)
        {

            // After the master screen returns, the list is bound again from the table, so entries
            // added there appear in the combo.
            global.objmain.showOnlineMaster("VP");
            bindvisitpurpose();

        }

        /// <summary>
        /// Paints a vertical gradient between the two form colours and then draws a 3-pixel outset
        /// border on all four sides of groupBox3.
        /// </summary>
        private void groupBox3_Paint(object sender, PaintEventArgs e)
        {

            try
            {

                // ClientRectangle here is the form's, not groupBox3's, so the gradient is sized to
                // the form and clipped to the group box. Any failure in the gradient is swallowed,
                // such as LinearGradientBrush rejecting an empty rectangle, so the border below is
                // still drawn.
                using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                }

            }
            catch
            {

            }

            ControlPaint.DrawBorder(e.Graphics, groupBox3.ClientRectangle, SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset,
                SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset,
                SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset,
                SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset);

            

        }

/// <summary>
/// Every change clears cborefname's data source. OTA/Travel Agent binds the agent list and leaves
/// btnreshelp enabled or disabled as it was. Reservation enables btnreshelp, and any other value
/// disables it.
/// </summary>
private void cborefby_SelectedIndexChanged(object sender, EventArgs e)
{
    cborefname.DataSource = null;

    if(cborefby.Text == "OTA/Travel Agent")
    {
        bindagentcombo();
    }
    else if (cborefby.Text == "Reservation")
    {
        btnreshelp.Enabled = true;
    }
    else btnreshelp.Enabled = false;
}

/// <summary>
/// Opens the one-column agent help only when the reference type is OTA/Travel Agent. An empty
/// result keeps the current cborefname text.
/// </summary>
private void btnrefhelp_Click(object sender, EventArgs e)
{

    if(cborefby.Text == "OTA/Travel Agent")
    {
        string str = "";
        str = global.objmain.Help_OneColum("FO_Agent_Mst", "Name", "Name", "OTA/Travel Agent Help", 150, 300, "");

        if (str != "")
        {
            cborefname.Text = str;
        }
    }
}

/// <summary>
/// Picks a company name from FO_Company_Master through the one-column help. An empty result leaves
/// cbocompanyName unchanged.
/// </summary>
private void btncomph_Click(object sender, EventArgs e)
{

    string str = "";
    str = global.objmain.Help_OneColum("FO_Company_Master", "Name", "Name", "Company Help", 150, 300, "");

    if (str != "")
    {
        cbocompanyName.Text = str;
    }

}

private void grdrooms_Leave(object sender, EventArgs e)
{

}
    }
}
