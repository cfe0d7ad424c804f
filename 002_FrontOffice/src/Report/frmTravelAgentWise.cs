/*
 * Builds an OTA/travel agent sales report from bills dated within the two pickers' range and opens
 * it in a Crystal report viewer. On print, each non-cancelled bill is joined to the first guest
 * row of its check-in and, where that check-in carries an agent code, to the agent record; a bill
 * whose agent name comes out empty gets no report row. The Detail option gives one row per
 * settlement head received for the bill's registration, or one "Pending" row carrying the bill
 * total when nothing was received, while Summary gives one row per bill with its discounted
 * lodging amount and the agent's commission. The load handler fills the dates and agent list and
 * styles the buttons, and the paint handler draws the form background.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Drawing.Drawing2D;
using FrontOffice.Report.Report;
using System.Drawing;


namespace FrontOffice.Report
{
    public partial class frmTravelAgentWise : Form
    {
        public frmTravelAgentWise()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a single-quoted SQL literal, and
        /// turns null into an empty string; for example O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills a DataTable whose table and column names feed the chosen Crystal report, running
        /// one check-in query per bill plus an agent query and a head query, then binds and shows
        /// it. Any exception at any step is shown in a message box and no report opens.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e)
        {
            try
            {   
                // Declared outside the bill loop and not reset per bill, but they only reach a row
                // when a check-in row was read for that bill, because otherwise CompanyName stays
                // empty and the bill is skipped.
                DateTime arrdt = DateTime.Now, depdt = DateTime.Now;

                // Detail mode; the Summary branch below builds a different table for a different
                // report.
                if (optdetail.Checked == true)
                {
                    DataTable dtcheck = new DataTable("Billregister");
                    dtcheck.Columns.Add("dt", typeof(DateTime));
                    dtcheck.Columns.Add("billno", typeof(string));
                    dtcheck.Columns.Add("guestname", typeof(string));
                    dtcheck.Columns.Add("companyname", typeof(string));
                    dtcheck.Columns.Add("gstin", typeof(string));
                    dtcheck.Columns.Add("roomno", typeof(string));
                    dtcheck.Columns.Add("arrival_date", typeof(DateTime));
                    dtcheck.Columns.Add("departure_date", typeof(DateTime));
                    dtcheck.Columns.Add("period", typeof(int));
                    dtcheck.Columns.Add("pax", typeof(int));
                    dtcheck.Columns.Add("cgstamount", typeof(double));
                    dtcheck.Columns.Add("sgstamount", typeof(double));
                    dtcheck.Columns.Add("igstamount", typeof(double));
                    dtcheck.Columns.Add("othamount", typeof(double));
                    dtcheck.Columns.Add("Total", typeof(double));
                    dtcheck.Columns.Add("head", typeof(string));
                    dtcheck.Columns.Add("amount", typeof(double));
                    dtcheck.Columns.Add("COMM", typeof(double));

                    DataRow dr;
                    // Both date bounds are inclusive and are sent as yyyy/MM/dd literals; bills
                    // with status 'C' are left out.
                    DataSet dst = global.GetDataset("select * from FO_Bill_Mst where dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and status<>'C'", "tbl");
                    foreach (DataRow dr1 in dst.Tables[0].Rows)
                    {                        
                        // Reset for each bill so guest, room and agent values from the previous
                        // bill cannot carry into this one.
                        int nights = 0, pax = 0;
                        string strname = "", gstin = "", CompanyName = "", rmno = "";

                        // Joins check-in header to detail on gr_no and property, keeps only detail
                        // row sn=1 and guests flagged 'F', and matches on the bill number. If
                        // several rows come back, the loop overwrites, so the last row's values
                        // are used.
                        DataSet ds = global.GetDataset("select * from Fo_Checkin a,Fo_checkin_Detail b,POS_Guest c where a.gr_no=b.gr_no and a.Property_id=b.property_id and b.guestid=c.id and c.flag='F' and b.sn=1 and Bill_No='" + SqlText(dr1["bill_no"].ToString()) + "'", "misc");
                        foreach (DataRow dr2 in ds.Tables[0].Rows)
                        {
                            arrdt = Convert.ToDateTime(dr2["Arrival_Date"]);
                            depdt = Convert.ToDateTime(dr2["Dep_Date"]);
                            // Nights count calendar dates crossed, ignoring time of day. For example,
                            // arrival on the 10th at 14:00 and departure on the 12th at 11:00 is 1 day
                            // 21 hours, yet this gives 2 nights.
                            nights = (depdt.Date - arrdt.Date).Days;
                            pax = Convert.ToInt32(dr2["Adult"]);
                            strname = dr2["GuestName"].ToString();
                            rmno = dr2["room_no"].ToString();                            
                            // An empty AgentID leaves CompanyName empty, which drops the bill. If
                            // the code matches no agent row the name also stays empty; if it
                            // matches several, the last one wins.
                            if (dr2["AgentID"].ToString() != "")
                            {
                                DataSet cst = global.GetDataset("select * from FO_Agent_MST where Code='" + SqlText(dr2["AgentID"].ToString()) + "'", "tbl");
                                foreach (DataRow dr3 in cst.Tables[0].Rows)
                                {
                                    CompanyName = dr3["Name"].ToString();
                                    gstin = dr3["GStin"].ToString();
                                }
                            }
                        }

                        if (CompanyName != "")
                        {
                            // Sums non-cancelled receipts for the bill's registration (reg_no
                            // matched to gr_no) per settlement description. For example, receipts
                            // of 3000 cash and 2000 card give two report rows, Cash 3000 and Card
                            // 2000, each repeating the bill's tax and total figures.
                            DataSet dsHead = global.GetDataset("select Sett_desc,sum(amount) as Amount from fo_rec_trn a,POS_settlement_mst b where a.Pay_mode=b.ID and a.gr_no='" + SqlText(dr1["reg_no"].ToString()) + "'  and a.Status<>'C' group by Sett_desc", "tbl");
                            if (dsHead.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow dr4 in dsHead.Tables[0].Rows)
                                {
                                    dr = dtcheck.NewRow();
                                    // The date is assigned as a string and the DateTime column
                                    // converts it back; the double columns below likewise convert
                                    // the numeric strings they receive.
                                    dr["dt"] = Convert.ToDateTime(dr1["dt"]).ToString();
                                    dr["billno"] =  dr1["Bill_no"].ToString();
                                    dr["guestname"] = strname;
                                    dr["pax"] = pax;
                                    dr["companyname"] = CompanyName;
                                    dr["gstin"] = gstin;
                                    dr["roomno"] = rmno;
                                    dr["arrival_date"] = arrdt;
                                    dr["departure_date"] = depdt;
                                    dr["period"] = nights;
                                    dr["head"] = dr4["Sett_desc"].ToString();
                                    dr["amount"] = dr4["Amount"].ToString();
                                    dr["cgstamount"] = Convert.ToDouble(dr1["CGST"]).ToString();
                                    dr["sgstamount"] = Convert.ToDouble(dr1["SGST"]).ToString();
                                    dr["igstamount"] = Convert.ToDouble(dr1["IGST"]).ToString();
                                    dr["othamount"] = Convert.ToDouble(dr1["CESS"]).ToString();
                                    dr["Total"] = Convert.ToDouble(dr1["Total"]).ToString();

                                    // Rows are built before this filter runs. Empty combo text
                                    // keeps every agent; otherwise only an exact match on the
                                    // agent's display name is added.
                                    if (cbocompany.Text == "")
                                        dtcheck.Rows.Add(dr);
                                    else
                                    {
                                        if (cbocompany.Text == CompanyName)
                                            dtcheck.Rows.Add(dr);
                                    }
                                }
                            }
                            else
                            {
                                // With no receipts at all, the bill appears once under the head
                                // "Pending", with the whole bill Total as its amount.
                                dr = dtcheck.NewRow();
                                dr["dt"] = Convert.ToDateTime(dr1["dt"]).ToString();
                                dr["billno"] =  dr1["Bill_no"].ToString();
                                dr["guestname"] = strname;
                                dr["pax"] = pax;
                                dr["companyname"] = CompanyName;
                                dr["gstin"] = gstin;
                                dr["roomno"] = rmno;
                                dr["arrival_date"] = arrdt;
                                dr["departure_date"] = depdt;
                                dr["period"] = nights;
                                dr["head"] = "Pending";
                                dr["amount"] = Convert.ToDouble(dr1["Total"]).ToString();
                                dr["cgstamount"] = Convert.ToDouble(dr1["CGST"]).ToString();
                                dr["sgstamount"] = Convert.ToDouble(dr1["SGST"]).ToString();
                                dr["igstamount"] = Convert.ToDouble(dr1["IGST"]).ToString();
                                dr["othamount"] = Convert.ToDouble(dr1["CESS"]).ToString();
                                dr["Total"] = Convert.ToDouble(dr1["Total"]).ToString();
                                if (cbocompany.Text == "")
                                    dtcheck.Rows.Add(dr);
                                else
                                {
                                    if (cbocompany.Text == CompanyName)
                                        dtcheck.Rows.Add(dr);
                                }
                            }
                        }
                    }

                    ReportDocument cryRpt = new ReportDocument();
                    // The report instance used is the generated Fo_Bill_Register_Agent class,
                    // which is bound to the "Billregister" table built above.
                    cryRpt = new FrontOffice.Report.Report.Fo_Bill_Register_Agent();
                    cryRpt.SetDataSource(dtcheck);
                    DataSet dsc = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                    // The first subreport receives the company name and three address lines.
                    cryRpt.Subreports[0].SetDataSource(dsc.Tables[0]);
                    // The header is wrapped in single quotes so the formula evaluates as a string
                    // literal; the dates show as dd/MM/yyyy.
                    cryRpt.DataDefinition.FormulaFields["header"].Text = "'OTA/Travel Agent Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
                    global.objmain.showReportViewer(cryRpt);                    
                }
                else
                {
                    // Summary mode: one row per agent bill, carrying the lodging amount as LD and
                    // the agent's commission as COMM.
                    DataTable dtcheck = new DataTable("Agentregister");
                    dtcheck.Columns.Add("dt", typeof(DateTime));
                    dtcheck.Columns.Add("billno", typeof(string));
                    dtcheck.Columns.Add("guestname", typeof(string));
                    dtcheck.Columns.Add("companyname", typeof(string));
                    dtcheck.Columns.Add("gstin", typeof(string));
                    dtcheck.Columns.Add("roomno", typeof(string));
                    dtcheck.Columns.Add("arrival_date", typeof(DateTime));
                    dtcheck.Columns.Add("departure_date", typeof(DateTime));
                    dtcheck.Columns.Add("period", typeof(int));
                    dtcheck.Columns.Add("pax", typeof(int));
                    dtcheck.Columns.Add("LD", typeof(double));
                    dtcheck.Columns.Add("COMM", typeof(double));


                    DataRow dr;
                    DataSet dst = global.GetDataset("select * from FO_Bill_Mst where dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and status<>'C'", "tbl");
                    foreach (DataRow dr1 in dst.Tables[0].Rows)
                    {
                        int nights =0,pax = 0;
                        string strname = "", gstin = "", CompanyName = "", rmno = "";
                        // Stays 0 when the agent has a blank COMM value or no agent row is found.
                        double comm = 0;
                        DataSet ds = global.GetDataset("select * from Fo_Checkin a,Fo_checkin_Detail b,POS_Guest c where a.gr_no=b.gr_no and a.Property_id=b.property_id and b.guestid=c.id and c.flag='F' and b.sn=1 and Bill_No='" + SqlText(dr1["bill_no"].ToString()) + "'", "misc");
                        foreach (DataRow dr2 in ds.Tables[0].Rows)
                        {
                            arrdt = Convert.ToDateTime(dr2["Arrival_Date"]);
                            depdt = Convert.ToDateTime(dr2["Dep_Date"]);
                            // The same calendar-date night count as in the detail branch.
                            nights = (depdt.Date - arrdt.Date).Days;
                            pax =  Convert.ToInt32(dr2["Adult"]);                            
                            strname = dr2["GuestName"].ToString();
                            rmno = dr2["room_no"].ToString();
                            if (dr2["AgentID"].ToString() != "")
                            {
                                DataSet cst = global.GetDataset("select * from FO_Agent_MST where Code='" + SqlText(dr2["AgentID"].ToString()) + "'", "tbl");
                                foreach (DataRow dr3 in cst.Tables[0].Rows)
                                {
                                    CompanyName = dr3["Name"].ToString();
                                    gstin = dr3["GStin"].ToString();
                                    if(dr3["COMM"].ToString() != "")
                                        comm = Convert.ToDouble(dr3["COMM"]);
                                }
                            }
                        }

                        if (CompanyName != "")
                        {
                            double tariff = 0;
                            // Adds up bill lines whose transaction code belongs to a head named
                            // 'Lodging', each net of its percentage discount. For example, Amount
                            // 2000 with Disc 10 contributes 2000 - 200 = 1800. With no matching
                            // lines the SQL SUM returns NULL, which reads as an empty string, so
                            // tariff stays 0.
                            DataSet dsHead = global.GetDataset("select sum(Amount-Amount*Disc/100) as amt from FO_Bill_Trn where TRN_type in(Select Code From FO_Transaction_Head_Mst where Head='Lodging') and Bill_No='" + SqlText(dr1["bill_no"].ToString()) + "'", "tbl");
                            foreach (DataRow dr4 in dsHead.Tables[0].Rows)
                            {
                                if (dr4[0].ToString() != "")
                                    tariff = Convert.ToDouble(dr4[0]);
                                
                            }

                            dr = dtcheck.NewRow();
                            dr["dt"] = Convert.ToDateTime(dr1["dt"]).ToString();
                            dr["billno"] = dr1["Bill_no"].ToString();
                            dr["guestname"] = strname;
                            dr["companyname"] = CompanyName;
                            dr["gstin"] = gstin;
                            dr["roomno"] = rmno;
                            dr["arrival_date"] = arrdt;
                            dr["departure_date"] = depdt;
                            dr["period"] = nights;
                            dr["pax"] = pax;
                            dr["LD"] = Convert.ToDouble(tariff).ToString();
                            // The agent's stored COMM value is passed through unchanged; nothing
                            // here combines it with the tariff.
                            dr["COMM"] = Convert.ToDouble(comm).ToString();

                            // Same agent-name filter as in Detail mode: empty combo text keeps all
                            // agents.
                            if (cbocompany.Text == "")
                                dtcheck.Rows.Add(dr);
                            else
                            {
                                if (cbocompany.Text == CompanyName)
                                    dtcheck.Rows.Add(dr);
                            }
                        }
                    }

                    ReportDocument cryRpt = new ReportDocument();
                    // The report instance used is the generated FO_AGENT_COMM class, bound to the
                    // "Agentregister" table.
                    cryRpt = new FrontOffice.Report.Report.FO_AGENT_COMM();
                    cryRpt.SetDataSource(dtcheck);

                    DataSet dsc = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                    cryRpt.Subreports[0].SetDataSource(dsc.Tables[0]);
                    // Same quoted-literal header as in Detail mode, marked (COMM).
                    cryRpt.DataDefinition.FormulaFields["header"].Text = "'OTA/Travel Agent Report(COMM) From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
                    global.objmain.showReportViewer(cryRpt);
                }                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Draws one vertical gradient bitmap, sized to btnprint and coloured from the main form's
        /// button settings, and shares it across the buttons, then paints a separate red gradient
        /// for btnclose. Both buttons are 123 by 47, so the shared bitmap fits each of them.
        /// </summary>
        private void ColorButton()
        {
            var btmap = new Bitmap(btnprint.Width, btnprint.Height);
            using (Graphics g = Graphics.FromImage(btmap))
            {
                Rectangle rect = new Rectangle(0, 0, btmap.Width, btmap.Height);
                using (LinearGradientBrush bsh = new LinearGradientBrush(rect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    g.FillRectangle(bsh, rect);
                }
            }
            // Only controls placed directly on the form are enumerated; both buttons sit there and
            // not inside panel1.
            foreach (var btn in this.Controls.OfType<Button>())
            {
                btn.BackgroundImage = btmap;
                btn.ForeColor = global.objmain.Get_btnForecolor();
            }

            // This runs after the loop so that the close button's red image and white text replace
            // the shared styling it just received.
            var btmap1 = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics g1 = Graphics.FromImage(btmap1))
            {
                Rectangle rect1 = new Rectangle(0, 0, btmap1.Width, btmap1.Height);
                using (LinearGradientBrush bsh1 = new LinearGradientBrush(rect1, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    g1.FillRectangle(bsh1, rect1);
                }
            }
            btnclose.BackgroundImage = btmap1;
            btnclose.ForeColor = Color.White;            
        }
        /// <summary>
        /// Fills the client area with a gradient at 90 degrees between the main form's two
        /// background colours. Any exception is swallowed, so the form keeps its default background
        /// instead of failing during painting.
        /// </summary>
        private void frmTravelAgentWise_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                }
            }
            catch { }
        }
        /// <summary>
        /// Both pickers start at the application date, so by default the report covers that single
        /// day.
        /// </summary>
        private void frmTravelAgentWise_Load(object sender, EventArgs e)
        {
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;

            // The agent list binds Name for display and Code as the value, but the print filter
            // compares only the displayed text.
            DataSet dscompany = global.GetDataset("select Code,Name from FO_Agent_Mst", "tbl");
            cbocompany.DataSource = dscompany.Tables[0];
            cbocompany.DisplayMember = "Name";
            cbocompany.ValueMember = "Code";
            // Clears the selection that binding makes automatically, leaving the text empty so
            // that printing without a choice includes every agent.
            cbocompany.SelectedIndex = -1;

            // Runs after the form's controls are created and sized, because the bitmaps take their
            // size from the buttons.
            ColorButton();
        }
    }
}
