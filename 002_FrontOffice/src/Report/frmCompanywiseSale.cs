/*
 * Builds and shows a company-wise sale report for a date range, optionally narrowed to one company
 * picked in the combo box. On load the form fills both pickers with the application date, binds
 * the company list and paints its buttons with gradient images. The Print handler reads each
 * non-cancelled bill in the range, finds its first guest and company, and keeps only bills that
 * have a company. It emits one row per payment head of the bill's receipts, or one "Pending" row
 * when there are none, then binds the rows to the designer-created report and hands it to the
 * shared viewer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;

namespace FrontOffice.Report
{
    public partial class frmCompanywiseSale : Form
    {
        public frmCompanywiseSale()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Paints gradient backgrounds onto the buttons; it needs the controls to exist, so it runs
        /// from the Load handler.
        /// </summary>
        private void ColorButton()
        {
            // Normal button gradient
            Bitmap objBitmap = new Bitmap(btnprint.Width, btnprint.Height);
            using (Graphics objgraph = Graphics.FromImage(objBitmap))
            {

                var rect = new Rectangle(0, 0, objBitmap.Width, objBitmap.Height);
                using (var brush = new LinearGradientBrush(rect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {



                    objgraph.FillRectangle(brush, rect);
                }
            }

            // This loop also paints Close, so the red image below must be assigned after it or
            // Close would keep the normal gradient.
            foreach (var btn in this.Controls.OfType<Button>())
            {
                btn.BackgroundImage = objBitmap;
                btn.ForeColor = global.objmain.Get_btnForecolor();
            }

            //Red button gradient
            Bitmap objBitmap_red = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics objgraph = Graphics.FromImage(objBitmap_red))
            {

                var rect1 = new Rectangle(0, 0, objBitmap_red.Width, objBitmap_red.Height);
                using (var brush = new LinearGradientBrush(rect1, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {

                    objgraph.FillRectangle(brush, rect1);
                }
            }



            btnclose.BackgroundImage = objBitmap_red;
            btnclose.ForeColor = Color.White;
        }

        private void frmCompanywiseSale_Load(object sender, EventArgs e)
        {
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;
            // Column names are bound to DisplayMember and ValueMember, and the report filter later
            // compares the displayed Name.
            DataSet ds = global.GetDataset("select ID,Name from FO_Company_Master","tbl");
            cbocompany.DataSource = ds.Tables[0];
            cbocompany.DisplayMember="Name";
            cbocompany.ValueMember="ID";
            // With no selection the combo text is empty, which the Print handler reads as "all
            // companies".
            cbocompany.SelectedIndex = -1;
            ColorButton();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Draws a vertical gradient over the whole client area; any drawing error is swallowed so
        /// painting never raises.
        /// </summary>
        private void frmCompanywiseSale_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }

        private void btnprint_Click(object sender, EventArgs e)
        {
            try
            {
                // Columns here are the fields the report reads; every row carries the bill's tax
                // and total values, so these repeat on each payment-head row of the same bill.
                DataTable ds_new = new DataTable("Billregister");
                ds_new.Columns.Add("dt", typeof(DateTime));
                ds_new.Columns.Add("billno", typeof(String));
                ds_new.Columns.Add("guestname", typeof(String));
                ds_new.Columns.Add("companyname", typeof(String));
                ds_new.Columns.Add("gstin", typeof(string));
                ds_new.Columns.Add("roomno", typeof(string));
                ds_new.Columns.Add("arrival_date", typeof(DateTime));
                ds_new.Columns.Add("departure_date", typeof(DateTime));
                ds_new.Columns.Add("period", typeof(int));
                ds_new.Columns.Add("pax", typeof(int));
                ds_new.Columns.Add("cgstamount", typeof(double));
                ds_new.Columns.Add("sgstamount", typeof(double));
                ds_new.Columns.Add("igstamount", typeof(double));
                ds_new.Columns.Add("othamount", typeof(double));
                ds_new.Columns.Add("Total", typeof(double));
                ds_new.Columns.Add("head", typeof(string));
                ds_new.Columns.Add("amount", typeof(double));

                DataRow dr;
                DateTime sd = System.DateTime.Now;
                DateTime ed = System.DateTime.Now;
                int pe=0 ;
                int np =0;
                String gn="";
                string cn ="";
                string gt = "";
                string rn = "";

                // Both ends of the range are inclusive, and bills with status 'C' are left out.
                DataSet dtt = global.GetDataset("select * from FO_Bill_Mst where dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and status<>'C'", "tbl");
                foreach (DataRow dr1 in dtt.Tables[0].Rows)
                {
                    // These are reset per bill so a bill with no check-in row keeps an empty
                    // company name and is skipped at the cn check; sd and ed are not reset, but
                    // they never reach a row in that case.
                    pe = 0;
                    np = 0;
                    gn = "";
                    cn = "";
                    gt = "";
                    rn = "";
                    // Joins the check-in, its detail row with sn=1 and the guest with flag 'F'; if
                    // several rows come back, the values from the last one win.
                    DataSet ds1 = global.GetDataset("select * from Fo_Checkin a,Fo_checkin_Detail b,POS_Guest c where a.gr_no=b.gr_no and a.Property_id=b.property_id and b.guestid=c.id and c.flag='F' and b.sn=1 and Bill_No='" + dr1["bill_no"].ToString().Replace("'", "''") + "'", "misc");
                    foreach (DataRow dr2 in ds1.Tables[0].Rows)
                    {
                        sd = Convert.ToDateTime(dr2["Arrival_Date"]);
                        ed = Convert.ToDateTime(dr2["Dep_Date"]);
                        // TimeSpan.Days counts whole days only, e.g. arrival on the 10th at 14:00
                        // and departure on the 13th at 11:00 gives 2 days 21 hours, so period is
                        // 2.
                        pe = (ed - sd).Days;
                        np = Convert.ToInt32(dr2["Adult"]);
                        gn = dr2["GuestName"].ToString();
                        rn=dr2["room_no"].ToString();
                        // A guest with an empty compid never gets a company name, so that bill is
                        // left out of the report.
                        if (dr2["compid"].ToString() != "")
                        {
                            DataSet dt = global.GetDataset("select * from FO_Company_Master where id='" + dr2["compid"].ToString().Replace("'", "''") + "'", "tbl");
                            foreach (DataRow dr3 in dt.Tables[0].Rows)
                            {
                                cn = dr3["Name"].ToString();
                                gt = dr3["GSt_No"].ToString();
                            }
                        }
                    }
                    // Only bills that resolved to a company reach the report.
                    if (cn != "")
                    {
                        // Sums receipts by payment description for the bill's registration number,
                        // ignoring receipts with status 'C'; each description becomes one report
                        // row.
                        DataSet ds2 = global.GetDataset("select Sett_desc,sum(amount) as Amount from fo_rec_trn a,POS_settlement_mst b where a.Pay_mode=b.ID and a.gr_no='" + dr1["reg_no"].ToString().Replace("'", "''") + "'  and a.Status<>'C' group by Sett_desc", "tbl");
                        if (ds2.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr4 in ds2.Tables[0].Rows)
                            {
                                dr = ds_new.NewRow();
                                // String values put into typed columns are converted by the
                                // DataTable to the column type.
                                dr["dt"] = Convert.ToDateTime(dr1["dt"]).ToString();
                                dr["billno"] = dr1["Bill_no"].ToString();
                                dr["guestname"] = gn;
                                dr["companyname"] = cn;
                                dr["gstin"] = gt;
                                dr["roomno"] = rn;
                                dr["arrival_date"] = sd;
                                dr["departure_date"] = ed;
                                dr["period"] = pe;
                                dr["pax"] = np;
                                dr["head"] = dr4["Sett_desc"].ToString();
                                dr["amount"] = dr4["Amount"].ToString();
                                dr["cgstamount"] = Convert.ToDouble(dr1["CGST"]).ToString();
                                dr["sgstamount"] = Convert.ToDouble(dr1["SGST"]).ToString();
                                dr["igstamount"] = Convert.ToDouble(dr1["IGST"]).ToString();
                                dr["othamount"] = Convert.ToDouble(dr1["CESS"]).ToString();
                                dr["Total"] = Convert.ToDouble(dr1["Total"]).ToString();
                                // Empty combo text keeps every company; otherwise the text must
                                // equal the company name exactly.
                                if (cbocompany.Text == "")
                                    ds_new.Rows.Add(dr);
                                else
                                {
                                    if (cbocompany.Text == cn)
                                        ds_new.Rows.Add(dr);
                                }
                            }
                        }
                        else
                        {
                            // With no receipts the bill appears once under the head "Pending",
                            // with the bill total as the amount.
                            dr = ds_new.NewRow();
                            dr["dt"] = Convert.ToDateTime(dr1["dt"]).ToString();
                            dr["billno"] = dr1["Bill_no"].ToString();
                            dr["guestname"] = gn;
                            dr["companyname"] = cn;
                            dr["gstin"] = gt;
                            dr["roomno"] = rn;
                            dr["arrival_date"] = sd;
                            dr["departure_date"] = ed;
                            dr["period"] = pe;
                            dr["pax"] = np;
                            dr["head"] = "Pending";
                            dr["amount"] = Convert.ToDouble(dr1["Total"]).ToString();
                            dr["cgstamount"] = Convert.ToDouble(dr1["CGST"]).ToString();
                            dr["sgstamount"] = Convert.ToDouble(dr1["SGST"]).ToString();
                            dr["igstamount"] = Convert.ToDouble(dr1["IGST"]).ToString();
                            dr["othamount"] = Convert.ToDouble(dr1["CESS"]).ToString();
                            dr["Total"] = Convert.ToDouble(dr1["Total"]).ToString();
                            if (cbocompany.Text == "")
                                ds_new.Rows.Add(dr);
                            else
                            {
                                if (cbocompany.Text == cn)
                                    ds_new.Rows.Add(dr);
                            }
                        }
                    }
                }
                ReportDocument cryRpt = new ReportDocument();
                
               
                // The report used is the component created in InitializeComponent, so its layout
                // comes from that report class.
                cryRpt = fo_Bill_Register_Comapny1;
               
                    cryRpt.SetDataSource(ds_new);
                    DataSet ds = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");

                    // The first subreport gets the property's name and address lines from
                    // POS_COMP.
                    ReportDocument subDBreport = cryRpt.Subreports[0];
                    subDBreport.SetDataSource(ds.Tables[0]);
                    // The text is wrapped in single quotes so the formula evaluates to a string
                    // literal showing the range as dd/MM/yyyy.
                    cryRpt.DataDefinition.FormulaFields["header"].Text = "'Company Wise Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
                    global.objmain.showReportViewer(cryRpt);
                
            }
            catch (Exception ex)
            {
                // Any failure while querying, building rows or binding the report is shown as a
                // message box, and no report opens.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
    }
}
