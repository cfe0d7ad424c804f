/*
 * Saves a front-office guest check-in, then prints it, stores the guest's photo and ID images, and
 * can send a WhatsApp template message. The OK handler first turns combo selections into ids and
 * applies a series of required-field rules. Each rule after the fixed ones is switched on by a
 * form-level flag, and the first rule that fails shows a message and returns before anything is
 * written. The handler then builds a room table from the grid and passes it to the "Checkin"
 * stored procedure together with guest, stay and visitor details; the registration number the
 * procedure returns is used to look up the guest id. That guest id names the saved image files,
 * the registration number drives PrintCheckin, and FO_config settings decide whether
 * sendWhatsAppMessage posts a message and logs the reply. The form field roomNo is set during the
 * save and read when the message is built, and every query shares global.conn.
 */
using System;
using System.Collections.Generic;
using System.Net;

using System.Text;


using System.IO;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Data;
using System.Data.SqlClient;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;


using System.Windows.Forms;
using Restaurant.Model;
using Newtonsoft.Json;

namespace FrontOffice
{
    public partial class frmcheckin : Form
    {
        /// <summary>
        /// Asks whether to print. On yes, it fills a DataTable with one row per check-in detail row
        /// of the given registration and a second table with the company heading for the first
        /// subreport, then hands the report to the main form's viewer. Nothing is returned. Any
        /// exception, from a query, a conversion or the report engine, is shown in a message box
        /// and the method ends normally, so the caller carries on.
        /// </summary>
        private void PrintCheckin(string regno)
        {
            try
            {
                // If the user answers No, no query runs, no report is built and the method simply
                // ends.
                DialogResult result = MessageBox.Show("Do You Want To Print", "Print", MessageBoxButtons.YesNo);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    // The row loop below fills each of these columns. Arrival date, arrival time
                    // and expected departure are DateTime columns, so Convert.ToDateTime throws on
                    // a database null in any of them, and that exception ends up in the catch at
                    // the bottom.
                    System.Data.DataTable dtprint = new DataTable("checkinform");
                    dtprint.Columns.Add("regno", typeof(string));
                    dtprint.Columns.Add("arrivaldate", typeof(System.DateTime));
                    dtprint.Columns.Add("arrivaltime", typeof(System.DateTime));
                    dtprint.Columns.Add("roomno", typeof(string));
                    dtprint.Columns.Add("guestname", typeof(string));
                    dtprint.Columns.Add("visitpurpose", typeof(string));
                    dtprint.Columns.Add("remark", typeof(string));
                    dtprint.Columns.Add("company", typeof(string));
                    dtprint.Columns.Add("address", typeof(string));
                    dtprint.Columns.Add("city", typeof(string));
                    dtprint.Columns.Add("nationality", typeof(string));
                    dtprint.Columns.Add("expdate", typeof(System.DateTime));
                    dtprint.Columns.Add("pax", typeof(int));
                    dtprint.Columns.Add("Header", typeof(string));
                    dtprint.Columns.Add("Footer", typeof(string));
                    string hd = "";
                    string ft = "";
                    int format = 1;
                    // Every FO_Config row is visited, so when there are several rows the last one
                    // supplies the header and footer; with no rows both stay empty. The blank
                    // check keeps Convert.ToInt32 from failing on an empty or null format value,
                    // because DBNull.ToString() gives "".
                    System.Data.DataSet head = global.GetDataset("Select * from FO_Config", "hd");
                    foreach (System.Data.DataRow hr in head.Tables[0].Rows)
                    {
                        hd = hr["Checkinprint_Header"].ToString();
                        ft = hr["Checkinprint_Footer"].ToString();
                        if (hr["checkinprint_Format"].ToString() != "")
                            format = Convert.ToInt32(hr["checkinprint_Format"]);
                    }

                    // Joins check-in header (a), detail (b) and guest (c) on GR_No and DT, keeping
                    // guests flagged 'F' and check-ins with status 'I'. The result has one row per
                    // detail row, so a registration with two rooms prints two rows. The ?? ""
                    // keeps the parameter from holding null, which ADO.NET treats as a parameter
                    // that was not supplied.
                    SqlDataAdapter daEditRTN = new SqlDataAdapter("select a.GR_No,a.Arrival_Date,a.Arrival_Time,b.Room_No,c.GuestName,b.guestid,a.VISIT_PURPOSE,A.REMARK,B.COMPID,C.ADDRESS_Line1,C.CITY,C.NATIONALITY,A.EXP_DEP,b.adult from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where b.guestID=c.ID and c.flag='F' and a.GR_No=b.GR_No and a.DT=b.DT and  a.Status='I' and b.gr_No=@regno", global.conn);
                    daEditRTN.SelectCommand.Parameters.AddWithValue("@regno", regno ?? "");
                    System.Data.DataSet dsEditRTN = new System.Data.DataSet();
                    daEditRTN.Fill(dsEditRTN, "tbl");
                    foreach (System.Data.DataRow nNr in dsEditRTN.Tables[0].Rows)
                    {
                        System.Data.DataRow dr = dtprint.NewRow();
                        dr["Header"] = hd;
                        dr["Footer"] = ft;
                        dr["regno"] = nNr["GR_No"].ToString();
                        dr["arrivaldate"] = Convert.ToDateTime(nNr["Arrival_Date"]);
                        dr["arrivaltime"] = Convert.ToDateTime(nNr["Arrival_Time"]);
                        dr["roomno"] = nNr["Room_No"].ToString();
                        dr["guestname"] = nNr["GuestName"].ToString();
                        dr["visitpurpose"] = nNr["VISIT_PURPOSE"].ToString();
                        dr["remark"] = nNr["Remark"].ToString();
                        // Company, city and nationality are stored as ids. A non-empty id is
                        // turned into a display name by findcompname, findcity or findnationality,
                        // and a blank id leaves the column DBNull in the printed row.
                        if (nNr["COMPID"].ToString() != "")
                            dr["company"] = findcompname(nNr["COMPID"].ToString());
                        dr["address"] = nNr["Address_Line1"].ToString();
                        if (nNr["city"].ToString() != "")
                            dr["city"] = findcity(nNr["city"].ToString());

                        if (nNr["Nationality"].ToString() != "")
                            dr["nationality"] = findnationality(nNr["Nationality"].ToString());

                        dr["expdate"] = Convert.ToDateTime(nNr["EXP_DEP"]);
                        // Pax is filled from the adult count alone; the detail row's children are
                        // not added to it.
                        dr["pax"] = Convert.ToInt32(nNr["adult"]);

                        dr["Footer"] = ft;
                        
                        dtprint.Rows.Add(dr);
                    }
                    ReportDocument rDoc = new ReportDocument();
                    // The typed report class supplies the layout, and SetDataSource binds the
                    // check-in rows to the main report.
                    rDoc = new FrontOffice.Report.Report.FO_CHECKIN_FORM();
                    rDoc.SetDataSource(dtprint);

                    // This table feeds Subreports[0], the heading block. Phone, web, email and
                    // mobile are declared but never filled below, so in each row they stay DBNull.
                    System.Data.DataTable dt = new System.Data.DataTable("hd");
                    dt.Columns.Add("compname", typeof(string));
                    dt.Columns.Add("add1", typeof(string));
                    dt.Columns.Add("add2", typeof(string));
                    dt.Columns.Add("add3", typeof(string));
                    dt.Columns.Add("phone", typeof(string));
                    dt.Columns.Add("web", typeof(string));
                    dt.Columns.Add("email", typeof(string));
                    dt.Columns.Add("mobile", typeof(string));
                    dt.Columns.Add("logo", typeof(byte[]));
                    // Each POS_COMP row becomes one heading row. If the table is empty, the
                    // subreport is bound to an empty table.
                    SqlDataAdapter da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                    System.Data.DataSet ds = new System.Data.DataSet();
                    da.Fill(ds);
                    foreach (System.Data.DataRow drow in ds.Tables[0].Rows)
                    {
                        System.Data.DataRow dr = dt.NewRow();
                        dr["compname"] = drow["comp_name"].ToString();
                        dr["add1"] = drow["add1"].ToString();
                        dr["add2"] = drow["add2"].ToString();
                        dr["add3"] = drow["add3"].ToString();
                        // The logo query runs once per company row. Each heading row gets
                        // Report_logo from the last POS_config row, or DBNull when that table has
                        // no rows.
                        System.Data.DataSet dslogo = global.GetDataset("Select Report_logo from POS_config", "tbl");

                        foreach (System.Data.DataRow dto in dslogo.Tables[0].Rows)
                        {
                            dr["logo"] = dto["Report_logo"];
                        }
                        dt.Rows.Add(dr);
                    }
                    // Index 0 requires the report to contain at least one subreport; if it has
                    // none, the index error is caught below and shown as a message.
                    rDoc.Subreports[0].SetDataSource(dt);

                    // Showing and printing are left to the main form's report viewer. This method
                    // does not print directly.
                    global.objmain.showReportViewer(rDoc);
                }
            }
            catch (Exception ex)
            {
                // Errors are shown but not rethrown, so btnok_Click's image and message steps
                // after the PrintCheckin call are not affected by print failures.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Runs in two guarded phases. Validation reads and checks the form, and any exception
        /// there ends the handler. The save phase calls the stored procedure, stores images,
        /// prints, optionally sends WhatsApp, then clears the form.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            // These locals carry the converted selections into the save phase. Zero or "" means
            // nothing was chosen, and that is the value the procedure receives for a blank combo.
            string advsettlement = "";

            int refname = 0;
            int city = 0;
            int state = 0;
            int country = 0;
            int nationality = 0;
            string sex = "";
            string idtype = "";
            string cmpname = "";
            try
            {
                // Only the combo text is tested before SelectedValue is read. For city, a null
                // SelectedValue converts to 0 through Convert.ToInt32(object). State, country and
                // nationality call ToString first, so a null value there throws, and the catch
                // reports it.
                if (cbocity.Text != "")
                    city = Convert.ToInt32(cbocity.SelectedValue);
                if (cboState.Text != "")
                    state = Convert.ToInt32(cboState.SelectedValue.ToString());
                if (cbocountry.Text != "")
                    country = Convert.ToInt32(cbocountry.SelectedValue.ToString());
                if (cboNationality.Text != "")
                    nationality = Convert.ToInt32(cboNationality.SelectedValue.ToString());
                // Only the first character of the sex text is kept; for example "Male" becomes
                // "M", which is later sent as @sex.
                if (cbosex.Text != "")
                    sex = cbosex.Text.Substring(0, 1);
                if (cboIdtype.Text != "")
                    idtype = cboIdtype.Text;
                // The company id is kept as the string form of SelectedValue. It is not converted
                // to a number here.
                if (cbocompanyName.Text != "")
                    cmpname = cbocompanyName.SelectedValue.ToString();

                // Ref By is required unconditionally because its first letter becomes @checkintype
                // in the save phase. Substring(0, 1) there relies on this check having passed.
                if (cborefby.Text == "")
                {
                    MessageBox.Show("Ref By Mandatory", "Ref By");
                    cborefby.Focus();
                    return;
                }
                // An empty registration number is reported as a configuration problem, and focus
                // is not moved because the user is not asked to type it.
                if (txtRegNo.Text == "")
                {
                    MessageBox.Show("Set Guest Registration Number in Config", "Registration No");
                    return;
                }
                if (txtguestname.Text == "")
                {
                    MessageBox.Show("Guest Name Can't be Blank", "Guest Name");
                    txtguestname.Focus();
                    return;
                }

                // When the typed text matches no list entry, SelectedIndex stays -1. This check
                // and the city check below reject such text, so only list values reach the
                // procedure as ids.
                if (cbocompanyName.Text != "")
                {
                    if (cbocompanyName.SelectedIndex == -1)
                    {
                        MessageBox.Show("You must select a Valid Company", "Company");
                        cbocompanyName.Focus();
                        return;
                    }
                }
                if (cbocity.Text != "")
                {
                    if (cbocity.SelectedIndex == -1)
                    {
                        MessageBox.Show("You must select a Valid City", "Error");
                        cbocity.Focus();
                        return;
                    }
                }

                // An advance of "" or "0" needs no settlement mode. Any other text needs one,
                // including "0.00" or "500", because the test compares text and does not compare
                // amounts.
                if (txtAdvance.Text != "" && txtAdvance.Text != "0")
                {
                    if (cboSettlement.Text == "")
                    {
                        MessageBox.Show("Advance Settlement Mode Can't be Blank");
                        cboSettlement.Focus();
                        return;
                    }

                }




                // From here on, each rule fires only when its form-level mandatory flag is true.
                // The rules run in this order, and only the first one that fails shows a message
                // and takes focus.
                if (txtAddressLine1.Text.Trim() == "")
                {
                    if (addressmandatory == true)
                    {
                        MessageBox.Show("Enter Address", "Address Mandatory");
                        txtAddressLine1.Focus();
                        return;
                    }
                }



                // These checks trim the text, so whitespace alone counts as empty. The earlier id
                // conversions test the untrimmed text instead.
                if (cbocity.Text.Trim() == "")
                {

                    if (citymandatory == true)
                    {
                        MessageBox.Show("Enter City", "City Mandatory");
                        cbocity.Focus();
                        return;
                    }
                }

                if (cboState.Text.Trim() == "")
                {

                    if (statemandatory == true)
                    {
                        MessageBox.Show("Enter State", "State Mandatory");
                        cboState.Focus();
                        return;
                    }
                }

                if (cbocountry.Text.Trim() == "")
                {

                    if (countrymandatory == true)
                    {
                        MessageBox.Show("Enter Country", "Country Mandatory");
                        cbocountry.Focus();
                        return;
                    }
                }

                if (cboNationality.Text.Trim() == "")
                {

                    if (nationalitymandatory == true)
                    {
                        MessageBox.Show("Enter Nationality", "Nationality Mandatory");
                        cboNationality.Focus();
                        return;
                    }
                }

                if (cbosex.Text.Trim() == "")
                {

                    if (sexmandatory == true)
                    {
                        MessageBox.Show("Enter Sex", "Sex Mandatory");
                        cbosex.Focus();
                        return;
                    }
                }

                // Phone, email, visit purpose and ID number follow the same pattern: a blank
                // trimmed value is rejected only when the matching flag is set.
                if (txtPhone.Text.Trim() == "")
                {

                    if (phonemandatory == true)
                    {
                        MessageBox.Show("Enter Phone", "Phone Mandatory");
                        txtPhone.Focus();
                        return;
                    }
                }


                if (txtEmail.Text.Trim() == "")
                {

                    if (emailmandatory == true)
                    {
                        MessageBox.Show("Enter Email", "Email Mandatory");
                        txtEmail.Focus();
                        return;
                    }
                }


                if (cboVisitPurpose.Text.Trim() == "")
                {

                    if (visitpurposemandatory == true)
                    {
                        MessageBox.Show("Enter Visit Purpose", "Visit Purpose Mandatory");
                        cboVisitPurpose.Focus();
                        return;
                    }
                }

                if (txtIDNo.Text.Trim() == "")
                {

                    if (idmandatory == true)
                    {
                        MessageBox.Show("Enter ID", "ID No Mandatory");
                        txtIDNo.Focus();
                        return;
                    }
                }

                // The code treats the bare mask separators "  /  /" as an empty date. A partly
                // typed date does not equal that string, so it passes as entered.
                if (mskdob.Text == "  /  /")
                {

                    if (dobmandatory == true)
                    {
                        MessageBox.Show("Enter DOB", "DOB Mandatory");
                        mskdob.Focus();
                        return;
                    }
                }

                // The reference name id is read after the mandatory checks. A non-blank entry with
                // no selected value throws on ToString and is reported by the catch.
                if (cborefname.Text != "")
                {
                    refname = Convert.ToInt32(cborefname.SelectedValue.ToString());
                }


                // The marriage date uses the same empty-mask test as the birth date, and its flag
                // is checked the same way.
                if (mskdom.Text == "  /  /")
                {

                    if (dommandatory == true)
                    {
                        MessageBox.Show("Enter Marriage Anniversary", "DOM Mandatory");
                        mskdom.Focus();
                        return;
                    }
                }

                // The settlement mode value is kept as a string for @advsett. When the combo is
                // blank, "" is sent.
                if (cboSettlement.Text != "")
                {
                    advsettlement = cboSettlement.SelectedValue.ToString();
                }

            }
            catch (Exception ex)
            {
                // A validation exception returns before the button is disabled, so the button
                // state stays unchanged and the procedure is never called.
                MessageBox.Show(ex.Message.ToString(), "Error");
                return;
            }
            // Control reaches the save block only when the validation block above neither
            // caught an exception nor returned. Each failed rule that does return stops the save.
            string flag = "";



            try
            {
                // roomNo is a form field. Resetting it here lets the loop below set it to the
                // first non-blank room in the grid, and sendWhatsAppMessage later reads that
                // value.
                roomNo = "";
                int folio = 0;
                // With no folio chosen, 0 is passed as @folio.
                if (cboFolio.Text != "")
                    folio = Convert.ToInt32(cboFolio.SelectedValue);

                // The button is disabled while the save runs and is enabled again when it ends,
                // whether the check-in succeeds or an exception leaves this block early.
                btnok.Enabled = false;
                // dtadroom is a form-level table. Clearing it keeps rows from an earlier attempt
                // from being sent again, and it is refilled below from the grid.
                dtadroom.Rows.Clear();
                System.Data.DataRow dr;
                // Grid rows whose room cell is blank are skipped. Columns 0 to 5 are read as room,
                // meal plan, adults, children, tariff and tax structure.
                for (int i = 0; i <= grdrooms.Rows.Count - 1; i++)
                {
                    if (grdrooms.Rows[i].Cells[0].FormattedValue.ToString() != "")
                    {
                        dr = dtadroom.NewRow();

                        if (roomNo == "")
                            roomNo = grdrooms.Rows[i].Cells[0].FormattedValue.ToString();

                        dr["Room_No"] = grdrooms.Rows[i].Cells[0].FormattedValue.ToString();
                        dr["mealplan"] = grdrooms.Rows[i].Cells[1].FormattedValue.ToString();
                        // The adult cell must hold an integer. A blank or non-numeric value throws
                        // before the procedure runs, so nothing is saved and the outer catch
                        // re-enables the button.
                        dr["adult"] = Convert.ToInt32(grdrooms.Rows[i].Cells[2].FormattedValue.ToString());
                        // A blank child cell is written back into the grid as "0", so the user
                        // sees 0 afterwards and the conversion below gets 0.
                        if (grdrooms.Rows[i].Cells[3].FormattedValue.ToString() == "")
                            grdrooms.Rows[i].Cells[3].Value = "0";
                        dr["child"] = Convert.ToInt32(grdrooms.Rows[i].Cells[3].FormattedValue.ToString());
                        dr["tariff"] = grdrooms.Rows[i].Cells[4].FormattedValue.ToString();
                        // The tax structure shown by name in column 5 is stored as the id returned
                        // by findtaxid.
                        dr["taxstru"] = findtaxid(grdrooms.Rows[i].Cells[5].FormattedValue.ToString());

                        dtadroom.Rows.Add(dr);
                    }
                }

                // The defaults are written back into the text boxes, so @advamt and @fddisc
                // receive "0" instead of an empty string.
                if (txtAdvance.Text == "")
                    txtAdvance.Text = "0";
                if (txtDiscper.Text == "")
                    txtDiscper.Text = "0";



                // The procedure runs on the shared global.conn. ExecuteReader throws
                // InvalidOperationException if that connection is not open.
                SqlCommand cmd = new SqlCommand("Checkin", global.conn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@regno", SqlDbType.NVarChar).Value = txtRegNo.Text;
                // @checkintype is the first letter of the Ref By text. The mandatory check above
                // guarantees there is at least one character.
                cmd.Parameters.Add("@checkintype", SqlDbType.NVarChar).Value = cborefby.Text.Substring(0, 1);
                cmd.Parameters.Add("@agent", SqlDbType.NVarChar).Value = refname;
                cmd.Parameters.Add("@refno", SqlDbType.NVarChar).Value = txtRefNo.Text;
                cmd.Parameters.Add("@remark", SqlDbType.NVarChar).Value = txtAboutCheckin.Text;
                // These DateTime parameters get formatted strings that SqlClient converts when
                // sending. Date parameters carry midnight. Time parameters carry the picker's own
                // date plus hours and minutes, with seconds dropped.
                cmd.Parameters.Add("@arrdate", SqlDbType.DateTime).Value = dtparrdate.Value.ToString("yyyy/MM/dd");
                cmd.Parameters.Add("@arrtime", SqlDbType.DateTime).Value = dtparrtime.Value.ToString("yyyy/MM/dd HH:mm");
                cmd.Parameters.Add("@expdepdate", SqlDbType.DateTime).Value = dtpdepdate.Value.ToString("yyyy/MM/dd");
                cmd.Parameters.Add("@expdeptime", SqlDbType.DateTime).Value = dtpdeptime.Value.ToString("yyyy/MM/dd HH:mm");
                cmd.Parameters.Add("@fddisc", SqlDbType.NVarChar).Value = txtDiscper.Text;
                // @advamt is typed Float but holds the advance text. Text that is not a number
                // fails when the command executes, and the outer catch reports it.
                cmd.Parameters.Add("@advamt", SqlDbType.Float).Value = txtAdvance.Text;
                cmd.Parameters.Add("@advsett", SqlDbType.NVarChar).Value = advsettlement; ;
                cmd.Parameters.Add("@advremark", SqlDbType.NVarChar).Value = "Checkin Advance";
                cmd.Parameters.Add("@visitpurpose", SqlDbType.NVarChar).Value = cboVisitPurpose.Text;
                cmd.Parameters.Add("@edit", SqlDbType.NVarChar).Value = "n";
                cmd.Parameters.Add("@ratetype", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                // @dt is the application business date from global.AppDate, not the clock date,
                // formatted the same way as the arrival date.
                cmd.Parameters.Add("@dt", SqlDbType.DateTime).Value = global.AppDate.ToString("yyyy/MM/dd");

                cmd.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.Get_PropertyId();
                cmd.Parameters.Add("@resno", SqlDbType.NVarChar).Value = txtReservationNo.Text;

                cmd.Parameters.Add("@idtype", SqlDbType.NVarChar).Value = idtype;
                cmd.Parameters.Add("@idno", SqlDbType.NVarChar).Value = txtIDNo.Text;

                // Passing a DataTable through AddWithValue creates table-valued parameters. The
                // rooms come from dtadroom above, while global.dtadpaxes is a shared table that
                // this method neither fills nor clears.
                cmd.Parameters.AddWithValue("@tmproom", dtadroom);
                cmd.Parameters.AddWithValue("@tmppaxpaxinfo", global.dtadpaxes);
                cmd.Parameters.AddWithValue("@guesttitle", cboTitle.Text);
                cmd.Parameters.AddWithValue("@guestName", txtguestname.Text);
                cmd.Parameters.AddWithValue("@addline1", txtAddressLine1.Text);
                cmd.Parameters.AddWithValue("@addline2", txtAddressLine2.Text);
                // With a company chosen, its id is sent as a string; otherwise the integer 0 is
                // sent, and SQL Server converts either to the procedure's declared type.
                if (cbocompanyName.Text != "")
                {
                    cmd.Parameters.AddWithValue("@compid", cbocompanyName.SelectedValue.ToString());
                }
                else
                {
                    cmd.Parameters.AddWithValue("@compid", 0);

                }
                cmd.Parameters.AddWithValue("@gstno", txtgstno.Text);
                cmd.Parameters.AddWithValue("@city", city);
                cmd.Parameters.AddWithValue("@state", state);
                cmd.Parameters.AddWithValue("@country", country);
                cmd.Parameters.AddWithValue("@nationality", nationality);
                cmd.Parameters.AddWithValue("@phone", txtPhone.Text);
                cmd.Parameters.AddWithValue("@email", txtEmail.Text);
                // An empty masked date is sent as an empty string. A typed date is sent exactly as
                // the mask text shows it.
                if (mskdob.Text == "  /  /")
                {
                    cmd.Parameters.AddWithValue("@dob", "");
                }
                else
                {
                    cmd.Parameters.AddWithValue("@dob", mskdob.Text);
                }

                if (mskdom.Text == "  /  /")
                {
                    cmd.Parameters.AddWithValue("@dom", "");
                }
                else
                {
                    cmd.Parameters.AddWithValue("@dom", mskdom.Text);
                }
                cmd.Parameters.AddWithValue("@age", txtage.Text);
                cmd.Parameters.AddWithValue("@sex", sex);

                // Foreign-visitor fields come from the shared global.CFORM object rather than from
                // this form's controls, so whatever that object holds at save time is sent.
                cmd.Parameters.AddWithValue("@cnationality", global.CFORM.nationality);
                cmd.Parameters.AddWithValue("@arrivedfrom", global.CFORM.arrivedfrom);
                cmd.Parameters.AddWithValue("@preceedingto", global.CFORM.preceedingto);
                cmd.Parameters.AddWithValue("@stayduration", global.CFORM.stayduration);
                cmd.Parameters.AddWithValue("@passportno", global.CFORM.passportno);
                cmd.Parameters.AddWithValue("@pissueplace", global.CFORM.passport_issueplace);
                cmd.Parameters.AddWithValue("@pissuedate", global.CFORM.p_issue_Date);
                cmd.Parameters.AddWithValue("@pexpirydate", global.CFORM.p_expiry_Date);
                cmd.Parameters.AddWithValue("@visatype", global.CFORM.visa_type);
                cmd.Parameters.AddWithValue("@visaregno", global.CFORM.visa_reg_no);
                cmd.Parameters.AddWithValue("@visaissueplace", global.CFORM.v_issue_place);
                cmd.Parameters.AddWithValue("@visaissdate", global.CFORM.v_issue_Date);
                cmd.Parameters.AddWithValue("@visaexpdate", global.CFORM.v_expiry_Date);
                cmd.Parameters.AddWithValue("@existing", existing);
                cmd.Parameters.AddWithValue("@oldguestid", txtGuestID.Text);
                cmd.Parameters.AddWithValue("@folio", folio);


                string regno = "";
                string gid = "";
                // The first column of the first result row is taken as the saved registration
                // number. If no row comes back, regno stays empty, the guest lookup below finds
                // nothing, and gid stays empty too.
                SqlDataReader dr1 = cmd.ExecuteReader();
                if (dr1.Read())
                {
                    regno = dr1[0].ToString();
                }
                // The reader is disposed before the next query because the same connection is
                // reused, and a second command cannot run on it while a reader is still open.
                dr1.Dispose();
                cmd.Dispose();
                // break keeps only the first GuestID of the registration's detail rows. That
                // guest's id names both image files.
                SqlDataAdapter daGuest = new SqlDataAdapter("select GuestID from FO_Checkin_Detail where GR_No=@regno", global.conn);
                daGuest.SelectCommand.Parameters.AddWithValue("@regno", regno);
                System.Data.DataSet ds = new System.Data.DataSet();
                daGuest.Fill(ds, "tbl");
                foreach (System.Data.DataRow dbr in ds.Tables[0].Rows)
                {
                    gid = dbr[0].ToString();
                    break;
                }

                //save image
                try
                {
                    // Images are written under ServerPath()/Photo as <gid>.png for the photo and
                    // <gid>ID.png for the ID document. The folder is created when missing, and an
                    // existing file is deleted before the new one is saved.
                    if (picPhoto.Image != null)
                    {
                        if (!Directory.Exists(global.objmain.ServerPath() + "/Photo"))
                        {

                            Directory.CreateDirectory(global.objmain.ServerPath() + "/Photo");
                        }
                        if (File.Exists(global.objmain.ServerPath() + "/Photo" + "/" + gid + ".png"))
                        {
                            File.Delete(global.objmain.ServerPath() + "/Photo" + "/" + gid + ".png");

                        }

                        picPhoto.Image.Save((global.objmain.ServerPath() + "/Photo" + "/" + gid + ".png"), System.Drawing.Imaging.ImageFormat.Png);
                    }
                    //save doc pic
                    if (picid.Image != null)
                    {
                        if (!Directory.Exists(global.objmain.ServerPath() + "/Photo"))
                        {

                            Directory.CreateDirectory(global.objmain.ServerPath() + "/Photo");
                        }
                        if (File.Exists(global.objmain.ServerPath() + "/Photo" + "/" + gid + "ID.png"))
                        {
                            File.Delete(global.objmain.ServerPath() + "/Photo" + "/" + gid + "ID.png");

                        }

                        picid.Image.Save((global.objmain.ServerPath() + "/Photo" + "/" + gid + "ID.png"), System.Drawing.Imaging.ImageFormat.Png);
                    }

                    // PrintCheckin sits inside this inner try, so a failure saving an image skips
                    // printing. Exceptions here are discarded, so the check-in still goes on to
                    // messaging and the form clear.
                    PrintCheckin(regno);
                }
                catch (Exception)
                {

                }

                /*code for send message*/
                bool otp_auth = false;
                bool otp_Operation = false;
                string hotelphone = "";
                // FO_config is read again. For each setting the last row wins, and a blank
                // Otp_Auth leaves the flag false.
                System.Data.DataSet fdr = global.GetDataset("select * from FO_config", "tbl");
                foreach (System.Data.DataRow ff in fdr.Tables[0].Rows)
                {
                    if (ff["Otp_Auth"].ToString() != "")
                        otp_auth = Convert.ToBoolean(ff["Otp_Auth"]);

                    if (ff["Otp_Operation"].ToString() != "")
                    {
                        // Otp_Operation is stored encrypted. After decryption the text is split on
                        // '#' and the first field is parsed as an integer, where any nonzero value
                        // means true; for example a first field of 1 gives true and 0 gives false.
                        string s = global.objmain.Decrypt_Password(ff["Otp_Operation"].ToString());
                        string[] ss = s.Split('#');
                        otp_Operation = Convert.ToBoolean(Convert.ToInt32(ss[0]));
                    }

                    hotelphone = ff["FO_Mobile"].ToString();
                }

                // A message is sent only when a phone number was entered and both flags are true.
                // The fixed prefix "91" is put in front of the typed number, so a ten-digit entry
                // becomes twelve digits.
                if (txtPhone.Text != "")
                {
                    if (otp_auth == true)
                    {
                        if (otp_Operation == true)
                        {

                            sendWhatsAppMessage("91" + txtPhone.Text, hotelphone);

                        }
                    }
                }

                // On success the button is re-enabled and btnClear resets the form for the next
                // guest. The catch below re-enables the button without clearing, so the entered
                // data stays on screen.
                btnok.Enabled = true;
                btnClear_Click(this, new EventArgs());
            }
            catch (Exception ex)
            {
                btnok.Enabled = true;
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Adds RemoteCertificateValidate to the process-wide ServicePointManager callback, so it
        /// applies to every HTTPS request in the application domain. Because it uses +=, each call
        /// subscribes the handler once more.
        /// </summary>
        public static void SetCertificatePolicy()
        {
            ServicePointManager.ServerCertificateValidationCallback
                    += RemoteCertificateValidate;
        }

        /// <summary>
        /// Remote SSL Certificate Validation Logic
        /// </summary>
        private static bool RemoteCertificateValidate(
           object sender, X509Certificate cert, X509Chain chain, SslPolicyErrors error)
        {
            // A server certificate is accepted only when SslPolicyErrors reports no problem at
            // all. A name mismatch, a chain error or a missing certificate each cause rejection.
            return error == SslPolicyErrors.None;

        }

        /// <summary>
        /// Posts a WhatsApp Cloud API template message through graph.facebook.com, reads the status
        /// of the returned message and writes it to POS_WHATSAPPSMS_LOG. The two branches use
        /// different accounts and templates. Any failure, whether network, HTTP error, JSON or
        /// database, is swallowed by the empty catch, so the check-in flow is never interrupted.
        /// </summary>
        private void sendWhatsAppMessage(string phone, string hotelphone)
        {
            try
            {
                // Client id 6 selects the first account and the "checkin" template, which has two
                // body values; every other id takes the else branch with four.
                if (global.objmain.getClientID() == 6)
                {
                    string wbaversion = "v20.0";
                    string wbaphoneno_id = "YOUR_WHATSAPP_PHONE_NUMBER_ID_1";
                    string wbatoken = "YOUR_WHATSAPP_ACCESS_TOKEN_1";
                    string url = "https://graph.facebook.com/" + wbaversion + "/" + wbaphoneno_id + "/messages";
                    WebRequest request = WebRequest.Create(url);
                    request.Method = "POST";
                    request.ContentType = "application/json";
                    request.Headers["Authorization"] = "Bearer " + wbatoken;
                    SetCertificatePolicy();
                    // Expect100Continue and TLS 1.2 are set on the process-wide
                    // ServicePointManager before the request stream is opened, so they also affect
                    // other HTTPS calls made later.
                    ServicePointManager.Expect100Continue = true;
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    Encoding encoding = Encoding.ASCII;


                    // Newtonsoft serializes these objects using their member names, giving
                    // messaging_product, to, type and template with name, language.code and
                    // components. Each component carries a type and a list of text parameters.
                    whatsappmsg chat1 = new whatsappmsg();


                    chat1.messaging_product = "whatsapp";
                    chat1.to = phone;

                    chat1.type = "template";

                    Template chat2 = new Template();
                    chat2.name = "checkin";
                    List<Component> components = new List<Component>();
                    List<Parameter> parameters = new List<Parameter>();
                    // Body parameters are positional, so their order matters: the first fills the
                    // template's first placeholder with the title and guest name, and the second
                    // fills the next one with roomNo.
                    Parameter param1 = new Parameter();
                    param1.type = "text";
                    // Title and name are joined with a space, so a blank title leaves a leading
                    // space in the text.
                    param1.text = cboTitle.Text + " " + txtguestname.Text;
                    parameters.Add(param1);
                    Parameter param2 = new Parameter();
                    param2.type = "text";
                    param2.text = roomNo;
                    parameters.Add(param2);

                    Component component2 = new Component();
                    component2.type = "body";
                    component2.parameters = parameters;
                    components.Add(component2);


                    chat2.components = components;

                    Language language = new Language();
                    language.code = "en";

                    chat2.language = language;

                    chat1.template = chat2;

                    string json = Newtonsoft.Json.JsonConvert.SerializeObject(chat1);

                    // ContentLength is the UTF-8 byte count rather than the string length, so
                    // guest names with non-ASCII characters are still sent with the correct
                    // length.
                    byte[] yuo = System.Text.Encoding.UTF8.GetBytes(json);
                    request.ContentType = "application/json";
                    request.ContentLength = yuo.Length;
                    Stream dataStream = request.GetRequestStream();
                    request.Headers.Add("Accept-Encoding", "gzip, deflate, br");
                    dataStream.Write(yuo, 0, yuo.Length);
                    // GetResponse throws a WebException on an HTTP error status, and the empty
                    // catch then ends the method without writing a log row.
                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                    StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.ASCII);
                    string responseData = sr.ReadToEnd();
                    response.Close();
                    sr.Close();
                    // Only the status of the last entry in messages is kept, and it stays "" when
                    // the list is empty. A null messages list throws inside the foreach and skips
                    // the log insert.
                    Restaurant.Model.response response1 = JsonConvert.DeserializeObject<Restaurant.Model.response>(responseData);
                    List<Restaurant.Model.Message> messages = response1.messages;
                    string status = "";
                    foreach (Restaurant.Model.Message message in messages)
                    {
                        status = message.message_status;
                    }
                    // The log row uses flag 'W' and process 'P'. MSG is "Checkin" plus the
                    // business date, DT is the current clock time, and NUM is the number with its
                    // prefix.
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                    cmd.CommandText = "Insert into POS_WHATSAPPSMS_LOG(Flag,MSG,DT,Process,RESPONSE,NUM) values('W',@msg,@dt,'P',@status,@num)";
                    cmd.Parameters.AddWithValue("@msg", "Checkin " + global.AppDate.ToString());
                    cmd.Parameters.AddWithValue("@dt", System.DateTime.Now.ToString("yyyy/MM/dd HH:mm"));
                    cmd.Parameters.AddWithValue("@status", status ?? "");
                    cmd.Parameters.AddWithValue("@num", phone ?? "");
                    cmd.Connection = global.conn;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // Same request flow as above but with the "check_in" template. Its body order
                    // is guest title and name, room, the company name from getCompName, and the
                    // hotel phone read from FO_Mobile.
                    string wbaversion = "v20.0";
                    string wbaphoneno_id = "YOUR_WHATSAPP_PHONE_NUMBER_ID_2";
                    string wbatoken = "YOUR_WHATSAPP_ACCESS_TOKEN_2";
                    string url = "https://graph.facebook.com/" + wbaversion + "/" + wbaphoneno_id + "/messages";
                    WebRequest request = WebRequest.Create(url);
                    request.Method = "POST";
                    request.ContentType = "application/json";
                    request.Headers["Authorization"] = "Bearer " + wbatoken;
                    SetCertificatePolicy();
                    ServicePointManager.Expect100Continue = true;
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    Encoding encoding = Encoding.ASCII;


                    whatsappmsg chat1 = new whatsappmsg();


                    chat1.messaging_product = "whatsapp";
                    chat1.to = phone;

                    chat1.type = "template";

                    Template chat2 = new Template();
                    chat2.name = "check_in";
                    List<Component> components = new List<Component>();
                    List<Parameter> parameters = new List<Parameter>();
                    Parameter param1 = new Parameter();
                    param1.type = "text";
                    param1.text = cboTitle.Text + " " + txtguestname.Text;
                    parameters.Add(param1);

                    // param4 is added second despite its name, so the room number fills the second
                    // placeholder. The company name and hotel phone fill the third and fourth.
                    Parameter param4 = new Parameter();
                    param4.type = "text";
                    param4.text = roomNo;
                    parameters.Add(param4);

                    Parameter param2 = new Parameter();
                    param2.type = "text";
                    param2.text = global.objmain.getCompName();
                    parameters.Add(param2);
                    Parameter param3 = new Parameter();
                    param3.type = "text";
                    param3.text = hotelphone;
                    parameters.Add(param3);

                    Component component2 = new Component();
                    component2.type = "body";
                    component2.parameters = parameters;
                    components.Add(component2);


                    chat2.components = components;

                    Language language = new Language();
                    language.code = "en";

                    chat2.language = language;

                    chat1.template = chat2;

                    string json = Newtonsoft.Json.JsonConvert.SerializeObject(chat1);

                    byte[] yuo = System.Text.Encoding.UTF8.GetBytes(json);
                    request.ContentType = "application/json";
                    request.ContentLength = yuo.Length;
                    Stream dataStream = request.GetRequestStream();
                    request.Headers.Add("Accept-Encoding", "gzip, deflate, br");
                    dataStream.Write(yuo, 0, yuo.Length);
                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                    StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.ASCII);
                    string responseData = sr.ReadToEnd();
                    response.Close();
                    sr.Close();
                    // The response handling and log insert match the first branch, so the log does
                    // not show which template was sent.
                    Restaurant.Model.response response1 = JsonConvert.DeserializeObject<Restaurant.Model.response>(responseData);
                    List<Restaurant.Model.Message> messages = response1.messages;
                    string status = "";
                    foreach (Restaurant.Model.Message message in messages)
                    {
                        status = message.message_status;
                    }
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                    cmd.CommandText = "Insert into POS_WHATSAPPSMS_LOG(Flag,MSG,DT,Process,RESPONSE,NUM) values('W',@msg,@dt,'P',@status,@num)";
                    cmd.Parameters.AddWithValue("@msg", "Checkin " + global.AppDate.ToString());
                    cmd.Parameters.AddWithValue("@dt", System.DateTime.Now.ToString("yyyy/MM/dd HH:mm"));
                    cmd.Parameters.AddWithValue("@status", status ?? "");
                    cmd.Parameters.AddWithValue("@num", phone ?? "");
                    cmd.Connection = global.conn;
                    cmd.ExecuteNonQuery();


                }

            }
            catch
            {

            }
        }
    }
}
