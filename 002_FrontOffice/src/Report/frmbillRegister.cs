/*
 * Builds a bill register for a chosen date range and shows it as a Crystal report, either as a
 * summary or in detail. Loading the form sets both date pickers to global.AppDate and paints the
 * buttons. Print reads the bills in the range whose status is not 'C', looks up check-in, guest
 * and company data for each one, and fills an in-memory DataTable. The summary mode adds one row
 * per settlement mode and the detail mode adds one row per bill transaction. The table and
 * POS_COMP header data are bound to a report that global.objmain then displays, and any exception
 * is shown in a message box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Linq;
using FrontOffice.Report.Report;
 
namespace FrontOffice.Report 
{
    public partial class frmbillRegister : Form 
    {
        public frmbillRegister() 
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fills the whole client area with a gradient between the two form colours from
        /// global.objmain; the 90 degree angle runs it from top to bottom. Any exception is caught
        /// and ignored, so a failed paint leaves the default background and raises no error.
        /// </summary>
        private void frmbillRegister_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Draws one gradient bitmap and gives it to every Button that is a direct child of the
        /// form, then gives btnclose its own red gradient. The close-button step must come after
        /// the loop, because the loop also reaches btnclose and would otherwise leave it with the
        /// shared image.
        /// </summary>
        void ColorButton()
        {

            // The bitmap is sized from btnprint and shared by every button, which fits here
            // because both buttons are 124 by 47 in the designer.
            System.Drawing.Bitmap objBitmap = new Bitmap(btnprint.Width, btnprint.Height);
            using (System.Drawing.Graphics objGraphics = System.Drawing.Graphics.FromImage(objBitmap))
            {
                System.Drawing.Rectangle rect = new Rectangle(0, 0, objBitmap.Width, objBitmap.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    objGraphics.FillRectangle(brush, rect);

                }
            }
            // Only controls placed directly on the form are enumerated, so buttons inside a
            // container such as panel1 would not be restyled.
            foreach (Button b in this.Controls.OfType<Button>())
            {
                b.BackgroundImage = objBitmap;
                b.ForeColor = global.objmain.Get_btnForecolor();
            }
            System.Drawing.Bitmap MybitmapClose = new Bitmap(btnclose.Width, btnclose.Height);
            using (System.Drawing.Graphics objGraphics = System.Drawing.Graphics.FromImage(MybitmapClose))
            {
                System.Drawing.Rectangle rect = new Rectangle(0, 0, MybitmapClose.Width, MybitmapClose.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush brushForClose = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.Red, Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    objGraphics.FillRectangle(brushForClose, rect);

                }
            }
            btnclose.BackgroundImage = MybitmapClose;
            btnclose.ForeColor = Color.White;

        }
        /// <summary>
        /// With both pickers set to AppDate, the default range covers a single day.
        /// </summary>
        private void frmbillRegister_Load(object sender, EventArgs e) 
        {
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;
            ColorButton();     
        }

        private void btnclose_Click(object sender, EventArgs e) 
        {
            this.Close();
        }

        /// <summary>
        /// Builds the report table row by row from several queries per bill, then binds it to a
        /// report. Any exception on the way stops the whole print and is shown in the message box.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e)
        {
            try
            {
                // optsummary starts checked in the designer, so Summary is the default mode.
                if (optsummary.Checked == true)
                {

                    // This table is the report's data source, so its column names and types are
                    // the fields the summary report reads.
                    DataTable Dt = new DataTable("Billregister");

                    Dt.Columns.Add("dt", typeof(DateTime));
                    Dt.Columns.Add("billno", typeof(string));
                    Dt.Columns.Add("guestname", typeof(string));
                    Dt.Columns.Add("companyname", typeof(string));
                    Dt.Columns.Add("gstin", typeof(string));
                    Dt.Columns.Add("roomno", typeof(string));
                    Dt.Columns.Add("arrival_date", typeof(DateTime));
                    Dt.Columns.Add("departure_date", typeof(DateTime));
                    Dt.Columns.Add("period", typeof(int));
                    Dt.Columns.Add("pax", typeof(int));
                    Dt.Columns.Add("cgstamount", typeof(double));
                    Dt.Columns.Add("sgstamount", typeof(double));
                    Dt.Columns.Add("igstamount", typeof(double));
                    Dt.Columns.Add("othamount", typeof(double));
                    Dt.Columns.Add("Total", typeof(double));
                    Dt.Columns.Add("head", typeof(string));
                    Dt.Columns.Add("amount", typeof(double));
                    Dt.Columns.Add("regno", typeof(string));

                    DataRow dr;
                    // These values are declared once for the whole run and are not reset per bill.
                    // A bill with no matching check-in row therefore reuses the previous bill's
                    // guest, room and date values.
                    DateTime Arr_dt = System.DateTime.Now;
                    DateTime Dep_Dt = System.DateTime.Now;
                    int Period = 0;
                    int Pax = 0;
                    string Guestname = "";
                    string ClientName = "";
                    string GSTNo = "";
                    string Roomno = "";

                    // Both ends of the range are inclusive and the dates are sent as yyyy/MM/dd
                    // text; bills with status 'C' are excluded.
                    DataSet DsRes1 = global.GetDataset("select * from FO_Bill_Mst where dt>='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and dt<='" + this.dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and status<>'C'", "tbl");

                    foreach (DataRow gr1 in DsRes1.Tables[0].Rows)
                    {
                        // In summary mode the bill is matched to its check-in through the
                        // check-in's GR_No equal to the bill's Reg_no, using only the detail row
                        // with sn=1 and guests flagged 'F'. Single quotes are doubled before the
                        // value goes into the SQL text.
                        DataSet DsRes2 = global.GetDataset("select * from Fo_Checkin a,Fo_checkin_Detail b,POS_Guest c where a.gr_no=b.gr_no and a.Property_id=b.property_id and b.guestid=c.id and c.flag='F' and b.sn=1 and a.GR_No='" + gr1["Reg_no"].ToString().Replace("'", "''") + "'", "misc");
                        // If more than one row comes back, the values from the last row are the
                        // ones used.
                        foreach (DataRow gr2 in DsRes2.Tables[0].Rows)
                        {
                            Arr_dt = Convert.ToDateTime(gr2["Arrival_Date"]);
                            // A blank Dep_Date leaves Dep_Dt and Period as they were. For example,
                            // arriving on the 10th at 14:00 and leaving on the 12th at 11:00 gives
                            // a TimeSpan of 1 day 21 hours, so Period is 1.
                            if (gr2["Dep_Date"].ToString() != "")
                            {
                                Dep_Dt = Convert.ToDateTime(gr2["Dep_Date"]);
                                Period = (Dep_Dt - Arr_dt).Days;
                            }
                            Pax = Convert.ToInt32(gr2["Adult"]);
                            Guestname = gr2["GuestName"].ToString();
                            Roomno = gr2["room_no"].ToString();
                            ClientName = "";
                            GSTNo = "";
                            // The company is looked up only when compid is not blank. If the
                            // lookup returns several rows, the last one supplies the name and GST
                            // number.
                            if (gr2["compid"].ToString() != "")
                            {
                                DataSet dst = global.GetDataset("select * from FO_Company_Master where id='" + (gr2["compid"].ToString().Replace("'", "''")) + "'", "tbl");


                                foreach (DataRow DR in dst.Tables[0].Rows)
                                {
                                    ClientName = DR["Name"].ToString();
                                    GSTNo = DR["GSt_No"].ToString();
                                }
                            }

                        }




                        // Totals the receipt amounts for this registration and bill, grouped by
                        // settlement description, leaving out receipts with status 'C'. Each group
                        // becomes one report row.
                        DataSet DsRes4 = global.GetDataset("select Sett_desc,sum(amount) as Amount from fo_rec_trn a,POS_settlement_mst b where a.Pay_mode=b.ID and a.gr_no='" + gr1["reg_no"].ToString().Replace("'", "''") + "' and Bill_No='" + gr1["Bill_No"].ToString().Replace("'", "''") + "' and a.Status<>'C' group by Sett_desc", "tbl");
                        if (DsRes4.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow gr4 in DsRes4.Tables[0].Rows)
                            {
                                // Bill-level tax and total values are repeated on every settlement
                                // row of the same bill.
                                dr = Dt.NewRow();
                                // The date is turned into text and parsed back to a DateTime by
                                // the typed column.
                                dr["dt"] = (Convert.ToDateTime(gr1["dt"]).ToString());
                                dr["billno"] = (gr1["Bill_no"].ToString());
                                dr["guestname"] = (Guestname);
                                dr["companyname"] = (ClientName);
                                dr["gstin"] = (GSTNo);

                                dr["roomno"] = (Roomno);
                                dr["arrival_date"] = (Arr_dt);
                                dr["departure_date"] = (Dep_Dt);
                                dr["period"] = (Period);
                                dr["pax"] = (Pax);

                                dr["head"] = (gr4["Sett_desc"].ToString());
                                dr["amount"] = (gr4["Amount"].ToString());



                                dr["cgstamount"] = (Convert.ToDouble(gr1["CGST"]).ToString());
                                dr["sgstamount"] = (Convert.ToDouble(gr1["SGST"]).ToString());
                                dr["igstamount"] = (Convert.ToDouble(gr1["IGST"]).ToString());
                                dr["othamount"] = (Convert.ToDouble(gr1["CESS"]).ToString());
                                dr["Total"] = (Convert.ToDouble(gr1["Amount"]).ToString());
                                // "RegNo" reaches the "regno" column because DataTable looks up
                                // column names case-insensitively when there is no exact match.
                                dr["RegNo"] = (gr1["Reg_no"].ToString());
                                Dt.Rows.Add(dr);
                            }
                        }
                        else
                        {



                            // A bill with no receipts still gets one row, with head "Pending" and
                            // the full bill amount as its amount.
                            dr = Dt.NewRow();
                            dr["dt"] = (Convert.ToDateTime(gr1["dt"]).ToString());
                            dr["billno"] = (gr1["Bill_no"].ToString());
                            dr["guestname"] = (Guestname);
                            dr["companyname"] = (ClientName);
                            dr["gstin"] = (GSTNo);

                            dr["roomno"] = (Roomno);
                            dr["arrival_date"] = (Arr_dt);
                            dr["departure_date"] = (Dep_Dt);
                            dr["period"] = (Period);
                            dr["pax"] = (Pax);

                            dr["head"] = ("Pending");
                            dr["amount"] = (Convert.ToDouble(gr1["Amount"]).ToString());



                            dr["cgstamount"] = (Convert.ToDouble(gr1["CGST"]).ToString());
                            dr["sgstamount"] = (Convert.ToDouble(gr1["SGST"]).ToString());
                            dr["igstamount"] = (Convert.ToDouble(gr1["IGST"]).ToString());
                            dr["othamount"] = (Convert.ToDouble(gr1["CESS"]).ToString());
                            dr["Total"] = (Convert.ToDouble(gr1["Amount"]).ToString());
                            dr["RegNo"] = (gr1["Reg_no"].ToString());
                            Dt.Rows.Add(dr);
                        }
                    }
                    CrystalDecisions.CrystalReports.Engine.ReportDocument objrpt;
                    objrpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                    // The report is the designer-created fo_Bill_Register_receipt1 instance, so
                    // the same object is bound again on every summary print.
                    objrpt = fo_Bill_Register_receipt1;
                    objrpt.SetDataSource(Dt);

                    DataSet Ds = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                    // The first subreport gets the company name and address lines, so the report
                    // must contain at least one subreport.
                    objrpt.Subreports[0].SetDataSource(Ds.Tables[0]);
                    // The text is wrapped in single quotes so Crystal reads the formula as a
                    // string literal, with the dates shown as dd/MM/yyyy.
                    objrpt.DataDefinition.FormulaFields["header"].Text = "'" + "Bill Register Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " " + "'";
                    global.objmain.showReportViewer(objrpt);
                }
                else
                {
                    //***************Detail Report*************
                    DataTable Dt = new DataTable("Billregister");

                    // The detail table has the same bill columns as the summary, plus one column
                    // per transaction field and its own discount and tax breakdown.
                    Dt.Columns.Add("dt", typeof(DateTime));
                    Dt.Columns.Add("billno", typeof(string));
                    Dt.Columns.Add("guestname", typeof(string));
                    Dt.Columns.Add("companyname", typeof(string));
                    Dt.Columns.Add("gstin", typeof(string));
                    Dt.Columns.Add("roomno", typeof(string));
                    Dt.Columns.Add("arrival_date", typeof(DateTime));
                    Dt.Columns.Add("departure_date", typeof(DateTime));
                    Dt.Columns.Add("period", typeof(int));
                    Dt.Columns.Add("pax", typeof(int));
                    Dt.Columns.Add("cgstamount", typeof(double));
                    Dt.Columns.Add("sgstamount", typeof(double));
                    Dt.Columns.Add("igstamount", typeof(double));
                    Dt.Columns.Add("othamount", typeof(double));
                    Dt.Columns.Add("Total", typeof(double));

                    Dt.Columns.Add("TrnDate", typeof(DateTime));
                    Dt.Columns.Add("Trn_RefNo", typeof(string));
                    Dt.Columns.Add("Room_No", typeof(string));
                    Dt.Columns.Add("TrnTime", typeof(string));


                    Dt.Columns.Add("head", typeof(string));
                    Dt.Columns.Add("amount", typeof(double));
                    Dt.Columns.Add("Discont", typeof(double));
                    Dt.Columns.Add("cgst", typeof(double));
                    Dt.Columns.Add("sgst", typeof(double));
                    Dt.Columns.Add("igst", typeof(double));
                    Dt.Columns.Add("oth", typeof(double));


                    DataRow dr;
                    DateTime Arr_dt = System.DateTime.Now;
                    DateTime Dep_Dt = System.DateTime.Now;
                    int Period = 0;
                    int Pax = 0;
                    string Guestname = "";
                    string ClientName = "";
                    string GSTNo = "";
                    string Roomno = "";
                    // GRNo is cleared for every bill, so a bill with no matching check-in searches
                    // transactions with an empty reg_no.
                    string GRNo = "";

                    DataSet DsRes1 = global.GetDataset("select * from FO_Bill_Mst where dt>='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and dt<='" + this.dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and status<>'C'", "tbl");

                    foreach (DataRow gr1 in DsRes1.Tables[0].Rows)
                    {
                        GRNo = "";
                        // Detail mode matches the check-in through Bill_No instead of the bill's
                        // Reg_no. The GR_No found here is then used to fetch the transactions.
                        DataSet DsRes2 = global.GetDataset("select * from Fo_Checkin a,Fo_checkin_Detail b,POS_Guest c where a.gr_no=b.gr_no and a.Property_id=b.property_id and b.guestid=c.id and c.flag='F' and b.sn=1 and Bill_No='" + gr1["bill_no"].ToString().Replace("'", "''") + "'", "misc");
                        foreach (DataRow gr2 in DsRes2.Tables[0].Rows)
                        {
                            Arr_dt = Convert.ToDateTime(gr2["Arrival_Date"]);
                            if (gr2["Dep_Date"].ToString() != "")
                            {
                                Dep_Dt = Convert.ToDateTime(gr2["Dep_Date"]);
                                Period = (Dep_Dt - Arr_dt).Days;
                            }
                            Pax = Convert.ToInt32(gr2["Adult"]);
                            Guestname = gr2["GuestName"].ToString();
                            Roomno = gr2["room_no"].ToString();
                            GRNo = gr2["GR_No"].ToString();
                            ClientName = "";
                            GSTNo = "";
                            if (gr2["compid"].ToString() != "")
                            {
                                DataSet dst = global.GetDataset("select * from fo_company_master where id='" + (gr2["compid"].ToString().Replace("'", "''")) + "'", "tbl");


                                foreach (DataRow DR in dst.Tables[0].Rows)
                                {
                                    ClientName = DR["Name"].ToString();
                                    GSTNo = DR["GSt_No"].ToString();
                                }
                            }

                        }



                        // Disc is computed in SQL as a percentage of Amount; for example, Amount
                        // 1000 with Disc 10 gives 100. Transactions with status 'C' are left out.
                        DataSet DsRes4 = global.GetDataset("select DT,TRN_RefNo,Trn_Time,Amount,cgst,sgst,igst,cess,Room_No,Amount*Disc/100 as Disc,b.Name from fo_Bill_trn a,FO_Transaction_Head_mst b where a.Trn_Type=b.Code and a.reg_no='" + (GRNo.Replace("'", "''")) + "'  and a.Status<>'C' ", "tbl");
                        // There is no else branch, so a bill with no transactions adds no rows to
                        // the detail report.
                        if (DsRes4.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow gr4 in DsRes4.Tables[0].Rows)
                            {
                                dr = Dt.NewRow();
                                dr["dt"] = (Convert.ToDateTime(gr1["dt"]).ToString());
                                dr["billno"] = (gr1["Bill_no"].ToString());
                                dr["guestname"] = (Guestname);
                                dr["companyname"] = (ClientName);
                                dr["gstin"] = (GSTNo);

                                dr["roomno"] = (Roomno);
                                dr["arrival_date"] = (Arr_dt);
                                dr["departure_date"] = (Dep_Dt);
                                dr["period"] = (Period);
                                dr["pax"] = (Pax);

                                if (gr1["CGST"].ToString() != "") dr["cgstamount"] = (Convert.ToDouble(gr1["CGST"]).ToString());
                                if (gr1["SGST"].ToString() != "") dr["sgstamount"] = (Convert.ToDouble(gr1["SGST"]).ToString());
                                if (gr1["IGST"].ToString() != "") dr["igstamount"] = (Convert.ToDouble(gr1["IGST"]).ToString());
                                if (gr1["CESS"].ToString() != "") dr["othamount"] = (Convert.ToDouble(gr1["CESS"]).ToString());
                                if (gr1["Total"].ToString() != "") dr["Total"] = (Convert.ToDouble(gr1["Amount"]).ToString());

                                // TrnDate is written as yyyy/MM/dd text and parsed back by the
                                // DateTime column. TrnTime keeps only the 24-hour time, so 2:05 PM
                                // becomes "14:05".
                                dr["TrnDate"] = (Convert.ToDateTime(gr4["DT"]).ToString("yyyy/MM/dd"));
                                dr["Trn_RefNo"] = (gr4["TRN_RefNo"].ToString());
                                dr["Room_No"] = (gr4["Room_No"].ToString());
                                dr["TrnTime"] = (Convert.ToDateTime(gr4["Trn_Time"]).ToString("HH:mm"));

                                dr["head"] = (gr4["Name"].ToString());
                                // The same blank checks apply to the transaction amounts, discount
                                // and taxes.
                                if (gr4["Amount"].ToString() != "") dr["amount"] = (Convert.ToDouble(gr4["Amount"]).ToString());
                                if (gr4["Disc"].ToString() != "") dr["Discont"] = (Convert.ToDouble(gr4["Disc"]).ToString());
                                if (gr4["cgst"].ToString() != "") dr["cgst"] = (Convert.ToDouble(gr4["cgst"]).ToString());
                                if (gr4["sgst"].ToString() != "") dr["sgst"] = (Convert.ToDouble(gr4["sgst"]).ToString());
                                if (gr4["igst"].ToString() != "") dr["igst"] = (Convert.ToDouble(gr4["igst"]).ToString());
                                if (gr4["cess"].ToString() != "") dr["oth"] = (Convert.ToDouble(gr4["cess"]).ToString());

                                Dt.Rows.Add(dr);
                            }
                        }
                    }
                    CrystalDecisions.CrystalReports.Engine.ReportDocument objrpt;
                    objrpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                    // Unlike the summary branch, a new FO_BILL_REGISTER_DETAIL instance is created
                    // on every detail print.
                    objrpt = new FO_BILL_REGISTER_DETAIL();
                    objrpt.SetDataSource(Dt);

                    DataSet Ds = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                    objrpt.Subreports[0].SetDataSource(Ds.Tables[0]);

                    // This report's heading formula field is named "hd", not "header" as in the
                    // summary report.
                    objrpt.DataDefinition.FormulaFields["hd"].Text = "'" + "Bill Register(Detail) Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " " + "'";
                    global.objmain.showReportViewer(objrpt);
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is shown; no partial report is displayed.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }

        }  
    }
}
