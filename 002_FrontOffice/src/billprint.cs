/*
 * Builds printable bills for one guest registration number and one bill number, in seven layouts.
 * The data comes from guest, stay, charge, tax, receipt and company tables in SQL Server, read
 * through the shared connection global.conn. Each PrintBillFormatN method fills one header row
 * from global.dtbillPrintGeneral, a line-item table, a company heading table and, in most layouts,
 * a receipts table and a tax summary. It binds them to the matching Crystal Reports class and its
 * numbered subreports, exports DOC/fobill.PDF under the startup folder and opens a modal viewer
 * through global.objmain. The lookup helpers go through GetDatasetParam and return an empty string
 * when no row matches.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;

using CrystalDecisions;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;


namespace FrontOffice
{
    /// <summary>
    /// Holds no state of its own; every method works through global.conn and the table factories on
    /// global. The ExecuteReader calls in the print methods need global.conn to be open already,
    /// and each reader is disposed before the next query starts on that same connection.
    /// </summary>
    class billprint
    {
        /// <summary>
        /// Runs a parameterized query on global.conn and returns a new DataSet holding one table
        /// under the given name. Callers read Tables[0], which Fill creates from the result schema
        /// even when the query returns no rows, so their loops simply run zero times.
        /// </summary>
        DataSet GetDatasetParam(string query, string table, params SqlParameter[] parameters)
        {
            DataSet ds = new DataSet();
            SqlCommand cmd = new SqlCommand(query, global.conn);
            foreach (SqlParameter p in parameters)
            {
                // A parameter whose Value is still null is bound as an empty string, so the
                // command sends a value for every placeholder in the query text.
                if (p.Value == null)
                    p.Value = "";
                cmd.Parameters.Add(p);
            }
            // SqlDataAdapter.Fill opens the connection itself when it is closed and closes it
            // again afterwards, so this helper works whether or not global.conn is already open.
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds, table);
            cmd.Dispose();
            return ds;
        }

        /// <summary>
        /// Prints layout 2, a ledger-style bill. It writes one debit row per charge, followed by
        /// one debit row for each tax on that charge, and then one credit row per receipt of the
        /// registration. The header row carries the guest and stay details, the subtotal, the
        /// advance and the balance. The show argument is passed in but the method opens the viewer
        /// in every successful run.
        /// </summary>
        public async void PrintBillFormat2(string regno, string BillNo,bool show)
        {
            try
            {
 
                // Counts the active tax codes first, so the name table below can be sized before
                // any row is read into it.
                int taxcount = 0;
                SqlCommand cmd1 = new SqlCommand();
                cmd1.CommandText = "Select count(*) from POS_TAXCODE where status='A'";
                cmd1.Connection = global.conn;
                SqlDataReader dr = cmd1.ExecuteReader();
                if (dr.Read())
                {
                    taxcount = Convert.ToInt32(dr[0].ToString());

                }
                dr.Dispose();
                cmd1.Dispose();
                // m_strTax gets one row per active tax: column 0 holds the name, 3 the IS_Manual
                // flag and 4 the ID, while columns 1 and 2 are left null in this layout.
                string[,] m_strTax = new string[taxcount, 5];
                cmd1.CommandText = "Select Taxname,IS_Manual,ID from POS_TAXCODE where status='A' order by prnord ";
                cmd1.Connection = global.conn;
                int i = 0;
                // Rows come back in prnord order, so index i follows the configured print order;
                // the number of rows read must match the earlier count or the array index fails
                // and control jumps to the catch block.
                dr = cmd1.ExecuteReader();
                while (dr.Read())
                {
                    m_strTax[i, 0] = dr[0].ToString();
                    
                    m_strTax[i, 3] = dr[1].ToString();
                    m_strTax[i, 4] = dr[2].ToString();
                    i = i + 1;
                }
                dr.Dispose();
                cmd1.Dispose();


                DataSet dsbill = new DataSet();

                //get bill header,footer and other details
                //get bill Header,footer,bill format
                string Header = ""; string Footer = "";
                int billformat = 0;


                SqlCommand cmd = new SqlCommand();
                // Only the first FO_Config row is read; when the table is empty Header and Footer
                // stay empty and billformat stays 0.
                cmd.CommandText = "Select * from FO_Config ";
                cmd.Connection = global.conn;

                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    Header = dr["Bill_Header"].ToString();
                    Footer = dr["Bill_Footer"].ToString();
                    // Convert.ToInt32 throws on a DBNull bill_Format, which ends the whole print
                    // in the catch block before any report is built.
                    billformat = Convert.ToInt32(dr["bill_Format"]);

                }
                dr.Dispose();
                cmd.Dispose();



                // dpgen is the single header row of the report; it is filled step by step and only
                // added to dtbillprintgeneral once every total is known.
                DataTable dtbillprintgeneral = global.dtbillPrintGeneral();
                DataRow dpgen = dtbillprintgeneral.NewRow();


                dpgen["Header"] = Header;
                dpgen["Footer"] = Footer;



                string guestname = ""; string guestaddress = "";
                string mealplan = "";
                string adult = "";
                // Discount is never changed in this layout, so further down the bill amount always
                // equals the subtotal.
                double Discount = 0, subtotal = 0, taxes = 0, advance = 0, balance = 0, billamount = 0;
                string phone = "";
                // Joins the check-in detail rows of this registration to their guest records,
                // keeping only detail rows with SN=1 and guests flagged 'F'; each returned row
                // contributes one room number.
                DataSet ds = GetDatasetParam("select a.GuestID,b.GuestName,a.Meal_Plan,a.GR_No,a.Room_No,b.Address_Line1,b.Address_Line2,a.Adult,b.Phone,a.CompID,b.Nationality,b.Title from FO_Checkin_Detail a,POS_Guest b where a.GuestID=b.ID and a.GR_No=@regno and b.flag='F' and a.SN=1 ", "tbl", new SqlParameter("@regno", regno));
                if (ds != null)
                {
                    string roomnos = "";
                    foreach (DataRow drg in ds.Tables[0].Rows)
                    {
                        // Name and address come from the first returned row only, while later rows
                        // overwrite meal plan, adults, phone, company and nationality, so the last
                        // row wins for those fields.
                        if (guestname == "")
                        {
                            guestname = drg["Title"].ToString() + " " + drg["GuestName"].ToString();
                            guestaddress = drg["Address_Line1"].ToString() + "\n" + drg["Address_Line2"].ToString();
                        }

                        // A comma follows every room number, so rooms 101 and 102 build "101,102,"
                        // here, and the trailing comma is cut below.
                        roomnos = roomnos + drg["Room_No"].ToString() + ",";
                        mealplan = drg["Meal_Plan"].ToString();
                        adult = drg["Adult"].ToString();
                        phone = drg["Phone"].ToString();

                        string strgstno = "";
                        // findcompany returns both the company name and, through strgstno, its
                        // GSTIN; both come back empty when the row has no CompID.
                        dpgen["CompName"] = findcompany(drg["CompID"].ToString(), out strgstno);
                        dpgen["GSTIN"] = strgstno;

                        // The nationality name is only looked up when the guest row holds a
                        // nationality ID; otherwise the Nationality column keeps the table's
                        // default.
                        if (drg["Nationality"].ToString() != "")
                            dpgen["Nationality"] = findnationality(drg["Nationality"].ToString());
                    }
                    // Each accompanying guest is appended with " / ", so a first guest "Mr A" with
                    // one companion "B" prints as "Mr A / B".
                    DataSet dspax = GetDatasetParam("Select GuestName from FO_Checkin_Pax_Detail where GR_No=@regno", "tbl", new SqlParameter("@regno", regno));
                    foreach (DataRow drpax in dspax.Tables[0].Rows)
                    {
                        guestname = guestname + " / " + drpax[0].ToString();
                    }
                    dpgen["GuestName"] = guestname;
                    dpgen["GuestAddress"] = guestaddress;
                    dpgen["mealplan"] = mealplan;
                    // Drops the last comma, turning "101,102," into "101,102"; the guard matters
                    // because on an empty string Substring would be asked for length -1 and throw.
                    if (roomnos != "")
                        dpgen["roomno"] = roomnos.Substring(0, roomnos.Length - 1);
                }
                dpgen["regno"] = regno;
                dpgen["Adult"] = adult;
                dpgen["Phone"] = phone;



                // When this bill number does not exist for the registration the loop does not run
                // and billno and billdate stay unset in the header.
                DataSet dsbills = GetDatasetParam("select Bill_No,DT from FO_Bill_Mst where Reg_No=@regno and Bill_No=@billno", "tbl", new SqlParameter("@regno", regno), new SqlParameter("@billno", BillNo));
                foreach (DataRow drbb in dsbills.Tables[0].Rows)
                {
                    dpgen["billno"] = drbb["Bill_No"].ToString();
                    dpgen["billdate"] = Convert.ToDateTime(drbb["DT"]).ToString("dd/MM/yyyy");
                }

                // Arrival date and time are formatted separately from FO_Checkin; the departure
                // fields are only set when their columns are non-empty, because Convert.ToDateTime
                // throws on DBNull.
                DataSet dsc = GetDatasetParam("Select * from FO_Checkin where GR_No=@regno", "tbl", new SqlParameter("@regno", regno));
                foreach (DataRow drc in dsc.Tables[0].Rows)
                {
                    dpgen["ArrivalDate"] = Convert.ToDateTime(drc["Arrival_Date"]).ToString("dd/MM/yyyy");
                    dpgen["ArrivalTime"] = Convert.ToDateTime(drc["Arrival_Time"]).ToString("hh:mm tt");

                    if (drc["Dep_date"].ToString() != "")
                        dpgen["Depdate"] = Convert.ToDateTime(drc["Dep_date"]).ToString("dd/MM/yyyy");

                    if (drc["Dep_Time"].ToString() != "")
                        dpgen["DepTime"] = Convert.ToDateTime(drc["Dep_Time"]).ToString("hh:mm tt");
                    dpgen["uid"] = drc["CO_UID"].ToString();
                }

                // i restarts at 1 and numbers the printed rows in the order they are added,
                // charges and their tax rows alike.
                DataTable dtbillprint = global.dtbillPrint2();
                i = 1;
                // Charges of this bill are joined to their transaction heads, rows with status 'C'
                // are left out, and the order is by date and then by the head's ord, so each day's
                // lines follow the head master order.
                dsbill = GetDatasetParam("select * from FO_BILL_TRN a,fo_Transaction_Head_Mst b where a.TRN_Type=b.Code and REG_No=@regno and a.status<>'C' and Bill_No=@billno order by dt,b.ord", "tbl", new SqlParameter("@regno", regno), new SqlParameter("@billno", BillNo));
                foreach (DataRow drbill in dsbill.Tables[0].Rows)
                {
                    // A charge with an empty Amount is left off the bill entirely and does not
                    // advance i.
                    if (drbill["Amount"].ToString() != "")
                    {
                        DataRow dpr = dtbillprint.NewRow();

                        dpr["DT"] = Convert.ToDateTime(drbill["dt"]);
                        // The head name is followed by the room number in brackets, for example
                        // "Laundry(101)".
                        dpr["Head"] = drbill["Name"].ToString()+"("+drbill["Room_No"].ToString()+")";
                        dpr["sac"] = drbill["HSN"].ToString();

                        // debit carries the stored charge amount as text, and credit is "0" for
                        // every charge and tax row.
                        dpr["debit"] = drbill["Amount"].ToString();

                        dpr["refno"] = drbill["TRN_refNo"].ToString();
                        dpr["credit"] = "0";

                        dpr["credit"] = "0";

                        dpr["sn"] = i;
                        // subtotal collects each charge here and each tax amount in the inner
                        // loop, so it is tax-inclusive by the time totals are computed.
                        subtotal = subtotal + Convert.ToDouble(drbill["Amount"]);

                        dtbillprint.Rows.Add(dpr);
                        i = i + 1;

                        // Taxes are matched to the charge by its reference number and by the same
                        // calendar day, with the date written into the SQL text as yyyy/MM/dd.
                        DataSet dstax = GetDatasetParam("select * from FO_TRN_TAX a,POS_TAXCODE b where a.TaxCode=b.ID and TRN_RefNo=@refno and DT='" + Convert.ToDateTime(drbill["dt"].ToString()).ToString("yyyy/MM/dd") + "'", "tbl", new SqlParameter("@refno", drbill["TRN_RefNo"].ToString()));
                        foreach (DataRow drt in dstax.Tables[0].Rows)
                        {
                            // Each tax becomes its own debit row right under its charge, with the
                            // charge's date and the tax name as its head, but no refno or sac.
                            dpr = dtbillprint.NewRow();
                            dpr["DT"] = Convert.ToDateTime(drbill["dt"]);
                            dpr["Head"] = drt["TaxName"].ToString();
                            dpr["debit"] = drt["TaxAmt"].ToString();
                            subtotal = subtotal + Convert.ToDouble(drt["TaxAmt"]);
                            dpr["credit"] = "0";
                            dpr["credit"] = "0";

                            

                            dpr["sn"] = i;
                            dtbillprint.Rows.Add(dpr);
                            i = i + 1;

                        }
                        
                    }

                }
                // Receipts are read for the whole registration with no bill-number filter, leaving
                // out rows with status 'C'.
                DataSet dssett = GetDatasetParam("Select Amount,DT,Ref_No,SETT_DESC from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.PAY_MODE=b.ID  and a.Status<>'C' and GR_No=@regno ", "tax", new SqlParameter("@regno", regno));
                foreach (DataRow drsett in dssett.Tables[0].Rows)
                {
                    // Each receipt is printed as a credit row with a zero debit, the settlement
                    // description as its head and the receipt's reference number.
                    DataRow dpr = dtbillprint.NewRow();

                    dpr["DT"] = Convert.ToDateTime(drsett["dt"]);
                    dpr["Head"] = drsett["SETT_DESC"].ToString();
                    dpr["debit"] = 0;
                    dpr["credit"] = drsett["Amount"].ToString();
                    dpr["refno"] = drsett["ref_No"].ToString();
                    
                    dpr["sn"] = i;
                    // Payments are added to advance only, so each receipt is counted once.
                    dtbillprint.Rows.Add(dpr);
                    advance = advance + Convert.ToDouble(drsett["Amount"]);

                }


                // Worked example: one charge of 1000 with taxes of 90 and 90 gives a subtotal and
                // bill amount of 1180; receipts of 500 make advance 500 and balance 680.
                billamount = subtotal - Discount;
                balance = billamount - advance;
                dpgen["BillAmount"] = billamount.ToString("0.00");
                dpgen["subtotal"] = subtotal.ToString("0.00");

                dpgen["Advance"] = advance.ToString("0.00");
                dpgen["Balance"] = balance.ToString("0.00");
                dpgen["Discount"] = Discount.ToString("0.00");
                // The header row is added only now, after every total has been written into it.
                dtbillprintgeneral.Rows.Add(dpgen);


                // dth is the company heading table for the heading subreport; the names used below
                // differ only in case from these column names, which DataRow lookup accepts
                // because it falls back to a case-insensitive match.
                DataTable dth = new DataTable("hd");
                dth.Columns.Add("compname", typeof(System.String));
                dth.Columns.Add("add1", typeof(System.String));
                dth.Columns.Add("add2", typeof(System.String));
                dth.Columns.Add("add3", typeof(System.String));
                dth.Columns.Add("phone", typeof(System.String));
                dth.Columns.Add("web", typeof(System.String));
                dth.Columns.Add("email", typeof(System.String));
                dth.Columns.Add("mobile", typeof(System.String));
                dth.Columns.Add("logo", typeof(System.Byte[]));
                // One dth row is built for each POS_COMP row read here.
                SqlDataAdapter da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3,Phone,Email,Website from POS_COMP ", global.conn);
                DataSet ds1 = new DataSet();
                da.Fill(ds1);
                foreach (DataRow drh in ds1.Tables[0].Rows)
                {
                    DataRow dp = dth.NewRow();
                    dp["compname"] = drh["comp_name"].ToString();
                    dp["add1"] = drh["add1"].ToString();
                    dp["add2"] = drh["add2"].ToString();
                    dp["add3"] = drh["add3"].ToString();
                    // Labels are added here, so an empty phone, email or website still prints as
                    // "Phone: ", "Email: " or "Website: ".
                    dp["Phone"] = "Phone: " + drh["Phone"].ToString();
                    dp["Email"] = "Email: " + drh["Email"].ToString();
                    dp["Web"] = "Website: " + drh["Website"].ToString();

                    // The logo is read again for every company row, and when POS_config has
                    // several rows the last Report_logo is the one kept.
                    DataSet dslogo = global.GetDataset("Select Report_logo from POS_config", "tbl");
                    foreach (DataRow drlogo in dslogo.Tables[0].Rows)
                    {
                        dp["logo"] = drlogo["Report_logo"];
                    }
                    dth.Rows.Add(dp);

                }
                CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                
                    // The layout-specific report class replaces the blank ReportDocument; its main
                    // data source is the table holding the single header row.
                    cryRpt = new FrontOffice.Report.FO_BILL_PRINT_FORMAT2();
               

                cryRpt.SetDataSource(dtbillprintgeneral);

                string a =cryRpt.Subreports[1].Name;
                // Subreport positions are fixed by the report layout: in this layout 1 takes the
                // company heading and 0 the ledger rows, and other layouts use different
                // positions.
                cryRpt.Subreports[1].SetDataSource(dth);
                cryRpt.Subreports[0].SetDataSource(dtbillprint);
                // The DOC folder is created on demand beside the executable before the export
                // writes into it.
                if (!Directory.Exists(System.Windows.Forms.Application.StartupPath + "/DOC"))
                    Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + "/DOC");

                // Any earlier fobill.PDF is removed first; every layout writes this same path, so
                // only the most recently printed bill stays on disk.
                if (File.Exists(System.Windows.Forms.Application.StartupPath + "/DOC/fobill.PDF"))
                    File.Delete(System.Windows.Forms.Application.StartupPath + "/DOC/fobill.PDF");

                    cryRpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, System.Windows.Forms.Application.StartupPath + "/DOC/fobill.PDF");
                    // The PDF is written before the viewer opens, so the file exists even if the
                    // user closes the viewer at once.
                    global.objmain.showReportViewerModal(cryRpt);
 

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Returns the Factor text from POS_TAXSTRUTRN for one tax code ID, the last row if several
        /// match, or an empty string if none do; layouts 3 to 5 print it directly as a rate column.
        /// </summary>
        string findcgstpercentage(string taxid)
        {
            string strdoccode = "";
            DataSet ds = GetDatasetParam("select Factor from POS_TAXSTRUTRN where TaxCodeID=@taxid", "tbl", new SqlParameter("@taxid", taxid));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                strdoccode = dr[0].ToString();
            }
            return strdoccode;
        }
        /// <summary>
        /// Numeric form of findcgstpercentage: an empty or unreadable factor gives 0, because
        /// double.TryParse sets its out value to 0 when parsing fails.
        /// </summary>
        private double findtaxfactor(string taxid)
        {
            double factor;
            double.TryParse(findcgstpercentage(taxid), out factor);
            return factor;
        }
        /// <summary>
        /// Returns the name of one tax code by its ID, or an empty string when the ID matches no
        /// POS_TAXCODE row.
        /// </summary>
        string findtaxname(string taxid)
        {
            string strdoccode = "";
            DataSet ds = GetDatasetParam("select TaxName from POS_TAXCODE where ID=@taxid", "tbl", new SqlParameter("@taxid", taxid));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                strdoccode = dr[0].ToString();
            }
            return strdoccode;
        }

        /// <summary>
        /// Prints layout 3. Each charge becomes a single wide row with its cgst, sgst and igst
        /// rates and amounts, plus a row total. Per-line percentage discounts are summed into the
        /// header, receipts go to their own subreport, and the bill amount is rounded to whole
        /// units.
        /// </summary>
        public async void PrintBillFormat3(string regno, string BillNo, bool show)
        {
            try
            {

                // The active tax count and name table are read exactly as in layout 2, before any
                // bill data is loaded.
                int taxcount = 0;
                SqlCommand cmd1 = new SqlCommand();
                cmd1.CommandText = "Select count(*) from POS_TAXCODE where status='A'";
                cmd1.Connection = global.conn;
                SqlDataReader dr = cmd1.ExecuteReader();
                if (dr.Read())
                {
                    taxcount = Convert.ToInt32(dr[0].ToString());

                }
                dr.Dispose();
                cmd1.Dispose();
                string[,] m_strTax = new string[taxcount, 5];
                cmd1.CommandText = "Select Taxname,IS_Manual,ID from POS_TAXCODE where status='A' order by prnord ";
                cmd1.Connection = global.conn;
                int i = 0;
                dr = cmd1.ExecuteReader();
                while (dr.Read())
                {
                    m_strTax[i, 0] = dr[0].ToString();

                    m_strTax[i, 3] = dr[1].ToString();
                    m_strTax[i, 4] = dr[2].ToString();
                    i = i + 1;
                }
                dr.Dispose();
                cmd1.Dispose();


                DataSet dsbill = new DataSet();

                //get bill header,footer and other details
                //get bill Header,footer,bill format
                string Header = ""; string Footer = "";
                int billformat = 0;


                SqlCommand cmd = new SqlCommand();
                // The bill header and footer come from the first FO_Config row; without one they
                // stay empty strings in the header row.
                cmd.CommandText = "Select * from FO_Config ";
                cmd.Connection = global.conn;

                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    Header = dr["Bill_Header"].ToString();
                    Footer = dr["Bill_Footer"].ToString();
                    billformat = Convert.ToInt32(dr["bill_Format"]);

                }
                dr.Dispose();
                cmd.Dispose();



                // dpgen again collects all header fields and is added to its table only after the
                // totals are set.
                DataTable dtbillprintgeneral = global.dtbillPrintGeneral();
                DataRow dpgen = dtbillprintgeneral.NewRow();


                dpgen["Header"] = Header;
                dpgen["Footer"] = Footer;



                string guestname = ""; string guestaddress = "";
                string mealplan = "";
                string adult = "";
                double Discount = 0, subtotal = 0, taxes = 0, advance = 0, balance = 0, billamount = 0;
                string phone = "";
                // Guest fields are gathered as in layout 2: the first row gives name and address,
                // the last row gives plan, adults, phone, company and nationality.
                DataSet ds = GetDatasetParam("select a.GuestID,b.GuestName,a.Meal_Plan,a.GR_No,a.Room_No,b.Address_Line1,b.Address_Line2,a.Adult,b.Phone,a.CompID,b.Nationality,b.Title from FO_Checkin_Detail a,POS_Guest b where a.GuestID=b.ID and a.GR_No=@regno and b.flag='F' and a.SN=1 ", "tbl", new SqlParameter("@regno", regno));
                if (ds != null)
                {
                    string roomnos = "";
                    foreach (DataRow drg in ds.Tables[0].Rows)
                    {
                        if (guestname == "")
                        {
                            guestname = drg["Title"].ToString() + " " + drg["GuestName"].ToString();
                            guestaddress = drg["Address_Line1"].ToString() + "\n" + drg["Address_Line2"].ToString();
                        }

                        roomnos = roomnos + drg["Room_No"].ToString() + ",";
                        mealplan = drg["Meal_Plan"].ToString();
                        adult = drg["Adult"].ToString();
                        phone = drg["Phone"].ToString();

                        string strgstno = "";
                        dpgen["CompName"] = findcompany(drg["CompID"].ToString(), out strgstno);
                        dpgen["GSTIN"] = strgstno;

                        if (drg["Nationality"].ToString() != "")
                            dpgen["Nationality"] = findnationality(drg["Nationality"].ToString());
                    }
                    // Companion names from FO_Checkin_Pax_Detail are appended to the guest name
                    // with " / " separators.
                    DataSet dspax = GetDatasetParam("Select GuestName from FO_Checkin_Pax_Detail where GR_No=@regno", "tbl", new SqlParameter("@regno", regno));
                    foreach (DataRow drpax in dspax.Tables[0].Rows)
                    {
                        guestname = guestname + " / " + drpax[0].ToString();
                    }
                    dpgen["GuestName"] = guestname;
                    dpgen["GuestAddress"] = guestaddress;
                    dpgen["mealplan"] = mealplan;
                    if (roomnos != "")
                        dpgen["roomno"] = roomnos.Substring(0, roomnos.Length - 1);
                }
                dpgen["regno"] = regno;
                dpgen["Adult"] = adult;
                dpgen["Phone"] = phone;



                // The bill number and bill date are copied from FO_Bill_Mst when the registration
                // and bill number match.
                DataSet dsbills = GetDatasetParam("select Bill_No,DT from FO_Bill_Mst where Reg_No=@regno and Bill_No=@billno", "tbl", new SqlParameter("@regno", regno), new SqlParameter("@billno", BillNo));
                foreach (DataRow drbb in dsbills.Tables[0].Rows)
                {
                    dpgen["billno"] = drbb["Bill_No"].ToString();
                    dpgen["billdate"] = Convert.ToDateTime(drbb["DT"]).ToString("dd/MM/yyyy");
                }

                // Stay dates and times from FO_Checkin fill the header, with departure fields set
                // only once they hold a value.
                DataSet dsc = GetDatasetParam("Select * from FO_Checkin where GR_No=@regno", "tbl", new SqlParameter("@regno", regno));
                foreach (DataRow drc in dsc.Tables[0].Rows)
                {
                    dpgen["ArrivalDate"] = Convert.ToDateTime(drc["Arrival_Date"]).ToString("dd/MM/yyyy");
                    dpgen["ArrivalTime"] = Convert.ToDateTime(drc["Arrival_Time"]).ToString("hh:mm tt");

                    if (drc["Dep_date"].ToString() != "")
                        dpgen["Depdate"] = Convert.ToDateTime(drc["Dep_date"]).ToString("dd/MM/yyyy");

                    if (drc["Dep_Time"].ToString() != "")
                        dpgen["DepTime"] = Convert.ToDateTime(drc["Dep_Time"]).ToString("hh:mm tt");
                    dpgen["uid"] = drc["CO_UID"].ToString();
                }

                // global.dtbillPrint3 supplies the wide line table with separate rate and amount
                // columns for each tax type and a total column.
                DataTable dtbillprint = global.dtbillPrint3();
                i = 1;
                dsbill = GetDatasetParam("select * from FO_BILL_TRN a,fo_Transaction_Head_Mst b where a.TRN_Type=b.Code and REG_No=@regno and a.STatus<>'C' and Bill_No=@billno order by dt,b.ord", "tbl", new SqlParameter("@regno", regno), new SqlParameter("@billno", BillNo));
                foreach (DataRow drbill in dsbill.Tables[0].Rows)
                {
                    if (drbill["Amount"].ToString() != "")
                    {
                        // dbltot is the row total shown on the bill: the gross charge plus every
                        // tax amount found for it.
                        double dbltot = 0;
                        DataRow dpr = dtbillprint.NewRow();

                        dpr["DT"] = Convert.ToDateTime(drbill["dt"]);
                        dpr["Head"] = drbill["Name"].ToString() + "(" + drbill["Room_No"].ToString() + ")";
                        dpr["sac"] = drbill["HSN"].ToString();

                        // Amount holds the gross charge here; the discount does not reduce the
                        // printed line in this layout, it is only summed into the header.
                        dpr["Amount"] = drbill["Amount"].ToString();

                        dpr["refno"] = drbill["TRN_refNo"].ToString();
                        

                        subtotal = subtotal + Convert.ToDouble(drbill["Amount"]);
                        dbltot = Convert.ToDouble(drbill["Amount"]);
                        Discount = Discount + Convert.ToDouble(drbill["Amount"]) * Convert.ToDouble(drbill["Disc"])/100;
                        i = i + 1;

                        // The taxes on this charge are found by reference number and by the
                        // charge's calendar day.
                        DataSet dstax = GetDatasetParam("select * from FO_TRN_TAX a,POS_TAXCODE b where a.TaxCode=b.ID and TRN_RefNo=@refno and DT='" + Convert.ToDateTime(drbill["dt"].ToString()).ToString("yyyy/MM/dd") + "'", "tbl", new SqlParameter("@refno", drbill["TRN_RefNo"].ToString()));
                        foreach (DataRow drt in dstax.Tables[0].Rows)
                        {
                            // TaxType "0" fills the cgst pair, "1" the sgst pair and any other
                            // value the igst pair; a second tax of the same type overwrites those
                            // columns while dbltot keeps adding every amount.
                            if (drt["TaxType"].ToString() == "0")
                            {
                                // The rate shown is the raw Factor text of the tax code's
                                // structure row, not a computed percentage.
                                dpr["cgst"] = findcgstpercentage(drt["ID"].ToString());
                                dpr["cgsttax"] = drt["TaxAmt"].ToString();
                                dbltot = dbltot + Convert.ToDouble(drt["TaxAmt"].ToString());
                            }
                            else if (drt["TaxType"].ToString() == "1")
                            {
                                dpr["sgst"] = findcgstpercentage(drt["ID"].ToString());
                                dpr["sgsttax"] = drt["TaxAmt"].ToString();
                                dbltot = dbltot + Convert.ToDouble(drt["TaxAmt"].ToString());
                            }
                            else
                            {
                                dpr["igst"] = findcgstpercentage(drt["ID"].ToString());
                                dpr["igsttax"] = drt["TaxAmt"].ToString();
                                dbltot = dbltot + Convert.ToDouble(drt["TaxAmt"].ToString());
                            }


                            // subtotal ends up holding the gross charges plus all their taxes.
                            subtotal = subtotal + Convert.ToDouble(drt["TaxAmt"]);

                        }
                        // Example: a charge of 1000 with cgst 90 and sgst 90 gives a row total of
                        // 1180.
                        dpr["total"] = dbltot;
                        dtbillprint.Rows.Add(dpr);
                    }
                }
                // Receipts for the whole registration are summed into advance; the same table also
                // feeds the receipts subreport below.
                DataSet dssett = GetDatasetParam("Select Amount,DT,Ref_No,SETT_DESC from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.PAY_MODE=b.ID  and a.Status<>'C' and GR_No=@regno ", "tax", new SqlParameter("@regno", regno));
                
                foreach (DataRow drsett in dssett.Tables[0].Rows)
                {
                    advance = advance + Convert.ToDouble(drsett["Amount"]);

                }


                // Rounds after the discount is taken: subtotal 1180.40 less Discount 100 gives
                // 1080.40, which becomes 1080. Math.Round uses banker's rounding, so 1080.5 gives
                // 1080 and 1081.5 gives 1082.
                billamount = Math.Round(subtotal - Discount,0);
                // balance is not rounded separately, so a fractional receipt amount carries
                // straight into it.
                balance = billamount - advance;
                dpgen["BillAmount"] = billamount.ToString("0.00");
                dpgen["subtotal"] = subtotal.ToString("0.00");

                dpgen["Advance"] = advance.ToString("0.00");
                dpgen["Balance"] = balance.ToString("0.00");
                dpgen["Discount"] = Discount.ToString("0.00");
                dtbillprintgeneral.Rows.Add(dpgen);


                DataTable dth = new DataTable("hd");
                dth.Columns.Add("compname", typeof(System.String));
                dth.Columns.Add("add1", typeof(System.String));
                dth.Columns.Add("add2", typeof(System.String));
                dth.Columns.Add("add3", typeof(System.String));
                dth.Columns.Add("phone", typeof(System.String));
                dth.Columns.Add("web", typeof(System.String));
                dth.Columns.Add("email", typeof(System.String));
                dth.Columns.Add("mobile", typeof(System.String));
                dth.Columns.Add("logo", typeof(System.Byte[]));
                SqlDataAdapter da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3,Phone,Email,Website from POS_COMP ", global.conn);
                DataSet ds1 = new DataSet();
                da.Fill(ds1);
                foreach (DataRow drh in ds1.Tables[0].Rows)
                {
                    DataRow dp = dth.NewRow();
                    dp["compname"] = drh["comp_name"].ToString();
                    dp["add1"] = drh["add1"].ToString();
                    dp["add2"] = drh["add2"].ToString();
                    dp["add3"] = drh["add3"].ToString();
                    dp["Phone"] = "Phone: " + drh["Phone"].ToString();
                    dp["Email"] = "Email: " + drh["Email"].ToString();
                    dp["Web"] = "Website: " + drh["Website"].ToString();

                    DataSet dslogo = global.GetDataset("Select Report_logo from POS_config", "tbl");
                    foreach (DataRow drlogo in dslogo.Tables[0].Rows)
                    {
                        dp["logo"] = drlogo["Report_logo"];
                    }
                    dth.Rows.Add(dp);

                }
                CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                cryRpt = new FrontOffice.Report.FO_BILL_PRINT_FORMAT3();


                cryRpt.SetDataSource(dtbillprintgeneral);

                string a = cryRpt.Subreports[1].Name;
                cryRpt.Subreports[1].SetDataSource(dth);
                // Subreport 2 receives the raw receipt rows with Amount, DT, Ref_No and SETT_DESC
                // as named in the query.
                cryRpt.Subreports[2].SetDataSource(dssett.Tables[0]);
                cryRpt.Subreports[0].SetDataSource(dtbillprint);
                if (!Directory.Exists(System.Windows.Forms.Application.StartupPath + "/DOC"))
                    Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + "/DOC");

                if (File.Exists(System.Windows.Forms.Application.StartupPath + "/DOC/fobill.PDF"))
                    File.Delete(System.Windows.Forms.Application.StartupPath + "/DOC/fobill.PDF");

              

                cryRpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, System.Windows.Forms.Application.StartupPath + "/DOC/fobill.PDF");
                global.objmain.showReportViewerModal(cryRpt);
                


            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Prints layout 4. It builds on layout 3, but printed line amounts are net of discount and
        /// the room category is shown. The bill number can take a prefix, a tax summary table feeds
        /// a further subreport, and only receipts tied to this bill count as advance.
        /// </summary>
        public async void PrintBillFormat4(string regno, string BillNo, bool show)
        {
            try
            {

                // The active tax table is built the same way as in the other layouts, before the
                // bill data is read.
                int taxcount = 0;
                SqlCommand cmd1 = new SqlCommand();
                cmd1.CommandText = "Select count(*) from POS_TAXCODE where status='A'";
                cmd1.Connection = global.conn;
                SqlDataReader dr = cmd1.ExecuteReader();
                if (dr.Read())
                {
                    taxcount = Convert.ToInt32(dr[0].ToString());

                }
                dr.Dispose();
                cmd1.Dispose();
                string[,] m_strTax = new string[taxcount, 5];
                cmd1.CommandText = "Select Taxname,IS_Manual,ID from POS_TAXCODE where status='A' order by prnord ";
                cmd1.Connection = global.conn;
                int i = 0;
                dr = cmd1.ExecuteReader();
                while (dr.Read())
                {
                    m_strTax[i, 0] = dr[0].ToString();

                    m_strTax[i, 3] = dr[1].ToString();
                    m_strTax[i, 4] = dr[2].ToString();
                    i = i + 1;
                }
                dr.Dispose();
                cmd1.Dispose();


                DataSet dsbill = new DataSet();

                //get bill header,footer and other details
                //get bill Header,footer,bill format
                string Header = ""; string Footer = "";
                int billformat = 0;


                SqlCommand cmd = new SqlCommand();
                // Header and footer text for the bill come from the first FO_Config row.
                cmd.CommandText = "Select * from FO_Config ";
                cmd.Connection = global.conn;

                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    Header = dr["Bill_Header"].ToString();
                    Footer = dr["Bill_Footer"].ToString();
                    billformat = Convert.ToInt32(dr["bill_Format"]);

                }
                dr.Dispose();
                cmd.Dispose();



                DataTable dtbillprintgeneral = global.dtbillPrintGeneral();
                DataRow dpgen = dtbillprintgeneral.NewRow();


                dpgen["Header"] = Header;
                dpgen["Footer"] = Footer;



                string guestname = ""; string guestaddress = "";
                string mealplan = "";
                string adult = "";
                double Discount = 0, subtotal = 0, taxes = 0, advance = 0, balance = 0, billamount = 0;
                // roomcategory, like plan and phone, ends up with the value from the last detail
                // row.
                string roomcategory = "";
                string phone = "";
                DataSet ds = GetDatasetParam("select a.GuestID,b.GuestName,a.Meal_Plan,a.GR_No,a.Room_No,b.Address_Line1,b.Address_Line2,a.Adult,b.Phone,a.CompID,b.Nationality,b.Title from FO_Checkin_Detail a,POS_Guest b where a.GuestID=b.ID and a.GR_No=@regno and b.flag='F' and a.SN=1 ", "tbl", new SqlParameter("@regno", regno));
                if (ds != null)
                {
                    string roomnos = "";
                    foreach (DataRow drg in ds.Tables[0].Rows)
                    {
                        if (guestname == "")
                        {
                            guestname = drg["Title"].ToString() + " " + drg["GuestName"].ToString();
                            guestaddress = drg["Address_Line1"].ToString() + "\n" + drg["Address_Line2"].ToString();
                        }

                        roomnos = roomnos + drg["Room_No"].ToString() + ",";
                        // The category is looked up once per room row, but only the last result is
                        // kept for the header.
                        roomcategory =findroomcategory(drg["Room_No"].ToString());
                        mealplan = drg["Meal_Plan"].ToString();
                        adult = drg["Adult"].ToString();
                        phone = drg["Phone"].ToString();

                        string strgstno = "";
                        dpgen["CompName"] = findcompany(drg["CompID"].ToString(), out strgstno);
                        dpgen["GSTIN"] = strgstno;

                        if (drg["Nationality"].ToString() != "")
                            dpgen["Nationality"] = findnationality(drg["Nationality"].ToString());
                    }
                    DataSet dspax = GetDatasetParam("Select GuestName from FO_Checkin_Pax_Detail where GR_No=@regno", "tbl", new SqlParameter("@regno", regno));
                    foreach (DataRow drpax in dspax.Tables[0].Rows)
                    {
                        guestname = guestname + " / " + drpax[0].ToString();
                    }
                    dpgen["GuestName"] = guestname;
                    dpgen["GuestAddress"] = guestaddress;
                    dpgen["mealplan"] = mealplan;
                    if (roomnos != "")
                        dpgen["roomno"] = roomnos.Substring(0, roomnos.Length - 1);
                    // The category is written only when the guest query ran, inside the same block
                    // as the room numbers.
                    dpgen["roomcategory"] = roomcategory;
                }
                dpgen["regno"] = regno;
                dpgen["Adult"] = adult;
                dpgen["Phone"] = phone;



                DataSet dsbills = GetDatasetParam("select Bill_No,DT from FO_Bill_Mst where Reg_No=@regno and Bill_No=@billno", "tbl", new SqlParameter("@regno", regno), new SqlParameter("@billno", BillNo));
                foreach (DataRow drbb in dsbills.Tables[0].Rows)
                {
                    string strhead = "";
                    // The name of the head whose Head is 'Food & Beverage' is read again for every
                    // bill row; with several such heads the last name is the one compared.
                    DataSet dsfood = global.GetDataset("Select Name from FO_Transaction_Head_Mst where Head='Food & Beverage'", "tbl");
                    foreach (DataRow drfood in dsfood.Tables[0].Rows)
                    {
                        strhead = drfood["Name"].ToString();
                    }
                    
                    // global.printheads is compared with that name wrapped in single quotes, so
                    // only an exact match such as "'Restaurant'" switches the bill number to the
                    // form returned by global.GetPrefix.
                    if (global.printheads == "'" + strhead + "'")
                    {
                        dpgen["billno"] = global.GetPrefix(drbb["Bill_No"].ToString());
                    }
                    else
                    {
                        dpgen["billno"] = drbb["Bill_No"].ToString();
                    }
                    dpgen["billdate"] = Convert.ToDateTime(drbb["DT"]).ToString("dd/MM/yyyy");
                }

                // Arrival and departure details are copied to the header exactly as in the earlier
                // layouts.
                DataSet dsc = GetDatasetParam("Select * from FO_Checkin where GR_No=@regno", "tbl", new SqlParameter("@regno", regno));
                foreach (DataRow drc in dsc.Tables[0].Rows)
                {
                    dpgen["ArrivalDate"] = Convert.ToDateTime(drc["Arrival_Date"]).ToString("dd/MM/yyyy");
                    dpgen["ArrivalTime"] = Convert.ToDateTime(drc["Arrival_Time"]).ToString("hh:mm tt");

                    if (drc["Dep_date"].ToString() != "")
                        dpgen["Depdate"] = Convert.ToDateTime(drc["Dep_date"]).ToString("dd/MM/yyyy");

                    if (drc["Dep_Time"].ToString() != "")
                        dpgen["DepTime"] = Convert.ToDateTime(drc["Dep_Time"]).ToString("hh:mm tt");
                    dpgen["uid"] = drc["CO_UID"].ToString();
                }

                DataTable dtbillprint = global.dtbillPrint3();
                // dttax gets one row for each tax line found, not merged by tax name, and every
                // row has prnord 0.
                DataTable dttax = global.dttaxprn();

                i = 1;
                // Besides this bill's charges, the registration's charges that have no bill number
                // yet are also included.
                dsbill = GetDatasetParam("select * from FO_BILL_TRN a,fo_Transaction_Head_Mst b where a.TRN_Type=b.Code and REG_No=@regno and a.STatus<>'C' and (Bill_No=@billno or Bill_No is null) order by dt,b.ord", "tbl", new SqlParameter("@regno", regno), new SqlParameter("@billno", BillNo));
                foreach (DataRow drbill in dsbill.Tables[0].Rows)
                {
                    if (drbill["Amount"].ToString() != "")
                    {
                        double dbltot = 0;
                        DataRow dpr = dtbillprint.NewRow();

                        dpr["DT"] = Convert.ToDateTime(drbill["dt"]);
                        dpr["Head"] = drbill["Name"].ToString() + "(" + drbill["Room_No"].ToString() + ")";
                        dpr["sac"] = drbill["HSN"].ToString();

                        // The printed amount is net of discount: 1000 at Disc 10 shows 900.
                        dpr["Amount"] = Convert.ToDouble(drbill["Amount"].ToString())- Convert.ToDouble(drbill["Amount"]) * Convert.ToDouble(drbill["Disc"]) / 100; ;

                        dpr["refno"] = drbill["TRN_refNo"].ToString();


                        // subtotal keeps the gross charge, Discount collects the reduction, and
                        // dbltot starts from the net amount.
                        subtotal = subtotal + Convert.ToDouble(drbill["Amount"]);
                        dbltot = Convert.ToDouble(drbill["Amount"]) - Convert.ToDouble(drbill["Amount"]) * Convert.ToDouble(drbill["Disc"]) / 100;
                        Discount = Discount + Convert.ToDouble(drbill["Amount"]) * Convert.ToDouble(drbill["Disc"]) / 100;
                        i = i + 1;
                        DataSet dstax = GetDatasetParam("select * from FO_TRN_TAX a,POS_TAXCODE b where a.TaxCode=b.ID and TRN_RefNo=@refno and DT='" + Convert.ToDateTime(drbill["dt"].ToString()).ToString("yyyy/MM/dd") + "'", "tbl", new SqlParameter("@refno", drbill["TRN_RefNo"].ToString()));
                        foreach (DataRow drt in dstax.Tables[0].Rows)
                        {
                            DataRow drtaxp = dttax.NewRow();
                            // taxable and tax are stored as text with two decimals, and taxname is
                            // fetched again by tax code ID.
                            drtaxp["taxable"] = Convert.ToDouble(drt["TaxOnAmt"]).ToString("0.00");
                            drtaxp["tax"] = Convert.ToDouble(drt["TaxAmt"]).ToString("0.00");
                            drtaxp["taxname"] = findtaxname(drt["ID"].ToString());
                            drtaxp["prnord"] = 0;
                            dttax.Rows.Add(drtaxp);
                            if (drt["TaxType"].ToString() == "0")
                            {
                                // The same TaxType split as layout 3 fills the rate and amount
                                // columns for cgst, sgst or igst.
                                dpr["cgst"] = findcgstpercentage(drt["ID"].ToString());
                                dpr["cgsttax"] = drt["TaxAmt"].ToString();
                                dbltot = dbltot + Convert.ToDouble(drt["TaxAmt"].ToString());
                            }
                            else if (drt["TaxType"].ToString() == "1")
                            {
                                dpr["sgst"] = findcgstpercentage(drt["ID"].ToString());
                                dpr["sgsttax"] = drt["TaxAmt"].ToString();
                                dbltot = dbltot + Convert.ToDouble(drt["TaxAmt"].ToString());
                            }
                            else
                            {
                                dpr["igst"] = findcgstpercentage(drt["ID"].ToString());
                                dpr["igsttax"] = drt["TaxAmt"].ToString();
                                dbltot = dbltot + Convert.ToDouble(drt["TaxAmt"].ToString());
                            }


                            // subtotal adds each tax amount on top of the gross charges collected
                            // above.
                            subtotal = subtotal + Convert.ToDouble(drt["TaxAmt"]);

                        }
                        dpr["total"] = dbltot;
                        dtbillprint.Rows.Add(dpr);
                    }
                }
                // Only receipts tied to this bill number count toward advance and appear in the
                // receipts subreport.
                DataSet dssett = GetDatasetParam("Select Amount,DT,Ref_No,SETT_DESC from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.PAY_MODE=b.ID  and a.Status<>'C' and GR_No=@regno and Bill_No=@billno", "tax", new SqlParameter("@regno", regno), new SqlParameter("@billno", BillNo));
                foreach (DataRow drsett in dssett.Tables[0].Rows)
                {

                    advance = advance + Convert.ToDouble(drsett["Amount"]);

                }


                // subtotal is rounded before the discount and the result is rounded again: 1180.40
                // becomes 1180, less Discount 100.50 gives 1079.50, which rounds to 1080 under
                // banker's rounding.
                subtotal = Math.Round(subtotal, 0);
                billamount = subtotal - Discount;
                billamount = Math.Round(billamount, 0);
                balance = billamount - advance;
                dpgen["BillAmount"] = billamount.ToString("0.00");
                dpgen["subtotal"] = subtotal.ToString("0.00");

                dpgen["Advance"] = advance.ToString("0.00");
                dpgen["Balance"] = balance.ToString("0.00");
                dpgen["Discount"] = Discount.ToString("0.00");
                dtbillprintgeneral.Rows.Add(dpgen);


                DataTable dth = new DataTable("hd");
                dth.Columns.Add("compname", typeof(System.String));
                dth.Columns.Add("add1", typeof(System.String));
                dth.Columns.Add("add2", typeof(System.String));
                dth.Columns.Add("add3", typeof(System.String));
                dth.Columns.Add("phone", typeof(System.String));
                dth.Columns.Add("web", typeof(System.String));
                dth.Columns.Add("email", typeof(System.String));
                dth.Columns.Add("mobile", typeof(System.String));
                dth.Columns.Add("logo", typeof(System.Byte[]));
                SqlDataAdapter da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3,Phone,Email,Website from POS_COMP ", global.conn);
                DataSet ds1 = new DataSet();
                da.Fill(ds1);
                foreach (DataRow drh in ds1.Tables[0].Rows)
                {
                    DataRow dp = dth.NewRow();
                    dp["compname"] = drh["comp_name"].ToString();
                    dp["add1"] = drh["add1"].ToString();
                    dp["add2"] = drh["add2"].ToString();
                    dp["add3"] = drh["add3"].ToString();
                    dp["Phone"] = "Phone: " + drh["Phone"].ToString();
                    dp["Email"] = "Email: " + drh["Email"].ToString();
                    // Website gets its label only when present, so an empty value leaves the web
                    // column unset.
                    if( drh["website"].ToString()!="")
                    dp["Web"] = "Website: " + drh["Website"].ToString();

                    DataSet dslogo = global.GetDataset("Select Report_logo from POS_config", "tbl");
                    foreach (DataRow drlogo in dslogo.Tables[0].Rows)
                    {
                        dp["logo"] = drlogo["Report_logo"];
                    }
                   
                    dth.Rows.Add(dp);

                }
                CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                cryRpt = new FrontOffice.Report.FO_BILL_PRINT_FORMAT4();


                cryRpt.SetDataSource(dtbillprintgeneral);

                string a = cryRpt.Subreports[1].Name;
                cryRpt.Subreports[1].SetDataSource(dth);
                cryRpt.Subreports[2].SetDataSource(dssett.Tables[0]);
                cryRpt.Subreports[0].SetDataSource(dtbillprint);
                // Subreport 3 takes the tax summary table built from the individual tax lines.
                cryRpt.Subreports[3].SetDataSource(dttax);

                if (!Directory.Exists(System.Windows.Forms.Application.StartupPath + "/DOC"))
                    Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + "/DOC");

                if (File.Exists(System.Windows.Forms.Application.StartupPath + "/DOC/fobill.PDF"))
                    File.Delete(System.Windows.Forms.Application.StartupPath + "/DOC/fobill.PDF");

                    cryRpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, System.Windows.Forms.Application.StartupPath + "/DOC/fobill.PDF");
                    global.objmain.showReportViewerModal(cryRpt);

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Prints layout 5. It uses the charge and tax handling of layout 4 without the charges
        /// that have no bill number, and adds a whole-day stay count to the header. A failure is
        /// reported in a message box.
        /// </summary>
        public async void PrintBillFormat5(string regno, string BillNo, bool show)
        {
            try

            {

                // The active tax table is built here the same way as in the other layouts.
                int taxcount = 0;
                SqlCommand cmd1 = new SqlCommand();
                cmd1.CommandText = "Select count(*) from POS_TAXCODE where status='A'";
                cmd1.Connection = global.conn;
                SqlDataReader dr = cmd1.ExecuteReader();
                if (dr.Read())
                {
                    taxcount = Convert.ToInt32(dr[0].ToString());

                }
                dr.Dispose();
                cmd1.Dispose();
                string[,] m_strTax = new string[taxcount, 5];
                cmd1.CommandText = "Select Taxname,IS_Manual,ID from POS_TAXCODE where status='A' order by prnord ";
                cmd1.Connection = global.conn;
                int i = 0;
                dr = cmd1.ExecuteReader();
                while (dr.Read())
                {
                    m_strTax[i, 0] = dr[0].ToString();

                    m_strTax[i, 3] = dr[1].ToString();
                    m_strTax[i, 4] = dr[2].ToString();
                    i = i + 1;
                }
                dr.Dispose();
                cmd1.Dispose();


                DataSet dsbill = new DataSet();

                //get bill header,footer and other details
                //get bill Header,footer,bill format
                string Header = ""; string Footer = "";
                int billformat = 0;


                SqlCommand cmd = new SqlCommand();
                // Bill header and footer text are read from the first FO_Config row.
                cmd.CommandText = "Select * from FO_Config ";
                cmd.Connection = global.conn;

                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    Header = dr["Bill_Header"].ToString();
                    Footer = dr["Bill_Footer"].ToString();
                    billformat = Convert.ToInt32(dr["bill_Format"]);

                }
                dr.Dispose();
                cmd.Dispose();



                DataTable dtbillprintgeneral = global.dtbillPrintGeneral();
                DataRow dpgen = dtbillprintgeneral.NewRow();


                dpgen["Header"] = Header;
                dpgen["Footer"] = Footer;



                string guestname = ""; string guestaddress = "";
                string mealplan = "";
                string adult = "";
                double Discount = 0, subtotal = 0, taxes = 0, advance = 0, balance = 0, billamount = 0;
                string phone = "";
                // The guest query, first-row name and companion appending follow layout 2.
                DataSet ds = GetDatasetParam("select a.GuestID,b.GuestName,a.Meal_Plan,a.GR_No,a.Room_No,b.Address_Line1,b.Address_Line2,a.Adult,b.Phone,a.CompID,b.Nationality,b.Title from FO_Checkin_Detail a,POS_Guest b where a.GuestID=b.ID and a.GR_No=@regno and b.flag='F' and a.SN=1 ", "tbl", new SqlParameter("@regno", regno));
                if (ds != null)
                {
                    string roomnos = "";
                    foreach (DataRow drg in ds.Tables[0].Rows)
                    {
                        if (guestname == "")
                        {
                            guestname = drg["Title"].ToString() + " " + drg["GuestName"].ToString();
                            guestaddress = drg["Address_Line1"].ToString() + "\n" + drg["Address_Line2"].ToString();
                        }

                        roomnos = roomnos + drg["Room_No"].ToString() + ",";
                        mealplan = drg["Meal_Plan"].ToString();
                        adult = drg["Adult"].ToString();
                        phone = drg["Phone"].ToString();

                        string strgstno = "";
                        dpgen["CompName"] = findcompany(drg["CompID"].ToString(), out strgstno);
                        dpgen["GSTIN"] = strgstno;

                        if (drg["Nationality"].ToString() != "")
                            dpgen["Nationality"] = findnationality(drg["Nationality"].ToString());
                    }
                    DataSet dspax = GetDatasetParam("Select GuestName from FO_Checkin_Pax_Detail where GR_No=@regno", "tbl", new SqlParameter("@regno", regno));
                    foreach (DataRow drpax in dspax.Tables[0].Rows)
                    {
                        guestname = guestname + " / " + drpax[0].ToString();
                    }
                    dpgen["GuestName"] = guestname;
                    dpgen["GuestAddress"] = guestaddress;
                    dpgen["mealplan"] = mealplan;
                    if (roomnos != "")
                        dpgen["roomno"] = roomnos.Substring(0, roomnos.Length - 1);
                }
                dpgen["regno"] = regno;
                dpgen["Adult"] = adult;
                dpgen["Phone"] = phone;



                DataSet dsbills = GetDatasetParam("select Bill_No,DT from FO_Bill_Mst where Reg_No=@regno and Bill_No=@billno", "tbl", new SqlParameter("@regno", regno), new SqlParameter("@billno", BillNo));
                foreach (DataRow drbb in dsbills.Tables[0].Rows)
                {
                    string strhead = "";
                    // The 'Food & Beverage' head name decides, through global.printheads, whether
                    // global.GetPrefix reshapes the bill number.
                    DataSet dsfood = global.GetDataset("Select Name from FO_Transaction_Head_Mst where Head='Food & Beverage'", "tbl");
                    foreach (DataRow drfood in dsfood.Tables[0].Rows)
                    {
                        strhead = drfood["Name"].ToString();
                    }
                    if (global.printheads == "'" + strhead + "'")
                    {
                        dpgen["billno"] = global.GetPrefix(drbb["Bill_No"].ToString());
                    }
                    else
                    {
                        dpgen["billno"] = drbb["Bill_No"].ToString();
                    }
                    dpgen["billdate"] = Convert.ToDateTime(drbb["DT"]).ToString("dd/MM/yyyy");
                }

                DataSet dsc = GetDatasetParam("Select * from FO_Checkin where GR_No=@regno", "tbl", new SqlParameter("@regno", regno));
                foreach (DataRow drc in dsc.Tables[0].Rows)
                {
                    dpgen["ArrivalDate"] = Convert.ToDateTime(drc["Arrival_Date"]).ToString("dd/MM/yyyy");
                    dpgen["ArrivalTime"] = Convert.ToDateTime(drc["Arrival_Time"]).ToString("hh:mm tt");

                    if (drc["Dep_date"].ToString() != "")
                        dpgen["Depdate"] = Convert.ToDateTime(drc["Dep_date"]).ToString("dd/MM/yyyy");

                    if (drc["Dep_Time"].ToString() != "")
                        dpgen["DepTime"] = Convert.ToDateTime(drc["Dep_Time"]).ToString("hh:mm tt");
                    dpgen["uid"] = drc["CO_UID"].ToString();

                    // Days is the difference in whole days: arrival on the 10th and departure on
                    // the 13th give 3. It stays unset until a departure date is stored.
                    if (drc["Dep_date"].ToString() != "")
                        dpgen["Days"] = (Convert.ToDateTime(drc["Dep_date"].ToString()) - Convert.ToDateTime(drc["Arrival_Date"])).Days.ToString();

                }

                DataTable dtbillprint = global.dtbillPrint3();
                DataTable dttax = global.dttaxprn();


                i = 1;
                // Unlike layout 4, only charges already carrying this bill number are listed.
                dsbill = GetDatasetParam("select * from FO_BILL_TRN a,fo_Transaction_Head_Mst b where a.TRN_Type=b.Code and REG_No=@regno and a.STatus<>'C' and Bill_No=@billno order by dt,b.ord", "tbl", new SqlParameter("@regno", regno), new SqlParameter("@billno", BillNo));
                foreach (DataRow drbill in dsbill.Tables[0].Rows)
                {
                    if (drbill["Amount"].ToString() != "")
                    {
                        double dbltot = 0;
                        DataRow dpr = dtbillprint.NewRow();

                        dpr["DT"] = Convert.ToDateTime(drbill["dt"]);
                        dpr["Head"] = drbill["Name"].ToString() + "(" + drbill["Room_No"].ToString() + ")";
                        dpr["sac"] = drbill["HSN"].ToString();

                        // The printed amount is net of the line's percentage discount.
                        dpr["Amount"] = Convert.ToDouble(drbill["Amount"].ToString()) - Convert.ToDouble(drbill["Amount"]) * Convert.ToDouble(drbill["Disc"]) / 100; ;

                        dpr["refno"] = drbill["TRN_refNo"].ToString();


                        subtotal = subtotal + Convert.ToDouble(drbill["Amount"]);
                        // dbltot starts from the gross charge while the printed Amount is net:
                        // 1000 at Disc 10 with 180 of tax shows Amount 900 and total 1180.
                        dbltot = Convert.ToDouble(drbill["Amount"]);
                        Discount = Discount + Convert.ToDouble(drbill["Amount"]) * Convert.ToDouble(drbill["Disc"]) / 100;
                        i = i + 1;
                        DataSet dstax = GetDatasetParam("select * from FO_TRN_TAX a,POS_TAXCODE b where a.TaxCode=b.ID and TRN_RefNo=@refno and DT='" + Convert.ToDateTime(drbill["dt"].ToString()).ToString("yyyy/MM/dd") + "'", "tbl", new SqlParameter("@refno", drbill["TRN_RefNo"].ToString()));
                        foreach (DataRow drt in dstax.Tables[0].Rows)
                        {
                            DataRow drtaxp = dttax.NewRow();
                            // Each tax line also becomes a row of the tax summary with its taxable
                            // amount, tax and name.
                            drtaxp["taxable"] = Convert.ToDouble(drt["TaxOnAmt"]).ToString("0.00");
                            drtaxp["tax"] = Convert.ToDouble(drt["TaxAmt"]).ToString("0.00"); 
                            drtaxp["taxname"] = findtaxname(drt["ID"].ToString());
                            drtaxp["prnord"] = 0;
                            dttax.Rows.Add(drtaxp);
                            if (drt["TaxType"].ToString() == "0")
                            {
                                dpr["cgst"] = findcgstpercentage(drt["ID"].ToString());
                                dpr["cgsttax"] = drt["TaxAmt"].ToString();
                                dbltot = dbltot + Convert.ToDouble(drt["TaxAmt"].ToString());
                            }
                            else if (drt["TaxType"].ToString() == "1")
                            {
                                dpr["sgst"] = findcgstpercentage(drt["ID"].ToString());
                                dpr["sgsttax"] = drt["TaxAmt"].ToString();
                                dbltot = dbltot + Convert.ToDouble(drt["TaxAmt"].ToString());
                            }
                            else
                            {
                                dpr["igst"] = findcgstpercentage(drt["ID"].ToString());
                                dpr["igsttax"] = drt["TaxAmt"].ToString();
                                dbltot = dbltot + Convert.ToDouble(drt["TaxAmt"].ToString());
                            }


                            subtotal = subtotal + Convert.ToDouble(drt["TaxAmt"]);

                        }
                        dpr["total"] = dbltot;
                        dtbillprint.Rows.Add(dpr);
                    }
                }
                // Advance counts only receipts recorded against this bill number.
                DataSet dssett = GetDatasetParam("Select Amount,DT,Ref_No,SETT_DESC from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.PAY_MODE=b.ID  and a.Status<>'C' and GR_No=@regno and Bill_No=@billno", "tax", new SqlParameter("@regno", regno), new SqlParameter("@billno", BillNo));
                foreach (DataRow drsett in dssett.Tables[0].Rows)
                {

                    advance = advance + Convert.ToDouble(drsett["Amount"]);

                }


                // Only the bill amount is rounded here; subtotal prints with its decimals.
                billamount = subtotal - Discount;
                billamount = Math.Round(billamount, 0);
                balance = billamount - advance;
                dpgen["BillAmount"] = billamount.ToString("0.00");
                dpgen["subtotal"] = subtotal.ToString("0.00");

                dpgen["Advance"] = advance.ToString("0.00");
                dpgen["Balance"] = balance.ToString("0.00");
                dpgen["Discount"] = Discount.ToString("0.00");
                dtbillprintgeneral.Rows.Add(dpgen);


                DataTable dth = new DataTable("hd");
                dth.Columns.Add("compname", typeof(System.String));
                dth.Columns.Add("add1", typeof(System.String));
                dth.Columns.Add("add2", typeof(System.String));
                dth.Columns.Add("add3", typeof(System.String));
                dth.Columns.Add("phone", typeof(System.String));
                dth.Columns.Add("web", typeof(System.String));
                dth.Columns.Add("email", typeof(System.String));
                dth.Columns.Add("mobile", typeof(System.String));
                dth.Columns.Add("logo", typeof(System.Byte[]));
                SqlDataAdapter da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3,Phone,Email,Website from POS_COMP ", global.conn);
                DataSet ds1 = new DataSet();
                da.Fill(ds1);
                foreach (DataRow drh in ds1.Tables[0].Rows)
                {
                    DataRow dp = dth.NewRow();
                    dp["compname"] = drh["comp_name"].ToString();
                    dp["add1"] = drh["add1"].ToString();
                    dp["add2"] = drh["add2"].ToString();
                    dp["add3"] = drh["add3"].ToString();
                    dp["Phone"] = "Phone: " + drh["Phone"].ToString();
                    dp["Email"] = "Email: " + drh["Email"].ToString();
                    if (drh["website"].ToString() != "")
                        dp["Web"] = "Website: " + drh["Website"].ToString();

                    DataSet dslogo = global.GetDataset("Select Report_logo from POS_config", "tbl");
                    foreach (DataRow drlogo in dslogo.Tables[0].Rows)
                    {
                        dp["logo"] = drlogo["Report_logo"];
                    }

                    dth.Rows.Add(dp);

                }
                CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                cryRpt = new FrontOffice.Report.FO_BILL_PRINT_FORMAT5();


                cryRpt.SetDataSource(dtbillprintgeneral);

                string a = cryRpt.Subreports[1].Name;
                cryRpt.Subreports[1].SetDataSource(dth);
                cryRpt.Subreports[2].SetDataSource(dssett.Tables[0]);
                cryRpt.Subreports[0].SetDataSource(dtbillprint);
                // Subreport 3 receives the tax summary rows.
                cryRpt.Subreports[3].SetDataSource(dttax);

                if (!Directory.Exists(System.Windows.Forms.Application.StartupPath + "/DOC"))
                    Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + "/DOC");

                if (File.Exists(System.Windows.Forms.Application.StartupPath + "/DOC/fobill.PDF"))
                    File.Delete(System.Windows.Forms.Application.StartupPath + "/DOC/fobill.PDF");


                    cryRpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, System.Windows.Forms.Application.StartupPath + "/DOC/fobill.PDF");
                    global.objmain.showReportViewerModal(cryRpt);
            }
            catch (Exception ex)
            {
                // The exception's message is shown in a box titled "Error", and nothing is
                // exported or displayed.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Returns the Room_Type text from FO_ROOM_Type_Mst for the type of the given room number,
        /// found by a subquery on FO_ROOM_MST. Gives an empty string if nothing matches, and the
        /// last row if several do.
        /// </summary>
        string findroomcategory(string roomno)
        {
            string strdoccode = "";
            DataSet ds = GetDatasetParam("select Room_Type from FO_ROOM_Type_Mst where ID in(select Room_Type from FO_ROOM_MST WHERE ROOMNO=@roomno)", "TBL", new SqlParameter("@roomno", roomno));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                strdoccode = dr["Room_Type"].ToString();
            }
            return strdoccode;
        }
        /// <summary>
        /// Prints layout 6. It follows layout 5 without the day count, but prints the combined rate
        /// of all taxes on a charge in the cgst column instead of separate rate columns. The
        /// receipt rows also carry their Remark.
        /// </summary>
        public async void PrintBillFormat6(string regno, string BillNo, bool show)
        {
            try

            {

                // The active tax table is built as in the other layouts, before any bill data is
                // read.
                int taxcount = 0;
                SqlCommand cmd1 = new SqlCommand();
                cmd1.CommandText = "Select count(*) from POS_TAXCODE where status='A'";
                cmd1.Connection = global.conn;
                SqlDataReader dr = cmd1.ExecuteReader();
                if (dr.Read())
                {
                    taxcount = Convert.ToInt32(dr[0].ToString());

                }
                dr.Dispose();
                cmd1.Dispose();
                string[,] m_strTax = new string[taxcount, 5];
                cmd1.CommandText = "Select Taxname,IS_Manual,ID from POS_TAXCODE where status='A' order by prnord ";
                cmd1.Connection = global.conn;
                int i = 0;
                dr = cmd1.ExecuteReader();
                while (dr.Read())
                {
                    m_strTax[i, 0] = dr[0].ToString();

                    m_strTax[i, 3] = dr[1].ToString();
                    m_strTax[i, 4] = dr[2].ToString();
                    i = i + 1;
                }
                dr.Dispose();
                cmd1.Dispose();


                DataSet dsbill = new DataSet();

                //get bill header,footer and other details
                //get bill Header,footer,bill format
                string Header = ""; string Footer = "";
                int billformat = 0;


                SqlCommand cmd = new SqlCommand();
                // Bill header and footer text come from the first FO_Config row.
                cmd.CommandText = "Select * from FO_Config ";
                cmd.Connection = global.conn;

                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    Header = dr["Bill_Header"].ToString();
                    Footer = dr["Bill_Footer"].ToString();
                    billformat = Convert.ToInt32(dr["bill_Format"]);

                }
                dr.Dispose();
                cmd.Dispose();



                DataTable dtbillprintgeneral = global.dtbillPrintGeneral();
                DataRow dpgen = dtbillprintgeneral.NewRow();


                dpgen["Header"] = Header;
                dpgen["Footer"] = Footer;



                string guestname = ""; string guestaddress = "";
                string mealplan = "";
                string adult = "";
                double Discount = 0, subtotal = 0, taxes = 0, advance = 0, balance = 0, billamount = 0;
                string phone = "";
                DataSet ds = GetDatasetParam("select a.GuestID,b.GuestName,a.Meal_Plan,a.GR_No,a.Room_No,b.Address_Line1,b.Address_Line2,a.Adult,b.Phone,a.CompID,b.Nationality,b.Title from FO_Checkin_Detail a,POS_Guest b where a.GuestID=b.ID and a.GR_No=@regno and b.flag='F' and a.SN=1 ", "tbl", new SqlParameter("@regno", regno));
                if (ds != null)
                {
                    string roomnos = "";
                    // roomcategory is declared inside the guest block here, so it is only written
                    // to the header when that block runs.
                    string roomcategory = "";
                    foreach (DataRow drg in ds.Tables[0].Rows)
                    {
                        if (guestname == "")
                        {
                            guestname = drg["Title"].ToString() + " " + drg["GuestName"].ToString();
                            guestaddress = drg["Address_Line1"].ToString() + "\n" + drg["Address_Line2"].ToString();
                        }

                        roomnos = roomnos + drg["Room_No"].ToString() + ",";
                        roomcategory = findroomcategory(drg["Room_No"].ToString());
                        mealplan = drg["Meal_Plan"].ToString();
                        adult = drg["Adult"].ToString();
                        phone = drg["Phone"].ToString();

                        string strgstno = "";
                        dpgen["CompName"] = findcompany(drg["CompID"].ToString(), out strgstno);
                        dpgen["GSTIN"] = strgstno;

                        if (drg["Nationality"].ToString() != "")
                            dpgen["Nationality"] = findnationality(drg["Nationality"].ToString());
                    }
                    DataSet dspax = GetDatasetParam("Select GuestName from FO_Checkin_Pax_Detail where GR_No=@regno", "tbl", new SqlParameter("@regno", regno));
                    foreach (DataRow drpax in dspax.Tables[0].Rows)
                    {
                        guestname = guestname + " / " + drpax[0].ToString();
                    }
                    dpgen["GuestName"] = guestname;
                    dpgen["GuestAddress"] = guestaddress;
                    dpgen["mealplan"] = mealplan;
                    if (roomnos != "")
                        dpgen["roomno"] = roomnos.Substring(0, roomnos.Length - 1);
                    dpgen["roomcategory"] = roomcategory;
                }
                dpgen["regno"] = regno;
                dpgen["Adult"] = adult;
                dpgen["Phone"] = phone;



                DataSet dsbills = GetDatasetParam("select Bill_No,DT from FO_Bill_Mst where Reg_No=@regno and Bill_No=@billno", "tbl", new SqlParameter("@regno", regno), new SqlParameter("@billno", BillNo));
                foreach (DataRow drbb in dsbills.Tables[0].Rows)
                {
                    string strhead = "";
                    DataSet dsfood = global.GetDataset("Select Name from FO_Transaction_Head_Mst where Head='Food & Beverage'", "tbl");
                    foreach (DataRow drfood in dsfood.Tables[0].Rows)
                    {
                        strhead = drfood["Name"].ToString();
                    }
                    // A match with global.printheads makes the bill number go through
                    // global.GetPrefix.
                    if (global.printheads == "'" + strhead + "'")
                    {
                        dpgen["billno"] = global.GetPrefix(drbb["Bill_No"].ToString());
                    }
                    else
                    {
                        dpgen["billno"] = drbb["Bill_No"].ToString();
                    }
                    dpgen["billdate"] = Convert.ToDateTime(drbb["DT"]).ToString("dd/MM/yyyy");
                }

                DataSet dsc = GetDatasetParam("Select * from FO_Checkin where GR_No=@regno", "tbl", new SqlParameter("@regno", regno));
                foreach (DataRow drc in dsc.Tables[0].Rows)
                {
                    dpgen["ArrivalDate"] = Convert.ToDateTime(drc["Arrival_Date"]).ToString("dd/MM/yyyy");
                    dpgen["ArrivalTime"] = Convert.ToDateTime(drc["Arrival_Time"]).ToString("hh:mm tt");

                    if (drc["Dep_date"].ToString() != "")
                        dpgen["Depdate"] = Convert.ToDateTime(drc["Dep_date"]).ToString("dd/MM/yyyy");

                    if (drc["Dep_Time"].ToString() != "")
                        dpgen["DepTime"] = Convert.ToDateTime(drc["Dep_Time"]).ToString("hh:mm tt");
                    dpgen["uid"] = drc["CO_UID"].ToString();
                }

                DataTable dtbillprint = global.dtbillPrint3();
                DataTable dttax = global.dttaxprn();


                i = 1;
                // Only charges already carrying this bill number are listed.
                dsbill = GetDatasetParam("select * from FO_BILL_TRN a,fo_Transaction_Head_Mst b where a.TRN_Type=b.Code and REG_No=@regno and a.STatus<>'C' and Bill_No=@billno order by dt,b.ord", "tbl", new SqlParameter("@regno", regno), new SqlParameter("@billno", BillNo));
                foreach (DataRow drbill in dsbill.Tables[0].Rows)
                {
                    if (drbill["Amount"].ToString() != "")
                    {
                        double dbltot = 0;
                        DataRow dpr = dtbillprint.NewRow();

                        dpr["DT"] = Convert.ToDateTime(drbill["dt"]);
                        dpr["Head"] = drbill["Name"].ToString() + "(" + drbill["Room_No"].ToString() + ")";
                        dpr["sac"] = drbill["HSN"].ToString();

                        dpr["Amount"] = Convert.ToDouble(drbill["Amount"].ToString()) - Convert.ToDouble(drbill["Amount"]) * Convert.ToDouble(drbill["Disc"]) / 100; ;

                        dpr["refno"] = drbill["TRN_refNo"].ToString(); 


                        subtotal = subtotal + Convert.ToDouble(drbill["Amount"]);
                        dbltot = Convert.ToDouble(drbill["Amount"]);
                        Discount = Discount + Convert.ToDouble(drbill["Amount"]) * Convert.ToDouble(drbill["Disc"]) / 100;
                        // taxper restarts at 0 for each charge, so rates never carry over from one
                        // line to the next.
                        i = i + 1; double taxper = 0;
                        DataSet dstax = GetDatasetParam("select * from FO_TRN_TAX a,POS_TAXCODE b where a.TaxCode=b.ID and TRN_RefNo=@refno and DT='" + Convert.ToDateTime(drbill["dt"].ToString()).ToString("yyyy/MM/dd") + "'", "tbl", new SqlParameter("@refno", drbill["TRN_RefNo"].ToString()));
                        foreach (DataRow drt in dstax.Tables[0].Rows)
                        {
                            DataRow drtaxp = dttax.NewRow();
                            // Each tax line also adds a row to the tax summary table.
                            drtaxp["taxable"] = Convert.ToDouble(drt["TaxOnAmt"]).ToString("0.00");
                            drtaxp["tax"] = Convert.ToDouble(drt["TaxAmt"]).ToString("0.00");
                            drtaxp["taxname"] = findtaxname(drt["ID"].ToString());
                            drtaxp["prnord"] = 0;
                            dttax.Rows.Add(drtaxp);
                            if (drt["TaxType"].ToString() == "0")
                            {
                                // findtaxfactor gives the numeric Factor, or 0 when it is empty or
                                // unreadable.
                                taxper = taxper + findtaxfactor(drt["ID"].ToString());
                                dpr["cgsttax"] = drt["TaxAmt"].ToString();
                                dbltot = dbltot + Convert.ToDouble(drt["TaxAmt"].ToString());
                            }
                            else if (drt["TaxType"].ToString() == "1")
                            {
                                taxper = taxper + findtaxfactor(drt["ID"].ToString());
                                dpr["sgsttax"] = drt["TaxAmt"].ToString();
                                dbltot = dbltot + Convert.ToDouble(drt["TaxAmt"].ToString());
                            }
                            else
                            {
                                taxper = taxper + findtaxfactor(drt["ID"].ToString());
                                dpr["igsttax"] = drt["TaxAmt"].ToString();
                                dbltot = dbltot + Convert.ToDouble(drt["TaxAmt"].ToString());
                            }
                            // cgst is rewritten after every tax row with the running sum, so it
                            // ends as the combined rate: factors 6 and 6 give 12.
                            dpr["cgst"] = taxper;


                            subtotal = subtotal + Convert.ToDouble(drt["TaxAmt"]);

                        }
                        dpr["total"] = dbltot;
                        dtbillprint.Rows.Add(dpr);
                    }
                }
                // Remark is selected as well so the receipts subreport can show it; only receipts
                // of this bill are read.
                DataSet dssett = GetDatasetParam("Select Amount,DT,Ref_No,SETT_DESC,Remark from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.PAY_MODE=b.ID  and a.Status<>'C' and GR_No=@regno and Bill_No=@billno", "tax", new SqlParameter("@regno", regno), new SqlParameter("@billno", BillNo));
                foreach (DataRow drsett in dssett.Tables[0].Rows)
                {

                    advance = advance + Convert.ToDouble(drsett["Amount"]);

                }


                // The bill amount is rounded to whole units after the discount; balance then
                // subtracts the unrounded advance.
                billamount = subtotal - Discount;
                billamount = Math.Round(billamount, 0);
                balance = billamount - advance;
                dpgen["BillAmount"] = billamount.ToString("0.00");
                dpgen["subtotal"] = subtotal.ToString("0.00");

                dpgen["Advance"] = advance.ToString("0.00");
                dpgen["Balance"] = balance.ToString("0.00");
                dpgen["Discount"] = Discount.ToString("0.00");
                dtbillprintgeneral.Rows.Add(dpgen);


                DataTable dth = new DataTable("hd");
                dth.Columns.Add("compname", typeof(System.String));
                dth.Columns.Add("add1", typeof(System.String));
                dth.Columns.Add("add2", typeof(System.String));
                dth.Columns.Add("add3", typeof(System.String));
                dth.Columns.Add("phone", typeof(System.String));
                dth.Columns.Add("web", typeof(System.String));
                dth.Columns.Add("email", typeof(System.String));
                dth.Columns.Add("mobile", typeof(System.String));
                dth.Columns.Add("logo", typeof(System.Byte[]));
                SqlDataAdapter da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3,Phone,Email,Website from POS_COMP ", global.conn);
                DataSet ds1 = new DataSet();
                da.Fill(ds1);
                foreach (DataRow drh in ds1.Tables[0].Rows)
                {
                    DataRow dp = dth.NewRow();
                    dp["compname"] = drh["comp_name"].ToString();
                    dp["add1"] = drh["add1"].ToString();
                    dp["add2"] = drh["add2"].ToString();
                    dp["add3"] = drh["add3"].ToString();
                    dp["Phone"] = "Phone: " + drh["Phone"].ToString();
                    dp["Email"] = "Email: " + drh["Email"].ToString();
                    if (drh["website"].ToString() != "")
                        dp["Web"] = "Website: " + drh["Website"].ToString();

                    DataSet dslogo = global.GetDataset("Select Report_logo from POS_config", "tbl");
                    foreach (DataRow drlogo in dslogo.Tables[0].Rows)
                    {
                        dp["logo"] = drlogo["Report_logo"];
                    }
                    dth.Rows.Add(dp);

                }
                CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                cryRpt = new FrontOffice.Report.FO_BILL_PRINT_FORMAT6();


                cryRpt.SetDataSource(dtbillprintgeneral);

                string a = cryRpt.Subreports[1].Name;
                cryRpt.Subreports[1].SetDataSource(dth);
                cryRpt.Subreports[2].SetDataSource(dssett.Tables[0]);
                cryRpt.Subreports[0].SetDataSource(dtbillprint);
                // Subreport 3 receives the tax summary, and subreport 2 the receipts.
                cryRpt.Subreports[3].SetDataSource(dttax);

                if (!Directory.Exists(System.Windows.Forms.Application.StartupPath + "/DOC"))
                    Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + "/DOC");

                if (File.Exists(System.Windows.Forms.Application.StartupPath + "/DOC/fobill.PDF"))
                    File.Delete(System.Windows.Forms.Application.StartupPath + "/DOC/fobill.PDF");

               


                cryRpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, System.Windows.Forms.Application.StartupPath + "/DOC/fobill.PDF");
                global.objmain.showReportViewerModal(cryRpt);
                


            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Prints layout 7. It follows layout 6, but the title is passed with the guest name and
        /// companions go to their own subreport instead of into the name. Lines with MOD_CODE "S"
        /// show their remark, and the night count reaches the report through the formula rnight.
        /// </summary>
        public async void PrintBillFormat7(string regno, string BillNo, bool show)
        {
            try

            {

                // The active tax table is built the same way as in the other layouts.
                int taxcount = 0;
                SqlCommand cmd1 = new SqlCommand();
                cmd1.CommandText = "Select count(*) from POS_TAXCODE where status='A'";
                cmd1.Connection = global.conn;
                SqlDataReader dr = cmd1.ExecuteReader();
                if (dr.Read())
                {
                    taxcount = Convert.ToInt32(dr[0].ToString());

                }
                dr.Dispose();
                cmd1.Dispose();
                string[,] m_strTax = new string[taxcount, 5];
                cmd1.CommandText = "Select Taxname,IS_Manual,ID from POS_TAXCODE where status='A' order by prnord ";
                cmd1.Connection = global.conn;
                int i = 0;
                dr = cmd1.ExecuteReader();
                while (dr.Read())
                {
                    m_strTax[i, 0] = dr[0].ToString();

                    m_strTax[i, 3] = dr[1].ToString();
                    m_strTax[i, 4] = dr[2].ToString();
                    i = i + 1;
                }
                dr.Dispose();
                cmd1.Dispose();


                DataSet dsbill = new DataSet();

                //get bill header,footer and other details
                //get bill Header,footer,bill format
                string Header = ""; string Footer = "";
                int billformat = 0;


                SqlCommand cmd = new SqlCommand();
                // Bill header and footer text come from the first FO_Config row.
                cmd.CommandText = "Select * from FO_Config ";
                cmd.Connection = global.conn;

                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    Header = dr["Bill_Header"].ToString();
                    Footer = dr["Bill_Footer"].ToString();
                    billformat = Convert.ToInt32(dr["bill_Format"]);

                }
                dr.Dispose();
                cmd.Dispose();



                DataTable dtbillprintgeneral = global.dtbillPrintGeneral();
                DataRow dpgen = dtbillprintgeneral.NewRow();


                dpgen["Header"] = Header;
                dpgen["Footer"] = Footer;



                string guestname = ""; string guestaddress = "";
                string mealplan = "";
                string adult = "";
                double Discount = 0, subtotal = 0, taxes = 0, advance = 0, balance = 0, billamount = 0;
                string phone = "";
                DataSet ds = GetDatasetParam("select a.GuestID,b.GuestName,a.Meal_Plan,a.GR_No,a.Room_No,b.Address_Line1,b.Address_Line2,a.Adult,b.Phone,a.CompID,b.Nationality,b.Title from FO_Checkin_Detail a,POS_Guest b where a.GuestID=b.ID and a.GR_No=@regno and b.flag='F' and a.SN=1 ", "tbl", new SqlParameter("@regno", regno));
                if (ds != null)
                {
                    string roomnos = "";
                    string roomcategory = "";
                    // title comes from the first returned row only, together with name and
                    // address.
                    string title = "";
                    foreach (DataRow drg in ds.Tables[0].Rows)
                    {
                        if (guestname == "")
                        {
                            title = drg["Title"].ToString();
                            guestname = drg["GuestName"].ToString();
                            guestaddress = drg["Address_Line1"].ToString() + "\n" + drg["Address_Line2"].ToString();
                        }

                        roomnos = roomnos + drg["Room_No"].ToString() + ",";
                        roomcategory = findroomcategory(drg["Room_No"].ToString());
                        mealplan = drg["Meal_Plan"].ToString();
                        adult = drg["Adult"].ToString();
                        phone = drg["Phone"].ToString();

                        string strgstno = "";
                        dpgen["CompName"] = findcompany(drg["CompID"].ToString(), out strgstno);
                        dpgen["GSTIN"] = strgstno;

                        if (drg["Nationality"].ToString() != "")
                            dpgen["Nationality"] = findnationality(drg["Nationality"].ToString());
                    }
                    // No companion names are appended in this layout; they are printed from
                    // dsextrapax instead.
                    dpgen["GuestName"] = title +" "+ guestname;
                    dpgen["GuestAddress"] = guestaddress;
                    dpgen["mealplan"] = mealplan;
                    if (roomnos != "")
                        dpgen["roomno"] = roomnos.Substring(0, roomnos.Length - 1);
                    dpgen["roomcategory"] = roomcategory;
                }
                dpgen["regno"] = regno;
                dpgen["Adult"] = adult;
                dpgen["Phone"] = phone;



                DataSet dsbills = GetDatasetParam("select Bill_No,DT from FO_Bill_Mst where Reg_No=@regno and Bill_No=@billno", "tbl", new SqlParameter("@regno", regno), new SqlParameter("@billno", BillNo));
                foreach (DataRow drbb in dsbills.Tables[0].Rows)
                {
                    string strhead = "";
                    DataSet dsfood = global.GetDataset("Select Name from FO_Transaction_Head_Mst where Head='Food & Beverage'", "tbl");
                    foreach (DataRow drfood in dsfood.Tables[0].Rows)
                    {
                        strhead = drfood["Name"].ToString();
                    }
                    if (global.printheads == "'" + strhead + "'")
                    {
                        dpgen["billno"] = global.GetPrefix(drbb["Bill_No"].ToString());
                    }
                    else
                    {
                        dpgen["billno"] = drbb["Bill_No"].ToString();
                    }
                    dpgen["billdate"] = Convert.ToDateTime(drbb["DT"]).ToString("dd/MM/yyyy");
                }
                // Builds title plus name for each companion as one unnamed column; the whole
                // DataSet goes to subreport 2.
                DataSet dsextrapax = GetDatasetParam("Select title + ' '+ GuestName from FO_Checkin_Pax_Detail where GR_No=@regno", "tbl", new SqlParameter("@regno", regno));
                // df holds the night count for the formula field, and it stays 0 when FO_Checkin
                // has no row for this registration.
                double df = 0;
                DataSet dsc = GetDatasetParam("Select * from FO_Checkin where GR_No=@regno", "tbl", new SqlParameter("@regno", regno));
                foreach (DataRow drc in dsc.Tables[0].Rows)
                {
                    dpgen["ArrivalDate"] = Convert.ToDateTime(drc["Arrival_Date"]).ToString("dd/MM/yyyy");
                    dpgen["ArrivalTime"] = Convert.ToDateTime(drc["Arrival_Time"]).ToString("hh:mm tt");

                    if (drc["Dep_date"].ToString() != "")
                        dpgen["Depdate"] = Convert.ToDateTime(drc["Dep_date"]).ToString("dd/MM/yyyy");

                    if (drc["Dep_Time"].ToString() != "")
                        dpgen["DepTime"] = Convert.ToDateTime(drc["Dep_Time"]).ToString("hh:mm tt");
                    dpgen["uid"] = drc["CO_UID"].ToString();

                    DateTime dta = Convert.ToDateTime(drc["Arrival_Date"]) ;
                    // Without a departure date the stay is counted up to the current time.
                    DateTime dtd = DateTime.Now;
                    if (drc["Dep_date"].ToString() != "")
                        dtd = Convert.ToDateTime(drc["Dep_Date"]);
                    // TotalDays keeps fractions: an arrival date of the 10th and a departure date
                    // of the 13th give 3, while an open stay measured at noon on the 12th gives
                    // 2.5.
                    df = (dtd - dta).TotalDays;
                }

                DataTable dtbillprint = global.dtbillPrint3();
                DataTable dttax = global.dttaxprn();


                i = 1;
                dsbill = GetDatasetParam("select * from FO_BILL_TRN a,fo_Transaction_Head_Mst b where a.TRN_Type=b.Code and REG_No=@regno and a.STatus<>'C' and Bill_No=@billno order by dt,b.ord", "tbl", new SqlParameter("@regno", regno), new SqlParameter("@billno", BillNo));
                foreach (DataRow drbill in dsbill.Tables[0].Rows)
                {
                    if (drbill["Amount"].ToString() != "")
                    {
                        double dbltot = 0;
                        DataRow dpr = dtbillprint.NewRow();

                        dpr["DT"] = Convert.ToDateTime(drbill["dt"]);
                        // Lines whose MOD_CODE is "S" show Remark in brackets instead of the room
                        // number.
                        if(drbill["MOD_CODE"].ToString()=="S")
                            dpr["Head"] = drbill["Name"].ToString() + "(" + drbill["Remark"].ToString() + ")";
                        else
                            dpr["Head"] = drbill["Name"].ToString() + "(" + drbill["Room_No"].ToString() + ")";
                        dpr["sac"] = drbill["HSN"].ToString();

                        // The printed amount is net of the line discount, as in layouts 4 to 6.
                        dpr["Amount"] = Convert.ToDouble(drbill["Amount"].ToString()) - Convert.ToDouble(drbill["Amount"]) * Convert.ToDouble(drbill["Disc"]) / 100; ;

                        dpr["refno"] = drbill["TRN_refNo"].ToString();


                        subtotal = subtotal + Convert.ToDouble(drbill["Amount"]);
                        dbltot = Convert.ToDouble(drbill["Amount"]);
                        Discount = Discount + Convert.ToDouble(drbill["Amount"]) * Convert.ToDouble(drbill["Disc"]) / 100;
                        i = i + 1; double taxper = 0;
                        // Taxes on the charge are matched by reference number and calendar day.
                        DataSet dstax = GetDatasetParam("select * from FO_TRN_TAX a,POS_TAXCODE b where a.TaxCode=b.ID and TRN_RefNo=@refno and DT='" + Convert.ToDateTime(drbill["dt"].ToString()).ToString("yyyy/MM/dd") + "'", "tbl", new SqlParameter("@refno", drbill["TRN_RefNo"].ToString()));
                        foreach (DataRow drt in dstax.Tables[0].Rows)
                        {
                            DataRow drtaxp = dttax.NewRow();
                            drtaxp["taxable"] = Convert.ToDouble(drt["TaxOnAmt"]).ToString("0.00");
                            drtaxp["tax"] = Convert.ToDouble(drt["TaxAmt"]).ToString("0.00");
                            drtaxp["taxname"] = findtaxname(drt["ID"].ToString());
                            drtaxp["prnord"] = 0;
                            dttax.Rows.Add(drtaxp);
                            if (drt["TaxType"].ToString() == "0")
                            {
                                taxper = taxper + findtaxfactor(drt["ID"].ToString());
                                dpr["cgsttax"] = drt["TaxAmt"].ToString();
                                dbltot = dbltot + Convert.ToDouble(drt["TaxAmt"].ToString());
                            }
                            else if (drt["TaxType"].ToString() == "1")
                            {
                                taxper = taxper + findtaxfactor(drt["ID"].ToString());
                                dpr["sgsttax"] = drt["TaxAmt"].ToString();
                                dbltot = dbltot + Convert.ToDouble(drt["TaxAmt"].ToString());
                            }
                            else
                            {
                                taxper = taxper + findtaxfactor(drt["ID"].ToString());
                                dpr["igsttax"] = drt["TaxAmt"].ToString();
                                dbltot = dbltot + Convert.ToDouble(drt["TaxAmt"].ToString());
                            }
                                // cgst holds the running sum of the tax factors, so after the last
                                // tax it shows the combined rate.
                                dpr["cgst"] = taxper;


                            subtotal = subtotal + Convert.ToDouble(drt["TaxAmt"]);

                        }
                        dpr["total"] = dbltot;
                        dtbillprint.Rows.Add(dpr);
                    }
                }
                // Only receipts recorded against this bill are read; Remark is included for the
                // receipts subreport.
                DataSet dssett = GetDatasetParam("Select Amount,DT,Ref_No,SETT_DESC,Remark from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.PAY_MODE=b.ID  and a.Status<>'C' and GR_No=@regno and Bill_No=@billno", "tax", new SqlParameter("@regno", regno), new SqlParameter("@billno", BillNo));
                foreach (DataRow drsett in dssett.Tables[0].Rows)
                {

                    advance = advance + Convert.ToDouble(drsett["Amount"]);

                }


                // The bill amount is rounded to whole units after the discount.
                billamount = subtotal - Discount;
                billamount = Math.Round(billamount, 0);
                balance = billamount - advance;
                dpgen["BillAmount"] = billamount.ToString("0.00");
                dpgen["subtotal"] = subtotal.ToString("0.00");

                dpgen["Advance"] = advance.ToString("0.00");
                dpgen["Balance"] = balance.ToString("0.00");
                dpgen["Discount"] = Discount.ToString("0.00");
                dtbillprintgeneral.Rows.Add(dpgen);


                DataTable dth = new DataTable("hd");
                dth.Columns.Add("compname", typeof(System.String));
                dth.Columns.Add("add1", typeof(System.String));
                dth.Columns.Add("add2", typeof(System.String));
                dth.Columns.Add("add3", typeof(System.String));
                dth.Columns.Add("phone", typeof(System.String));
                dth.Columns.Add("web", typeof(System.String));
                dth.Columns.Add("email", typeof(System.String));
                dth.Columns.Add("mobile", typeof(System.String));
                dth.Columns.Add("logo", typeof(System.Byte[]));
                SqlDataAdapter da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3,Phone,Email,Website from POS_COMP ", global.conn);
                DataSet ds1 = new DataSet();
                da.Fill(ds1);
                foreach (DataRow drh in ds1.Tables[0].Rows)
                {
                    DataRow dp = dth.NewRow();
                    dp["compname"] = drh["comp_name"].ToString();
                    dp["add1"] = drh["add1"].ToString();
                    dp["add2"] = drh["add2"].ToString();
                    dp["add3"] = drh["add3"].ToString();
                    dp["Phone"] = "Phone: " + drh["Phone"].ToString();
                    dp["Email"] = "Email: " + drh["Email"].ToString();
                    if (drh["website"].ToString() != "")
                        dp["Web"] = "Website: " + drh["Website"].ToString();

                    DataSet dslogo = global.GetDataset("Select Report_logo from POS_config", "tbl");
                    foreach (DataRow drlogo in dslogo.Tables[0].Rows)
                    {
                        dp["logo"] = drlogo["Report_logo"];
                    }
                   
                    dth.Rows.Add(dp);

                }
                CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                cryRpt = new FrontOffice.Report.FO_BILL_PRINT_FORMAT7();


                cryRpt.SetDataSource(dtbillprintgeneral);

                string a = cryRpt.Subreports[0].Name;
                cryRpt.Subreports[1].SetDataSource(dth);
                // Subreport positions differ in this layout: 3 takes the receipts, 0 the lines, 4
                // the tax rows, 2 the companions and 1 the company heading.
                cryRpt.Subreports[3].SetDataSource(dssett.Tables[0]);
                cryRpt.Subreports[0].SetDataSource(dtbillprint);
                cryRpt.Subreports[4].SetDataSource(dttax);
                cryRpt.Subreports[2].SetDataSource(dsextrapax);
                if (!Directory.Exists(System.Windows.Forms.Application.StartupPath + "/DOC"))
                    Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + "/DOC");

                if (File.Exists(System.Windows.Forms.Application.StartupPath + "/DOC/fobill.PDF"))
                    File.Delete(System.Windows.Forms.Application.StartupPath + "/DOC/fobill.PDF");
                // The formula text is set to df's default string form, so a whole stay gives "3"
                // and an open one something like "2.5". It is set before the export so the PDF
                // shows it.
                cryRpt.DataDefinition.FormulaFields["rnight"].Text= df.ToString();
                





                cryRpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, System.Windows.Forms.Application.StartupPath + "/DOC/fobill.PDF");
                global.objmain.showReportViewerModal(cryRpt);
              

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Returns the Nationality text of the POS_Geography row with the given ID, or an empty
        /// string when none matches.
        /// </summary>
        string findnationality(string id)
        {
            string strdoccode = "";
            DataSet ds = GetDatasetParam("select Nationality from POS_Geography where ID=@id", "tbl", new SqlParameter("@id", id));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                strdoccode = dr[0].ToString();
            }
            return strdoccode;
        }
        /// <summary>
        /// Returns the company name for a company ID and passes its GST_NO out through gstno. Both
        /// stay empty when compid is empty or no row matches, and the last row wins when several
        /// do.
        /// </summary>
        string findcompany(string compid,out string gstno)
        {
            string strdoccode = "";
            gstno = "";
            // An empty ID skips the query entirely, so no database call is made for guests without
            // a company.
            if (compid != "")
            {
                DataSet ds = GetDatasetParam("select Name,GST_NO from FO_Company_Master where ID=@compid", "tbl", new SqlParameter("@compid", compid));
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    strdoccode = dr["Name"].ToString();
                    gstno = dr["GST_NO"].ToString();
                }
            }
            return strdoccode;
        }
        /// <summary>
        /// Prints layout 1. For each billing day it lists every transaction head with that day's
        /// summed amount and discount, and passes each line through global.objmain.CalculateTax.
        /// The taxes are gathered by name in m_strTax, then printed as one summary row per tax with
        /// a non-zero total. The bill amount is subtotal less discount plus taxes.
        /// </summary>
        public async void PrintBillFormat1(string regno, string BillNo,bool show)
        {
            try
            {


                int taxcount = 0;
                SqlCommand cmd1 = new SqlCommand();
                cmd1.CommandText = "Select count(*) from POS_TAXCODE where status='A'";
                cmd1.Connection = global.conn;
                SqlDataReader dr = cmd1.ExecuteReader();
                if (dr.Read())
                {
                    taxcount = Convert.ToInt32(dr[0].ToString());

                }
                dr.Dispose();
                cmd1.Dispose();
                string[,] m_strTax = new string[taxcount, 5];
                cmd1.CommandText = "Select Taxname,IS_Manual,ID from POS_TAXCODE where status='A' order by prnord ";
                cmd1.Connection = global.conn;
                int i = 0;
                dr = cmd1.ExecuteReader();
                while (dr.Read())
                {
                    m_strTax[i, 0] = dr[0].ToString();
                    
                    m_strTax[i, 3] = dr[1].ToString();
                    m_strTax[i, 4] = dr[2].ToString();
                    i = i + 1;
                }
                dr.Dispose();
                cmd1.Dispose();


                DataSet dsbill = new DataSet();

                //get bill header,footer and other details
                //get bill Header,footer,bill format
                string Header = ""; string Footer = "";
                int billformat = 0;


                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "Select * from FO_Config ";
                cmd.Connection = global.conn;

                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    Header = dr["Bill_Header"].ToString();
                    // Only this layout trims the footer text before it goes into the header row.
                    Footer = dr["Bill_Footer"].ToString().Trim(); ;
                    billformat = Convert.ToInt32(dr["bill_Format"]);

                }
                dr.Dispose();
                cmd.Dispose();



                DataTable dtbillprintgeneral = global.dtbillPrintGeneral();
                DataRow dpgen = dtbillprintgeneral.NewRow();


                dpgen["Header"] = Header;
                dpgen["Footer"] = Footer;



                string guestname = ""; string guestaddress = "";
                string mealplan = "";
                string adult = "";
                double Discount = 0, subtotal = 0, taxes = 0, advance = 0, balance = 0, billamount = 0;
                string phone = "";
                // The two address lines are joined with a space in SQL into one address column,
                // where the other layouts join them with a line break.
                DataSet ds = GetDatasetParam("select a.GuestID,b.GuestName,a.Meal_Plan,a.GR_No,a.Room_No,b.Address_Line1+' '+b.Address_Line2 as address,a.Adult,b.Phone,a.COMPID,b.Nationality,b.Title from FO_Checkin_Detail a,POS_Guest b where a.GuestID=b.ID and a.GR_No=@regno and b.flag='F' and a.SN=1", "tbl", new SqlParameter("@regno", regno));
                if (ds != null)
                {
                    string roomnos = "";
                    foreach (DataRow drg in ds.Tables[0].Rows)
                    {
                        if (guestname == "")
                        {
                            guestname = drg["Title"].ToString() + " " + drg["GuestName"].ToString();
                            guestaddress = drg["Address"].ToString();
                        }

                        roomnos = roomnos + drg["Room_No"].ToString() + ",";
                        mealplan = drg["Meal_Plan"].ToString();
                        adult = drg["Adult"].ToString();
                        phone = drg["Phone"].ToString();

                        string strgstno = "";
                        dpgen["CompName"] = findcompany(drg["CompID"].ToString(), out strgstno);
                        dpgen["GSTIN"] = strgstno;

                        if (drg["Nationality"].ToString() != "")
                            dpgen["Nationality"] = findnationality(drg["Nationality"].ToString());
                    }
                    DataSet dspax = GetDatasetParam("Select GuestName from FO_Checkin_Pax_Detail where GR_No=@regno", "tbl", new SqlParameter("@regno", regno));
                    foreach (DataRow drpax in dspax.Tables[0].Rows)
                    {
                        guestname = guestname + " / " + drpax[0].ToString();
                    }
                    dpgen["GuestName"] = guestname;
                    dpgen["GuestAddress"] = guestaddress;
                    dpgen["mealplan"] = mealplan;
                    if (roomnos != "")
                        dpgen["roomno"] = roomnos.Substring(0, roomnos.Length - 1);
                }
                dpgen["regno"] = regno;
                dpgen["Adult"] = adult;
                dpgen["Phone"] = phone;



                DataSet dsbills = GetDatasetParam("select Bill_No,DT from FO_Bill_Mst where Reg_No=@regno and Bill_No=@billno", "tbl", new SqlParameter("@regno", regno), new SqlParameter("@billno", BillNo));
                foreach (DataRow drbb in dsbills.Tables[0].Rows)
                {
                    dpgen["billno"] = drbb["Bill_No"].ToString();
                    dpgen["billdate"] = Convert.ToDateTime(drbb["DT"]).ToString("dd/MM/yyyy");
                }

                DataSet dsc = GetDatasetParam("Select * from FO_Checkin where GR_No=@regno", "tbl", new SqlParameter("@regno", regno));
                foreach (DataRow drc in dsc.Tables[0].Rows)
                {
                    dpgen["ArrivalDate"] = Convert.ToDateTime(drc["Arrival_Date"]).ToString("dd/MM/yyyy");
                    dpgen["ArrivalTime"] = Convert.ToDateTime(drc["Arrival_Time"]).ToString("hh:mm tt");

                    if (drc["Dep_date"].ToString() != "")
                        dpgen["Depdate"] = Convert.ToDateTime(drc["Dep_date"]).ToString("dd/MM/yyyy");

                    if (drc["Dep_Time"].ToString() != "")
                        dpgen["DepTime"] = Convert.ToDateTime(drc["Dep_Time"]).ToString("hh:mm tt");
                    dpgen["uid"] = drc["CO_UID"].ToString();
                }

                // global.dtbillPrint supplies the per-head line table used by this layout.
                DataTable dtbillprint = global.dtbillPrint();
                // The distinct dates of this bill's charges without status 'C', oldest first, each
                // drive one block of head lines.
                dsbill = GetDatasetParam("select distinct DT from FO_BILL_TRN where REG_No=@regno and Status<>'C' and Bill_No=@billno order by dt", "tbl", new SqlParameter("@regno", regno), new SqlParameter("@billno", BillNo));
                foreach (DataRow drbill in dsbill.Tables[0].Rows)
                {


                    // The left join keeps every head in the master even with no charge that day,
                    // giving empty amt and Discount. Amount*Disc/100 is summed per head, tax
                    // structure and HSN, so one head can appear twice if two structures were used.
                    DataSet dshead = GetDatasetParam("select Name,sum(Amount) as amt,sum(Amount*Disc/100) as Discount,a.ORD,b.Tax_Stru,a.HSN from fo_Transaction_Head_Mst a left outer join fo_bill_trn b   on a.code=b.TRN_TYPE and reg_no=@regno and Bill_No=@billno and b.Status<>'C'  and DT='" + Convert.ToDateTime(drbill["DT"]).ToString("yyyy/MM/dd") + "' group by ORD,Name,b.Tax_Stru,HSN", "tbl", new SqlParameter("@regno", regno), new SqlParameter("@billno", BillNo));
                    foreach (DataRow drhead in dshead.Tables[0].Rows)
                    {
                        DataRow dpr = dtbillprint.NewRow();

                        dpr["DT"] = Convert.ToDateTime(drbill["dt"]);
                        dpr["Head"] = drhead["Name"].ToString();
                        dpr["HSN"] = drhead["HSN"].ToString();
                        // An empty head name or a null sum prints Amount 0 and adds nothing to
                        // subtotal.
                        if (drhead["Name"].ToString() == "")
                            dpr["Amount"] = 0;
                        else
                        {
                            if (drhead["amt"].ToString() != "")
                            {
                                dpr["Amount"] = Convert.ToDouble(drhead["amt"]);
                                subtotal = subtotal + Convert.ToDouble(drhead["amt"]);
                            }
                            else
                            {
                                dpr["Amount"] = 0;
                            }
                        }
                        // sn is the head's ORD, so lines are ordered by head position within each
                        // day rather than by a counter.
                        dpr["sn"] = Convert.ToInt32(drhead["ORD"]);
                        double disc = 0;
                        // disc is this line's summed discount and is handed to the tax
                        // calculation; Discount totals it across all days.
                        if (drhead["Discount"].ToString() != "")
                        {
                            Discount = Discount + Convert.ToDouble(drhead["Discount"]);
                            disc = Convert.ToDouble(drhead["Discount"]);
                        }

                        

                        // CalculateTax receives the line's tax structure, gross amount and
                        // discount as text. Its result is a list of entries separated by the
                        // character with code 2, each made of fields split by the character with
                        // code 1.
                        string strTaxreturn = global.objmain.CalculateTax(drhead["Tax_Stru"].ToString(), Convert.ToDouble(dpr["Amount"]).ToString(), disc.ToString(), null);
                        string[] ar = strTaxreturn.Split(Convert.ToChar(2));
                        for (int k = 0; k <= ar.Length - 1; k++)
                        {
                            // Field 0 is the tax name matched against m_strTax; field 1 is added
                            // to the tax total and field 2 to the taxable total.
                            string[] tax = ar[k].Split(Convert.ToChar(1));
                            for (int j = 0; j <= taxcount - 1; j++)
                            {
                                // Every m_strTax row is compared, and an entry whose name matches
                                // no active tax adds nothing to any total.
                                if (tax[0] != null)
                                {
                                    if (tax[0].ToString() == m_strTax[j, 0])
                                    {
                                        // Totals are kept as two-decimal text: "90.00" plus 45
                                        // becomes "135.00".
                                        m_strTax[j, 1] = (Convert.ToDouble(m_strTax[j, 1]) + Convert.ToDouble(tax[1])).ToString("0.00");
                                        m_strTax[j, 2] = (Convert.ToDouble(m_strTax[j, 2]) + Convert.ToDouble(tax[2])).ToString("0.00");

                                        // taxes collects only the tax part, which is added to the
                                        // bill amount further down.
                                        taxes = taxes + Convert.ToDouble(tax[1]);

                                    }
                                }
                            }
                        }


                        
 

                        
                        dtbillprint.Rows.Add(dpr);
                    }


                    }
                
                
                DataTable dttax = global.dttaxprn();

                
                // Walks the taxes in prnord order and prints only those with a non-zero total. The
                // row's prnord is the array position, so the summary keeps that order.
                for (int k = 0; k <= taxcount - 1; k++)
                {
                    // A tax never matched still holds null in column 1, which converts to 0, so it
                    // is skipped.
                    if (Convert.ToDouble(m_strTax[k, 1]) != 0)
                    {
                        DataRow drtaxp = dttax.NewRow();
                        drtaxp["taxable"] = Convert.ToDouble(m_strTax[k, 2]).ToString("0.00");
                        drtaxp["tax"] = Convert.ToDouble(m_strTax[k, 1]).ToString("0.00");
                        drtaxp["taxname"] = m_strTax[k, 0].ToString();
                        drtaxp["prnord"] = k.ToString();
                        dttax.Rows.Add(drtaxp);

                    }

                }


                // Advance counts only receipts recorded against this bill number, and the same
                // rows feed the receipts subreport.
                DataSet dssett = GetDatasetParam("Select Amount,DT,Ref_No,SETT_DESC from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.PAY_MODE=b.ID  and a.Status<>'C' and GR_No=@regno and Bill_No=@billno", "tax", new SqlParameter("@regno", regno), new SqlParameter("@billno", BillNo));
                foreach (DataRow drsett in dssett.Tables[0].Rows)
                {
                    
                    advance = advance + Convert.ToDouble(drsett["Amount"]);
                    
                }

                
                // Example: subtotal 2000, Discount 200 and taxes 216 give a bill amount of 2016,
                // and receipts of 1000 leave a balance of 1016. No rounding is applied in this
                // layout.
                billamount = subtotal - Discount+taxes;
                balance = billamount - advance;
                dpgen["BillAmount"] = billamount.ToString("0.00");
                dpgen["subtotal"] = subtotal.ToString("0.00");

                dpgen["Advance"] = advance.ToString("0.00");
                dpgen["Balance"] = balance.ToString("0.00");
                dpgen["Discount"] = Discount.ToString("0.00");
                dtbillprintgeneral.Rows.Add(dpgen);


                DataTable dth = new DataTable("hd");
                dth.Columns.Add("compname", typeof(System.String));
                dth.Columns.Add("add1", typeof(System.String));
                dth.Columns.Add("add2", typeof(System.String));
                dth.Columns.Add("add3", typeof(System.String));
                dth.Columns.Add("phone", typeof(System.String));
                dth.Columns.Add("web", typeof(System.String));
                dth.Columns.Add("email", typeof(System.String));
                dth.Columns.Add("mobile", typeof(System.String));
                dth.Columns.Add("logo", typeof(System.Byte[]));
                SqlDataAdapter da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3,Phone,Email,WebSite from POS_COMP ", global.conn);
                DataSet ds1 = new DataSet();
                da.Fill(ds1);
                foreach (DataRow drh in ds1.Tables[0].Rows)
                {
                    DataRow dp = dth.NewRow();
                    dp["compname"] = drh["comp_name"].ToString();
                    dp["add1"] = drh["add1"].ToString();
                    dp["add2"] = drh["add2"].ToString();
                    dp["add3"] = drh["add3"].ToString();
                    dp["Phone"] = "Phone: " + drh["Phone"].ToString();
                    dp["Email"] = "Email: " + drh["Email"].ToString();
                    dp["Web"] = "Website: " + drh["Website"].ToString();

                    DataSet dslogo = global.GetDataset("Select Report_logo from POS_config", "tbl");
                    foreach (DataRow drlogo in dslogo.Tables[0].Rows)
                    {
                        dp["logo"] = drlogo["Report_logo"];
                    }
                  
                    dth.Rows.Add(dp);

                }
                CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                cryRpt = new FrontOffice.Report.FO_BILL_PRINT_FORMAT1();


                cryRpt.SetDataSource(dtbillprintgeneral);

                string a = cryRpt.Subreports[2].Name;
                // Here subreport 3 takes the tax summary, 1 the company heading, 2 the receipts
                // and 0 the day lines.
                cryRpt.Subreports[3].SetDataSource(dttax);
                cryRpt.Subreports[1].SetDataSource(dth);
                cryRpt.Subreports[2].SetDataSource(dssett.Tables[0]);
                cryRpt.Subreports[0].SetDataSource(dtbillprint);
                if (!Directory.Exists(System.Windows.Forms.Application.StartupPath + "/DOC"))
                    Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + "/DOC");

                if (File.Exists(System.Windows.Forms.Application.StartupPath + "/DOC/fobill.PDF"))
                    File.Delete(System.Windows.Forms.Application.StartupPath + "/DOC/fobill.PDF");

                
                
                // The PDF is exported to the shared fobill.PDF path before the modal viewer opens.
                cryRpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, System.Windows.Forms.Application.StartupPath + "/DOC/fobill.PDF");
                global.objmain.showReportViewerModal(cryRpt);

                


            }
            catch(Exception ex)
            {

            }
        }





    }
}
