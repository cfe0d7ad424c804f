/*
 * Builds and shows a night audit report for one chosen date. On load, the date picker is set to
 * global.AppDate and the buttons get gradient backgrounds. Print reads the guest-room rows active
 * on that date and, for each, totals that day's charges by head, discount, GST and receipts, plus
 * a brought-forward balance from earlier days. It labels each row with a status and collects the
 * rows in an in-memory table. One of two Crystal report layouts is then filled from that table and
 * handed to the main window's viewer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmNightAuditReport : Form
    {
        public frmNightAuditReport()
        {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmNightAuditReport_Paint(object sender, PaintEventArgs e)
        {
            try
            { //design form area
                // Fills the whole client area with a vertical gradient (90 degrees) between two
                // colours supplied by global.objmain. Any exception is swallowed so painting can
                // never raise.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                { e.Graphics.FillRectangle(brush, this.ClientRectangle); }

            }
            catch { }
        }
        /// <summary>
        /// Gives every button directly on the form one shared gradient bitmap, then gives Close its
        /// own red one. The first bitmap is sized from btnprint; Close and Print are both 123x48 in
        /// the designer, so the image fits both.
        /// </summary>
        private void ColorButton()
        {
            Bitmap bmp = new Bitmap(btnprint.Width, btnprint.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                Rectangle rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                { g.FillRectangle(brush, rect); }
            }
            // OfType<Button> on this.Controls sees only direct children, so buttons placed inside
            // panel1 would not be styled. This loop also colours btnclose, which is overwritten
            // just below.
            foreach (Control c in this.Controls.OfType<Button>())
            {
                c.BackgroundImage = bmp;
                c.ForeColor = global.objmain.Get_btnForecolor();
            }
            Bitmap bmpClose = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics g = Graphics.FromImage(bmpClose))
            {
                Rectangle rect = new Rectangle(0, 0, bmpClose.Width, bmpClose.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                { g.FillRectangle(brush, rect); }
            }
            // Assigned after the loop so Close keeps the red gradient and white text instead of
            // the shared one.
            btnclose.BackgroundImage = bmpClose;
            btnclose.ForeColor = Color.White;
        }

        private void frmNightAuditReport_Load(object sender, EventArgs e)
        {
            // The report date starts at the application's working date, not the system clock.
            this.dtpdate.Value = global.AppDate;
            ColorButton();
        }

        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL string literal;
            // for example O'Neil becomes O''Neil. Null is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Looks up a company name by ID. An empty ID returns "" without querying. No match also
        /// gives "", and if several rows match, the last one read wins.
        /// </summary>
        private string findcompany(string compid)
        {
            string name = "";
            if (compid != "")
            {
                DataSet dset = global.GetDataset("select Name from Fo_Company_Master where ID='" + SqlText(compid) + "'", "tbl");
                foreach (DataRow dr in dset.Tables[0].Rows)
                {
                    name = dr["Name"].ToString();
                }
            }
            return name;
        }
        private void btnprint_Click(object sender, EventArgs e)
        {
            try
            {
                // Column names and types here must match the fields the Crystal reports expect.
                // Date and time columns are left DBNull when the source value is blank.
                DataTable dt = new DataTable("Naudit");
                dt.Columns.Add("GuestName", typeof(string));
                dt.Columns.Add("CompanyName", typeof(string));
                dt.Columns.Add("RoomNo", typeof(string));
                dt.Columns.Add("arrdate", typeof(DateTime));
                dt.Columns.Add("arrtime", typeof(DateTime));
                dt.Columns.Add("depdate", typeof(DateTime));
                dt.Columns.Add("deptime", typeof(DateTime));
                dt.Columns.Add("CASH", typeof(double));
                dt.Columns.Add("CREDIT", typeof(double));
                dt.Columns.Add("Pax", typeof(int));
                dt.Columns.Add("Bf", typeof(double));
                dt.Columns.Add("Disc", typeof(double));
                dt.Columns.Add("FD", typeof(double));
                dt.Columns.Add("LD", typeof(double));
                dt.Columns.Add("Oth", typeof(double));
                dt.Columns.Add("GST", typeof(double));
                dt.Columns.Add("Status", typeof(string));
                dt.Columns.Add("BillNo", typeof(string));

                CrystalDecisions.CrystalReports.Engine.ReportDocument rdoc;
                // Receipts match on GR_No, not room: they belong to the whole registration, so they
                // are counted on its first row only and its other rooms' rows show none.
                System.Collections.Generic.HashSet<string> receiptregs = new System.Collections.Generic.HashSet<string>();
                if (optcheckout.Checked)
                {
                    // Selects guest-room detail rows that are not status 'C' and whose guest has
                    // flag 'F'. Each row must have arrived on or before the picked day and must
                    // either depart on or after it or have no departure yet. Dates are sent as
                    // yyyy/MM/dd text.
                    DataSet dset = global.GetDataset("select * from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where a.GR_No=b.GR_No and b.guestid=c.id and b.status<>'C' and c.flag='F' and b.Arr_Date<='" + dtpdate.Value.ToString("yyyy/MM/dd") + "' and (b.DEP_DATE>='" + dtpdate.Value.ToString("yyyy/MM/dd") + "' or b.DEP_Date is null)", "tbl");
                    foreach (DataRow dr in dset.Tables[0].Rows)
                    {
                        DataRow newrow;
                        newrow = dt.NewRow();
                        newrow["GuestName"] = dr["GuestName"].ToString();
                        newrow["CompanyName"] = findcompany(dr["CompID"].ToString());
                        newrow["RoomNo"] = dr["Room_No"].ToString();
                        newrow["arrdate"] = Convert.ToDateTime(dr["Arrival_Date"]);
                        newrow["arrtime"] = Convert.ToDateTime(dr["Arrival_Time"]);
                        if (dr["Dep_Date"].ToString() != "")
                            newrow["depdate"] = Convert.ToDateTime(dr["Dep_Date"]);
                        if (dr["Dep_Time"].ToString() != "")
                            newrow["deptime"] = Convert.ToDateTime(dr["Dep_Time"]);
                        double FD = 0, LD = 0, Oth = 0, GST = 0, Disc = 0;
                        // Gets the picked day's non-cancelled bill transactions for this
                        // registration and this room only. They are joined to the head master so
                        // each line can be classed by its Head text.
                        DataSet dset2 = global.GetDataset("select * from FO_Bill_Trn a,FO_Transaction_Head_Mst b where a.TRN_Type=b.Code and REG_No='" + SqlText(dr["GR_NO"].ToString()) + "' and a.Status<>'C' and DT='" + dtpdate.Value.ToString("yyyy/MM/dd") + "' and Room_No='" + SqlText(dr["Room_No"].ToString()) + "' ", "tbl");
                        foreach (DataRow dr2 in dset2.Tables[0].Rows)
                        {
                            // Head text must match exactly; any other head, including a
                            // differently spelled one, is added to Oth.
                            if (dr2["Head"].ToString() == "Food & Beverage")
                            {
                                if (dr2["Amount"].ToString() != "") FD += Convert.ToDouble(dr2["Amount"]);
                            }
                            else if (dr2["Head"].ToString() == "Lodging")
                            {
                                if (dr2["Amount"].ToString() != "") LD += Convert.ToDouble(dr2["Amount"]);
                            }
                            else
                            {
                                if (dr2["Amount"].ToString() != "") Oth += Convert.ToDouble(dr2["Amount"]);
                            }
                            // Discount is a percentage of the line amount. For example, amount
                            // 2000 with Disc 10 adds 200. It is skipped when either value is
                            // blank.
                            if (dr2["Amount"].ToString() != "" && dr2["Disc"].ToString() != "")
                                Disc += (Convert.ToDouble(dr2["Amount"])) * Convert.ToDouble(dr2["Disc"]) / 100;
                            // A blank tax column counts as 0. For example, CGST 90, SGST 90 and
                            // blank IGST add 180.
                            GST = GST + (dr2["CGST"].ToString() != "" ? Convert.ToDouble(dr2["CGST"]) : 0) + (dr2["SGST"].ToString() != "" ? Convert.ToDouble(dr2["SGST"]) : 0) + (dr2["IGST"].ToString() != "" ? Convert.ToDouble(dr2["IGST"]) : 0);
                        }
                        double Cash = 0, CR = 0;
                        // HashSet.Add returns true only the first time a GR_NO is seen during this
                        // print. That makes this row the one that carries the registration's
                        // receipts.
                        bool firstrow = receiptregs.Add(dr["GR_NO"].ToString());
                        DataSet dset3 = global.GetDataset("select * from FO_rec_Trn a,POS_settlement_Mst b where a.Pay_Mode=b.ID and GR_No='" + SqlText(dr["GR_NO"].ToString()) + "' and a.Status<>'C' and DT='" + dtpdate.Value.ToString("yyyy/MM/dd") + "' ", "tbl");
                        if (firstrow)
                            foreach (DataRow dr2 in dset3.Tables[0].Rows)
                            {
                                // Settlement type "C" goes to CASH; every other settlement type
                                // goes to CREDIT.
                                if (dr2["Sett_Typ"].ToString() == "C") Cash += Convert.ToDouble(dr2["Amount"]);
                                else CR += Convert.ToDouble(dr2["Amount"]);
                            }
                        double BF2 = 0;

                        // Brought-forward charges are this registration's and room's non-cancelled
                        // bill lines dated before the picked day.
                        DataSet dset5 = global.GetDataset("select * from FO_Bill_Trn a,FO_Transaction_Head_Mst b where a.TRN_Type=b.Code and REG_No='" + SqlText(dr["GR_NO"].ToString()) + "' and a.Status<>'C' and DT<'" + dtpdate.Value.ToString("yyyy/MM/dd") + "' and Room_No='" + SqlText(dr["Room_No"].ToString()) + "' ", "tbl");
                        foreach (DataRow dr2 in dset5.Tables[0].Rows)
                        {
                            if (dr2["Amount"].ToString() != "") BF2 += Convert.ToDouble(dr2["Amount"]);
                            // Taxes are added to the brought-forward total only when all three tax
                            // columns are non-blank. With CGST 90, SGST 90 and blank IGST, no tax
                            // is added for that line.
                            if (dr2["CGST"].ToString() != "" && dr2["SGST"].ToString() != "" && dr2["IGST"].ToString() != "")
                                BF2 = BF2 + Convert.ToDouble(dr2["CGST"]) + Convert.ToDouble(dr2["SGST"]) + Convert.ToDouble(dr2["IGST"]);
                        }
                        // Receipts dated before the picked day are subtracted across the whole
                        // registration, on its first row only. For example, prior charges of 3000
                        // and prior receipts of 1000 give Bf 2000.
                        DataSet dset6 = global.GetDataset("select * from FO_rec_Trn a,POS_settlement_Mst b where a.Pay_Mode=b.ID and GR_No='" + SqlText(dr["GR_NO"].ToString()) + "' and a.Status<>'C' and DT<'" + dtpdate.Value.ToString("yyyy/MM/dd") + "' ", "tbl");
                        if (firstrow)
                            foreach (DataRow dr2 in dset6.Tables[0].Rows)
                                if (dr2["Amount"].ToString() != "") BF2 -= Convert.ToDouble(dr2["Amount"]);
                        newrow["FD"] = FD;
                        newrow["LD"] = LD;
                        newrow["Oth"] = Oth;
                        newrow["GST"] = GST;
                        newrow["Cash"] = Cash;
                        newrow["CREDIT"] = CR;
                        newrow["Bf"] = BF2;
                        // BillNo defaults to the registration number. The status branches below
                        // replace it with Bill_No for checkout rows.
                        newrow["BillNo"] = dr["GR_No"].ToString();
                        newrow["Disc"] = Disc;
                        newrow["Pax"] = Convert.ToInt32(dr["Adult"]);
                        // Both sides are cut to the day via yyyy/MM/dd text, so time of day does
                        // not affect this test.
                        if (Convert.ToDateTime(Convert.ToDateTime(dr["Arrival_Date"]).ToString("yyyy/MM/dd")) <= Convert.ToDateTime(dtpdate.Value.ToString("yyyy/MM/dd")))
                        {

                            // This test compares full date-time values, including any time part,
                            // unlike the day-only test above.
                            if (Convert.ToDateTime(dr["Arrival_Date"]) == dtpdate.Value && dr["Dep_Date"].ToString() == "")
                            {
                                //checkin
                                newrow["Status"] = "Checkin";
                            }
                            else
                            {
                                if (dr["Dep_Date"].ToString() == "") newrow["Status"] = "InHouse";
                                else
                                {
                                    // In this branch both outcomes give the status Checkout with
                                    // the stored bill number.
                                    if (Convert.ToDateTime(dr["Dep_Date"]) == Convert.ToDateTime(dr["Arrival_Date"]))
                                    {
                                        newrow["Status"] = "Checkout";
                                        newrow["BillNo"] = dr["Bill_No"].ToString();
                                    }
                                    else
                                    {
                                        newrow["Status"] = "Checkout";
                                        newrow["BillNo"] = dr["Bill_No"].ToString();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A row whose arrival day is after the picked day is also labelled
                            // Checkout.
                            newrow["Status"] = "Checkout";
                            newrow["BillNo"] = dr["Bill_No"].ToString();
                        }
                        // With the Checkout option, only rows labelled Checkout reach the report.
                        // Other rows were still built, and their receipt registrations were still
                        // marked as seen.
                        if (newrow["Status"].ToString() == "Checkout")
                            dt.Rows.Add(newrow);
                    }
                }
                else
                {
                    // The All option runs the same query and the same per-row totals. It differs
                    // in labelling same-day stays separately and in keeping every row.
                    DataSet dset = global.GetDataset("select * from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where a.GR_No=b.GR_No and b.guestid=c.id and b.status<>'C' and c.flag='F' and b.Arr_Date<='" + dtpdate.Value.ToString("yyyy/MM/dd") + "' and (b.DEP_DATE>='" + dtpdate.Value.ToString("yyyy/MM/dd") + "' or b.DEP_Date is null)", "tbl");
                    foreach (DataRow dr in dset.Tables[0].Rows)
                    {
                        DataRow newrow;
                        newrow = dt.NewRow();
                        newrow["GuestName"] = dr["GuestName"].ToString();
                        newrow["CompanyName"] = findcompany(dr["CompID"].ToString());
                        newrow["RoomNo"] = dr["Room_No"].ToString();
                        newrow["arrdate"] = Convert.ToDateTime(dr["Arrival_Date"]);
                        newrow["arrtime"] = Convert.ToDateTime(dr["Arrival_Time"]);
                        if (dr["Dep_Date"].ToString() != "")
                            newrow["depdate"] = Convert.ToDateTime(dr["Dep_Date"]);
                        if (dr["Dep_Time"].ToString() != "")
                            newrow["deptime"] = Convert.ToDateTime(dr["Dep_Time"]);
                        double FD = 0, LD = 0, Oth = 0, GST = 0, Disc = 0;
                        DataSet dset2 = global.GetDataset("select * from FO_Bill_Trn a,FO_Transaction_Head_Mst b where a.TRN_Type=b.Code and REG_No='" + SqlText(dr["GR_NO"].ToString()) + "' and a.Status<>'C' and DT='" + dtpdate.Value.ToString("yyyy/MM/dd") + "' and Room_No='" + SqlText(dr["Room_No"].ToString()) + "' ", "tbl");
                        foreach (DataRow dr2 in dset2.Tables[0].Rows)
                        {
                            if (dr2["Head"].ToString() == "Food & Beverage")
                            {
                                if (dr2["Amount"].ToString() != "") FD += Convert.ToDouble(dr2["Amount"]);
                            }
                            else if (dr2["Head"].ToString() == "Lodging")
                            {
                                if (dr2["Amount"].ToString() != "") LD += Convert.ToDouble(dr2["Amount"]);
                            }
                            else
                            {
                                if (dr2["Amount"].ToString() != "") Oth += Convert.ToDouble(dr2["Amount"]);
                            }
                            if (dr2["Amount"].ToString() != "" && dr2["Disc"].ToString() != "")
                                Disc += (Convert.ToDouble(dr2["Amount"])) * Convert.ToDouble(dr2["Disc"]) / 100;
                            GST = GST + (dr2["CGST"].ToString() != "" ? Convert.ToDouble(dr2["CGST"]) : 0) + (dr2["SGST"].ToString() != "" ? Convert.ToDouble(dr2["SGST"]) : 0) + (dr2["IGST"].ToString() != "" ? Convert.ToDouble(dr2["IGST"]) : 0);
                        }
                        double Cash = 0, CR = 0;
                        bool firstrow = receiptregs.Add(dr["GR_NO"].ToString());
                        DataSet dset3 = global.GetDataset("select * from FO_rec_Trn a,POS_settlement_Mst b where a.Pay_Mode=b.ID and GR_No='" + SqlText(dr["GR_NO"].ToString()) + "' and a.Status<>'C' and DT='" + dtpdate.Value.ToString("yyyy/MM/dd") + "' ", "tbl");
                        if (firstrow)
                            foreach (DataRow dr2 in dset3.Tables[0].Rows)
                            {
                                if (dr2["Sett_Typ"].ToString() == "C") Cash += Convert.ToDouble(dr2["Amount"]);
                                else CR += Convert.ToDouble(dr2["Amount"]);
                            }
                        double BF2 = 0;

                        DataSet dset5 = global.GetDataset("select * from FO_Bill_Trn a,FO_Transaction_Head_Mst b where a.TRN_Type=b.Code and REG_No='" + SqlText(dr["GR_NO"].ToString()) + "' and a.Status<>'C' and DT<'" + dtpdate.Value.ToString("yyyy/MM/dd") + "' and Room_No='" + SqlText(dr["Room_No"].ToString()) + "' ", "tbl");
                        foreach (DataRow dr2 in dset5.Tables[0].Rows)
                        {
                            if (dr2["Amount"].ToString() != "") BF2 += Convert.ToDouble(dr2["Amount"]);
                            if (dr2["CGST"].ToString() != "" && dr2["SGST"].ToString() != "" && dr2["IGST"].ToString() != "")
                                BF2 = BF2 + Convert.ToDouble(dr2["CGST"]) + Convert.ToDouble(dr2["SGST"]) + Convert.ToDouble(dr2["IGST"]);
                        }
                        DataSet dset6 = global.GetDataset("select * from FO_rec_Trn a,POS_settlement_Mst b where a.Pay_Mode=b.ID and GR_No='" + SqlText(dr["GR_NO"].ToString()) + "' and a.Status<>'C' and DT<'" + dtpdate.Value.ToString("yyyy/MM/dd") + "' ", "tbl");
                        if (firstrow)
                            foreach (DataRow dr2 in dset6.Tables[0].Rows)
                                if (dr2["Amount"].ToString() != "") BF2 -= Convert.ToDouble(dr2["Amount"]);
                        newrow["FD"] = FD;
                        newrow["LD"] = LD;
                        newrow["Oth"] = Oth;
                        newrow["GST"] = GST;
                        newrow["Cash"] = Cash;
                        newrow["CREDIT"] = CR;
                        newrow["Bf"] = BF2;
                        newrow["BillNo"] = dr["GR_No"].ToString();
                        newrow["Disc"] = Disc;
                        newrow["Pax"] = Convert.ToInt32(dr["Adult"]);
                        if (Convert.ToDateTime(Convert.ToDateTime(dr["Arrival_Date"]).ToString("yyyy/MM/dd")) <= Convert.ToDateTime(dtpdate.Value.ToString("yyyy/MM/dd")))
                        {
                            if (Convert.ToDateTime(dr["Arrival_Date"]) == dtpdate.Value && dr["Dep_Date"].ToString() == "")
                            {
                                newrow["Status"] = "Checkin";
                            }
                            else
                            {
                                if (dr["Dep_Date"].ToString() == "") newrow["Status"] = "InHouse";
                                else
                                {
                                    if (Convert.ToDateTime(dr["Dep_Date"]) == Convert.ToDateTime(dr["Arrival_Date"]))
                                    {
                                        // Only this option distinguishes a departure on the
                                        // arrival day; the Checkout option labels it plain
                                        // Checkout.
                                        newrow["Status"] = "Same Day Checkin/Checkout";
                                        newrow["BillNo"] = dr["Bill_No"].ToString();
                                    }
                                    else
                                    {
                                        newrow["Status"] = "Checkout";
                                        newrow["BillNo"] = dr["Bill_No"].ToString();
                                    }

                                }
                            }
                        }
                        else
                        {
                            newrow["Status"] = "Checkout";
                            newrow["BillNo"] = dr["Bill_No"].ToString();
                        }
                        // Every row is kept, whatever its status.
                        dt.Rows.Add(newrow);
                    }
                }


                rdoc = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // The "Column Wise" checkbox picks the checkout layout; otherwise the standard
                // night audit layout is used. The ReportDocument created just above is replaced
                // either way.
                if (chkcheckout.Checked)
                {
                    rdoc = new Report.FO_Night_Audit_Report_Checkout();
                }
                else rdoc = new FO_Night_Audit_Report();

                rdoc.SetDataSource(dt);
                // Property name and address lines from POS_COMP feed the first subreport. Both
                // report classes are expected to have at least one subreport.
                DataSet dset1 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                rdoc.Subreports[0].SetDataSource(dset1.Tables[0]);
                // The formula text is wrapped in single quotes so Crystal reads it as a string
                // literal. The date in the heading uses dd/MM/yyyy.
                rdoc.DataDefinition.FormulaFields["hd"].Text = "'Night Audit Report As on Date  " + dtpdate.Value.ToString("dd/MM/yyyy") + "'";
                global.objmain.showReportViewer(rdoc);
            }
            catch (Exception ex)
            {
                // Any failure while querying or building the report shows its message, and no
                // report is opened.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
    }
}
