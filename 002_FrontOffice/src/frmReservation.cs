/*
 * Records a hotel reservation with its guest, one line per room type, and an optional advance
 * payment. Loading fills the pick lists and reads the default meal plan and departure time, then
 * resets the form through btnnew_Click. Room lines are kept in grdroom until save, and btnok_Click
 * reads them back by column position. The edit flag and resdt, set only when a saved reservation
 * is loaded, make btnok_Click update the header instead of inserting it. On save the guest, the
 * header, the detail lines and then the receipt are written as separate statements, and each
 * number counter is moved on in FO_Config once its row is written.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// Makes or edits a reservation: the header in FO_Reservation (number from FO_Config.Res_No,
    /// date = AppDate, Status O/T/C, GR_No '' until check-in), one FO_Reservation_Detail line per
    /// room type with the same DT, and an advance as a receipt in FO_REC_TRN (number from
    /// FO_Config.Rec_No). The guest is picked from POS_Guest (Flag 'F') or added as a new one.
    /// </summary>
    public partial class frmReservation : Form
    {
        /// <summary>
        /// True only after btnreshelp_Click has loaded a saved reservation, and cleared by
        /// btnnew_Click; it makes btnok_Click update rather than insert and keep the stored number.
        /// </summary>
        private bool edit = false;
        /// <summary>
        /// The reservation's original DT, valid only while edit is true, so an edited header and
        /// its rebuilt detail lines keep their first date instead of taking today's AppDate.
        /// </summary>
        private DateTime resdt;
        /// <summary>
        /// Text of FO_Config.Dep_Time read at load; left empty when the config has no row, in which
        /// case btnnew_Click leaves the departure time picker unchanged.
        /// </summary>
        private string deptime = "";
        private string defaultmealplan = "";

        public frmReservation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Turns a C# null into DBNull.Value so the parameter is sent as SQL NULL; a null Value
        /// would leave the parameter with no value at all.
        /// </summary>
        private static SqlParameter Prm(string name, object value)
        {
            return new SqlParameter(name, value ?? DBNull.Value);
        }

        private void frmReservation_Load(object sender, EventArgs e)
        {
            try
            {
                // Fills the combo boxes from active master rows only; settlements of type 'S' are
                // left out of the advance pay modes.
                global.setFormLabel(this);
                cboroomtype.DataSource = global.GetDataTable("select ID,Room_Type from FO_Room_Type_Mst where Status='A' order by Room_Type", "tbl");
                cboroomtype.DisplayMember = "Room_Type";
                cboroomtype.ValueMember = "ID";
                cbocompanyName.DataSource = global.GetDataTable("Select ID,Name from FO_Company_Master where  Status='A' order by Name", "Tbl");
                cbocompanyName.DisplayMember = "Name";
                cbocompanyName.ValueMember = "ID";
                cbosettlement.DataSource = global.GetDataTable("select ID,SETT_DESC from POS_SETTLEMENT_MST where Status='A'  and Sett_Typ<>'S' order by SETT_DESC", "Tbl");
                cbosettlement.DisplayMember = "SETT_DESC";
                cbosettlement.ValueMember = "ID";
                DataSet ds = global.GetDataset("select Default_MealPlan,Dep_Time from FO_Config", "conf");
                // If FO_Config held several rows, the values from the last row would win.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    defaultmealplan = dr["Default_MealPlan"].ToString();
                    deptime = dr["Dep_Time"].ToString();
                }
                // Resets the form last, because it needs defaultmealplan and deptime, which are
                // read just above.
                btnnew_Click(this, new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>Blank form for a new reservation; the number shown is the next one in FO_Config.</summary>
        private void btnnew_Click(object sender, EventArgs e)
        {
            edit = false;
            // The number shown here is only a preview: for a new reservation btnok_Click reads
            // Res_No again at save time and stores that value.
            txtResNo.Text = global.ExecuteScalar("Select Res_No from FO_Config");
            txtGuestID.Text = "";
            txtguestname.Text = "";
            txtPhone.Text = "";
            txtEmail.Text = "";
            txtAddressLine1.Text = "";
            txtAddressLine2.Text = "";
            Main.globalclass.ClearPick(cbocompanyName);
            dtparrdate.Value = global.AppDate;
            // A new stay defaults to one night, e.g. arrival on AppDate 10/03 and departure 11/03,
            // which passes the date check in btnok_Click.
            dtpdepdate.Value = global.AppDate.AddDays(1);
            dtparrtime.Value = DateTime.Now;
            if (deptime != "")
                dtpdeptime.Value = Convert.ToDateTime(deptime);
            cboStatus.SelectedIndex = 0;
            txtDiscper.Text = "0";
            txtRemark.Text = "";
            grdroom.Rows.Clear();
            Main.globalclass.ClearPick(cboroomtype);
            cbomealplan.SelectedIndex = cbomealplan.FindStringExact(defaultmealplan);
            txtadult.Text = "1";
            txtrooms.Text = "1";
            txttariff.Text = "";
            txtAdvance.Text = "";
            Main.globalclass.ClearPick(cbosettlement);
        }

        private void btnadd_Click(object sender, EventArgs e)
        {
            int rooms, adult;
            double tariff;
            if (cboroomtype.SelectedIndex < 0)
            {
                MessageBox.Show("Room Type Can't be Blank", "Room Type");
                cboroomtype.Focus();
                return;
            }
            // Rooms must be a whole number above zero, Adult only has to parse as an integer, and
            // a blank tariff counts as 0.
            if (!int.TryParse(txtrooms.Text, out rooms) || rooms <= 0 || !int.TryParse(txtadult.Text, out adult) || !double.TryParse(txttariff.Text == "" ? "0" : txttariff.Text, out tariff))
            {
                MessageBox.Show("Enter Rooms, Adult and Tariff as Numbers", "Room Type");
                txtrooms.Focus();
                return;
            }
            // Column order matters: 0 room type ID, 1 name, 2 meal plan, 3 adult, 4 rooms, 5
            // tariff, which btnok_Click reads by index. The tariff is stored as text with two
            // decimals, e.g. 1500 becomes "1500.00".
            grdroom.Rows.Add(new string[] { cboroomtype.SelectedValue.ToString(), cboroomtype.Text, cbomealplan.Text, adult.ToString(), rooms.ToString(), tariff.ToString("0.00") });
            // The meal plan, adult and room counts stay as entered, so the next line reuses them
            // unless the user changes them.
            Main.globalclass.ClearPick(cboroomtype);
            txttariff.Text = "";
        }

        private void btnguesthelp_Click(object sender, EventArgs e)
        {
            string id = global.objmain.Help_MultiColumn("select " + Convert.ToChar(1) + "  from POS_Guest c where c.Flag='F'",
                new ArrayList { "c.ID", "c.GuestName", "c.Phone" }, new ArrayList { "ID", "Guest Name", "Phone" }, "Guest Help", 100, 300, new ArrayList { 60, 300, 120 });
            if (id != "")
            {
                txtGuestID.Text = id;
                fillguestdetail();
            }
        }

        private void fillguestdetail()
        {
            // Only front-office guests (Flag 'F') match. If no row is found, the fields keep
            // whatever they held before.
            DataSet ds = global.GetDataset("select * from POS_Guest where ID=@ID and Flag='F'", "tbl", Prm("@ID", txtGuestID.Text));
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                txtguestname.Text = row["GuestName"].ToString();
                txtPhone.Text = row["Phone"].ToString();
                txtEmail.Text = row["Email"].ToString();
                txtAddressLine1.Text = row["Address_Line1"].ToString();
                txtAddressLine2.Text = row["Address_Line2"].ToString();
                // A company of empty or 0 means none, so the company pick is left as it was.
                if (row["Company"].ToString() != "" && row["Company"].ToString() != "0")
                    cbocompanyName.SelectedValue = row["Company"];
            }
        }

        /// <summary>Picks a reservation not yet checked in (GR_No '') and loads it for editing.</summary>
        private void btnreshelp_Click(object sender, EventArgs e)
        {
            string resno = global.objmain.Help_MultiColumn("select " + Convert.ToChar(1) + "  from FO_Reservation b,POS_Guest c  where    b.GuestID=c.ID and c.Flag='F' and b.GR_No=''",
                new ArrayList { "b.Res_No", "b.DT", "c.GuestName" }, new ArrayList { "Res. No.", "Date", "Guest Name" }, "Res. Number Help", 100, 300, new ArrayList { 120, 100, 350 });
            if (resno == "")
                return;
            // Clears the form before loading, so the grid holds only this reservation's lines and
            // a missing header row leaves a blank new form with edit false.
            btnnew_Click(this, new EventArgs());
            // The header is looked up for the current property only; the detail query below is not
            // filtered by property.
            DataSet ds = global.GetDataset("select * from FO_Reservation where Res_No=@resno and Property_ID=@pid", "tbl", Prm("@resno", resno), Prm("@pid", global.objmain.Get_PropertyId()));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                edit = true;
                txtResNo.Text = resno;
                resdt = Convert.ToDateTime(dr["DT"]);
                txtGuestID.Text = dr["GuestID"].ToString();
                fillguestdetail();
                if (dr["Company"].ToString() != "")
                    cbocompanyName.SelectedValue = dr["Company"];
                dtparrdate.Value = Convert.ToDateTime(dr["Arrival_Date"]);
                dtpdepdate.Value = Convert.ToDateTime(dr["Departure_Date"]);
                dtparrtime.Value = Convert.ToDateTime(dr["Arrival_Time"]);
                dtpdeptime.Value = Convert.ToDateTime(dr["Departure_Time"]);
                // Maps the stored status letter to the list position: O to 0, T to 1, C to 2.
                cboStatus.SelectedIndex = "OTC".IndexOf(dr["Status"].ToString());
                txtDiscper.Text = dr["LD_Disc"].ToString();
                txtRemark.Text = dr["Remark"].ToString();
                DataSet dsd = global.GetDataset("select a.Room_Type,b.Room_Type as Name,a.Meal_Plan,a.Adult,a.Tot_Rooms,a.Tariff from FO_Reservation_Detail a,FO_Room_Type_Mst b where a.Room_Type=b.ID and a.Res_No=@resno", "tbl", Prm("@resno", resno));
                foreach (DataRow dd in dsd.Tables[0].Rows)
                    grdroom.Rows.Add(new string[] { dd["Room_Type"].ToString(), dd["Name"].ToString(), dd["Meal_Plan"].ToString(), dd["Adult"].ToString(), dd["Tot_Rooms"].ToString(), Convert.ToDouble(dd["Tariff"]).ToString("0.00") });
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                double disc, adv = 0;
                if (txtguestname.Text.Trim() == "")
                {
                    MessageBox.Show("Guest Name Can't be Blank", "Guest Name");
                    txtguestname.Focus();
                    return;
                }
                // Compares dates only, so the stay must cover at least one night; a same-day
                // departure is rejected.
                if (dtpdepdate.Value.Date <= dtparrdate.Value.Date)
                {
                    MessageBox.Show("Departure Date must be after Arrival Date", "Departure Date");
                    dtpdepdate.Focus();
                    return;
                }
                if (grdroom.Rows.Count == 0)
                {
                    MessageBox.Show("Add at least one Room Type", "Room Type");
                    cboroomtype.Focus();
                    return;
                }
                // A blank discount is taken as 0, and a blank advance leaves adv at 0, so no
                // receipt is written.
                if (!double.TryParse(txtDiscper.Text == "" ? "0" : txtDiscper.Text, out disc) || (txtAdvance.Text != "" && !double.TryParse(txtAdvance.Text, out adv)))
                {
                    MessageBox.Show("Enter Discount and Advance as Numbers", "Advance");
                    txtAdvance.Focus();
                    return;
                }
                if (adv > 0 && cbosettlement.SelectedIndex < 0)
                {
                    MessageBox.Show("Select Pay Mode for the Advance", "Advance");
                    cbosettlement.Focus();
                    return;
                }
                // An edited reservation keeps its number. A new one takes the current counter,
                // which is moved on only after the header insert succeeds.
                string resno = edit ? txtResNo.Text : global.ExecuteScalar("Select Res_No from FO_Config");
                string recno = global.ExecuteScalar("Select Rec_No from FO_Config");
                // A receipt number is needed only when an advance will be written.
                if (string.IsNullOrEmpty(resno) || (adv > 0 && string.IsNullOrEmpty(recno)))
                {
                    MessageBox.Show("Set Reservation and Receipt Number in Config", "Config");
                    return;
                }
                // The header stores NULL when no company is picked, while a newly added guest gets
                // 0 for no company.
                object company = cbocompanyName.SelectedIndex < 0 ? (object)DBNull.Value : cbocompanyName.SelectedValue;

                // A guest not picked from the list is added as a new front-office guest.
                if (txtGuestID.Text == "")
                {
                    SqlCommand cmd = new SqlCommand("Insert into POS_Guest(PropertyID,GuestName,Address_Line1,Address_Line2,Phone,Email,Company,G_date,Flag,Status) values(@pid,@name,@add1,@add2,@phone,@email,@comp,@dt,'F','A');select SCOPE_IDENTITY()", global.conn);
                    cmd.Parameters.AddRange(new[] { Prm("@pid", global.objmain.Get_PropertyId()), Prm("@name", txtguestname.Text.Trim()), Prm("@add1", txtAddressLine1.Text), Prm("@add2", txtAddressLine2.Text), Prm("@phone", txtPhone.Text), Prm("@email", txtEmail.Text), Prm("@comp", cbocompanyName.SelectedIndex < 0 ? 0 : cbocompanyName.SelectedValue), Prm("@dt", global.AppDate.Date) });
                    // SCOPE_IDENTITY returns the new identity as a decimal, so it is converted to
                    // an integer before it becomes the guest ID used in the header.
                    txtGuestID.Text = Convert.ToInt32(cmd.ExecuteScalar()).ToString();
                }
                else
                {
                    // An existing guest gets name, address, phone and email refreshed; the guest's
                    // company is left unchanged.
                    global.ExecuteNonQuery("update POS_Guest set GuestName=@name,Address_Line1=@add1,Address_Line2=@add2,Phone=@phone,Email=@email where ID=@id",
                        Prm("@name", txtguestname.Text.Trim()), Prm("@add1", txtAddressLine1.Text), Prm("@add2", txtAddressLine2.Text), Prm("@phone", txtPhone.Text), Prm("@email", txtEmail.Text), Prm("@id", txtGuestID.Text));
                }

                // Arrival and departure times combine the date picker's date with the time
                // picker's time of day, e.g. 12/05 with 14:30 gives 12/05 14:30. Status is the
                // letter at the list position, e.g. index 1 gives "T".
                SqlParameter[] head = { Prm("@resno", resno), Prm("@dt", edit ? resdt : global.AppDate.Date), Prm("@pid", global.objmain.Get_PropertyId()), Prm("@guest", txtGuestID.Text), Prm("@comp", company),
                    Prm("@arrdate", dtparrdate.Value.Date), Prm("@arrtime", dtparrdate.Value.Date + dtparrtime.Value.TimeOfDay), Prm("@depdate", dtpdepdate.Value.Date), Prm("@deptime", dtpdepdate.Value.Date + dtpdeptime.Value.TimeOfDay),
                    Prm("@status", "OTC".Substring(cboStatus.SelectedIndex, 1)), Prm("@remark", txtRemark.Text), Prm("@disc", disc) };
                if (edit)
                {
                    global.ExecuteNonQuery("update FO_Reservation set DT=@dt,GuestID=@guest,Company=@comp,Arrival_Date=@arrdate,Arrival_Time=@arrtime,Departure_Date=@depdate,Departure_Time=@deptime,Status=@status,Remark=@remark,LD_Disc=@disc where Res_No=@resno and Property_ID=@pid", head);
                    // On edit, all old detail lines are deleted and rebuilt from the grid, so
                    // lines removed from the grid disappear from the database.
                    global.ExecuteNonQuery("delete from FO_Reservation_Detail where Res_No=@resno", Prm("@resno", resno));
                }
                else
                {
                    // A new reservation starts with GR_No '', which keeps it in the reservation
                    // help list until check-in.
                    global.ExecuteNonQuery("insert into FO_Reservation(Res_No,DT,Property_ID,GuestID,Company,Arrival_Date,Arrival_Time,Departure_Date,Departure_Time,Status,Remark,LD_Disc,GR_No) values(@resno,@dt,@pid,@guest,@comp,@arrdate,@arrtime,@depdate,@deptime,@status,@remark,@disc,'')", head);
                    // GenNextNumber derives the next counter value from the number just used.
                    global.ExecuteNonQuery("update FO_Config set Res_No=@next", Prm("@next", global.GenNextNumber(resno)));
                }
                // Each detail line carries the header's DT: frmStart joins them on Res_No and DT.
                foreach (DataGridViewRow row in grdroom.Rows)
                {
                    global.ExecuteNonQuery("insert into FO_Reservation_Detail(Res_No,DT,Room_Type,Tot_Rooms,Adult,Tariff,Meal_Plan) values(@resno,@dt,@type,@rooms,@adult,@tariff,@plan)",
                        Prm("@resno", resno), Prm("@dt", edit ? resdt : global.AppDate.Date), Prm("@type", Convert.ToInt32(row.Cells[0].Value)), Prm("@rooms", Convert.ToInt32(row.Cells[4].Value)),
                        Prm("@adult", Convert.ToInt32(row.Cells[3].Value)), Prm("@tariff", Convert.ToDouble(row.Cells[5].Value)), Prm("@plan", row.Cells[2].Value.ToString()));
                }
                // The advance is a receipt against the reservation; check-in later gives it the
                // registration number.
                if (adv > 0)
                {
                    // The receipt always takes today's AppDate, even when an older reservation is
                    // being edited.
                    global.ExecuteNonQuery("insert into FO_REC_TRN(Ref_No,DT,GR_No,Res_No,Pay_Mode,Amount,Remark,UID,Status) values(@recno,@dt,'',@resno,@mode,@amt,@remark,@uid,'A')",
                        Prm("@recno", recno), Prm("@dt", global.AppDate.Date), Prm("@resno", resno), Prm("@mode", Convert.ToInt32(cbosettlement.SelectedValue)), Prm("@amt", adv), Prm("@remark", "Advance " + resno), Prm("@uid", global.objmain.GetUID()));
                    // The receipt counter moves on only when a receipt has been written.
                    global.ExecuteNonQuery("update FO_Config set Rec_No=@next", Prm("@next", global.GenNextNumber(recno)));
                }
                // Resets to a blank new reservation, which also reads the next number now in
                // FO_Config.
                btnnew_Click(this, new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
