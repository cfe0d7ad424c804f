/*
 * Builds a check-in/check-out list for one chosen date and hands it to the main window's report
 * viewer. On Print, the selected option picks one of three SQL queries, and each returned stay is
 * copied into an in-memory "CICO" table. Along the way the company name is looked up, missing
 * departure values fall back to expected ones, and a status is derived. That table, together with
 * a company-details table for the first subreport and a header formula, is bound to the
 * designer-created report instance. Load seeds the date pickers and recolours the buttons, while
 * Paint draws the gradient form background.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace FrontOffice.Report
{
    public partial class frmcheckincheckoutreport : Form
    {
        public frmcheckincheckoutreport()
        {
            this.InitializeComponent();
        }
        private void btnclose_Click(object sender, EventArgs e)
        {
            
            this.Close();
        }

        /// <summary>
        /// Draws one vertical-gradient bitmap sized to btnok in the main window's button colours
        /// and assigns that same bitmap to every Button placed directly on the form. It then
        /// overrides btnclose with a red-to-dark-red bitmap. The order matters because the loop
        /// also reaches btnclose, which would otherwise keep the shared gradient.
        /// </summary>
        private void ColorButton()
        {
            Bitmap image1 = new Bitmap(this.btnok.Width, this.btnok.Height);
            using (Graphics graphics = Graphics.FromImage(image1))
            {
                Rectangle rect = new Rectangle(0, 0, image1.Width, image1.Height);
                using (LinearGradientBrush lgbrush = new LinearGradientBrush(rect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    graphics.FillRectangle(lgbrush, rect);
                }
            }
            foreach (Button cntl in this.Controls.OfType<Button>())
            {
                cntl.BackgroundImage = image1;
                cntl.ForeColor = global.objmain.Get_btnForecolor();
            }

            Bitmap image = new Bitmap(this.btnclose.Width, this.btnclose.Height);
            using (Graphics graphics = Graphics.FromImage(image))
            {
                Rectangle rect = new Rectangle(0, 0, image.Width, image.Height);
                using (LinearGradientBrush lgbrush = new LinearGradientBrush(rect, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    graphics.FillRectangle(lgbrush, rect);
                }
            }
            btnclose.BackgroundImage = image;
            btnclose.ForeColor = Color.White;

        }

        private void frmcheckincheckoutreport_Load(object sender, EventArgs e)
        {
            // Both pickers start at the application date rather than the system clock. ColorButton
            // runs here because it needs the button sizes already set by InitializeComponent.
            this.dateTimePicker1.Value = global.AppDate;
            this.dateTimePicker2.Value = global.AppDate;
            ColorButton();
        }

        /// <summary>
        /// Returns the Name of the FO_Company_Master row whose ID matches. It returns "" when
        /// compid is empty or no row matches, and the last row wins if several match. Single quotes
        /// are doubled so the ID stays inside the SQL literal. Each call runs one query, and
        /// btnok_Click calls it once per report row.
        /// </summary>
        private string findcompany(string compid)
        {
            string retval;
            retval = "";
            if (compid != "")
            {
                DataSet ds = global.GetDataset("select Name from FO_Company_Master where ID='" + compid.Replace("'", "''") + "'", "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    retval = dr["Name"].ToString();
                }
            }
            return (retval);
        }
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // The rows are copied into this table rather than bound straight from the query,
                // so departure values can be substituted and a status column computed per stay.
                DataTable dttbl = new DataTable("CICO");
                dttbl.Columns.Add("GuestName", typeof(System.String));
                dttbl.Columns.Add("CompanyName", typeof(System.String));
                dttbl.Columns.Add("RoomNo", typeof(System.String));
                dttbl.Columns.Add("arrdate", typeof(System.DateTime));
                dttbl.Columns.Add("arrtime", typeof(System.DateTime));
                dttbl.Columns.Add("depdate", typeof(System.DateTime));
                dttbl.Columns.Add("deptime", typeof(System.DateTime));
                dttbl.Columns.Add("Tariff", typeof(Double));
                dttbl.Columns.Add("Pax", typeof(int));
                dttbl.Columns.Add("Uid", typeof(System.String));
                dttbl.Columns.Add("status",typeof(System.String));
                dttbl.Columns.Add("BillNo", typeof(System.String));
                dttbl.Columns.Add("mealplan", typeof(System.String));
                dttbl.Columns.Add("COUID", typeof(System.String));
                
                DataSet tmpds = new DataSet();
                // All three queries use the same joins and filters (guest flag 'F', check-in
                // status not 'C') and differ only in the date test. Checkin matches the arrival
                // date and Checkout matches the departure date. All matches stays that arrived on
                // or before the date and either depart on it or have no departure yet. Dates are
                // embedded as yyyy/MM/dd string literals.
                if (optcheckin.Checked == true)
                    tmpds = global.GetDataset("select c.GuestName,b.CompID,b.Room_No,b.Arr_Date,b.Arr_Time,b.Dep_Date,b.Dep_Time,b.Exp_Date,a.Exp_Time,b.Tariff,b.Adult,a.UID,a.CO_UID,b.Meal_Plan from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where a.GR_No=b.GR_No and b.guestid=c.id  and c.flag='F' and a.status<>'C' and b.Arr_Date='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "'", "tbl");
                else if (optcheckout.Checked == true)
                    tmpds = global.GetDataset("select c.GuestName,b.CompID,b.Room_No,b.Arr_Date,b.Arr_Time,b.Dep_Date,b.Dep_Time,b.Exp_Date,a.Exp_Time,b.Tariff,b.Adult,a.UID,a.CO_UID,b.Meal_Plan from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where a.GR_No=b.GR_No and b.guestid=c.id  and c.flag='F' and a.status<>'C' and  b.DEP_DATE='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "'", "tbl");
                else
                    tmpds = global.GetDataset("select c.GuestName,b.CompID,b.Room_No,b.Arr_Date,b.Arr_Time,b.Dep_Date,b.Dep_Time,b.Exp_Date,a.Exp_Time,b.Tariff,b.Adult,a.UID,a.CO_UID,b.Meal_Plan from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where a.GR_No=b.GR_No and b.guestid=c.id  and c.flag='F' and a.status<>'C' and (b.Arr_Date<='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and (b.DEP_DATE='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' or b.DEP_DATE is null) ) ", "tbl");


                foreach (DataRow dr in tmpds.Tables[0].Rows)
                {
                    DataRow dr1 = dttbl.NewRow();
                    dr1["GuestName"] = dr["GuestName"].ToString();
                    dr1["CompanyName"] = findcompany(dr["CompID"].ToString());
                    dr1["RoomNo"] = dr["Room_No"].ToString();
                    dr1["arrdate"] = Convert.ToDateTime(dr["Arr_Date"]);
                    dr1["arrtime"] = Convert.ToDateTime(dr["Arr_Time"]);
                    // An empty string form covers DBNull, so a stay with no recorded departure
                    // shows its expected date here, and likewise its expected time below.
                    if (dr["Dep_Date"].ToString() != "")
                        dr1["depdate"] = Convert.ToDateTime(dr["Dep_Date"]);
                    else
                        dr1["depdate"] = Convert.ToDateTime(dr["Exp_Date"]);
                    if (dr["Dep_Time"].ToString() != "")
                        dr1["deptime"] = Convert.ToDateTime(dr["Dep_Time"]);
                    else
                        dr1["deptime"] = Convert.ToDateTime(dr["Exp_Time"]);
                    dr1["Tariff"] = Convert.ToDouble(dr["Tariff"]);
                    dr1["Pax"] = Convert.ToInt32(dr["Adult"]);
                    dr1["Uid"] = dr["UID"].ToString();
                    dr1["COUID"]=dr["CO_UID"].ToString();
                    dr1["mealplan"] = dr["Meal_Plan"].ToString();
                    // For the Checkin and Checkout options the status is simply the option's name;
                    // only All derives a per-row status.
                    if (optcheckin.Checked == true)
                    {
                        dr1["Status"] = "Checkin";
                    }
                    else if (optcheckout.Checked == true)
                    {
                        dr1["Status"] = "Checkout";
                    }
                    else
                    {
                        // This first test compares arrival and picked date at day precision by
                        // formatting both as yyyy/MM/dd and parsing them back. Rows failing it
                        // would keep an empty status, but the All query already excludes later
                        // arrivals.
                        if (Convert.ToDateTime(Convert.ToDateTime(dr["Arr_Date"]).ToString("yyyy/MM/dd")) <= Convert.ToDateTime(dateTimePicker1.Value.ToString("yyyy/MM/dd")))
                        {
                            // If the arrival equals the picked value, the row is "Same Day
                            // Checkin/Checkout" when the departure equals it too, otherwise
                            // "Checkin". An earlier arrival becomes "InHouse" with no departure,
                            // "Same Day…" when departure equals arrival, and "Checkout" otherwise.
                            // For example, with the picker on the 10th, arrival on the 8th and
                            // departure on the 10th give "Checkout".
                            if (Convert.ToDateTime(dr["Arr_Date"]) == dateTimePicker1.Value)
                            {
                                if (dr["DEP_Date"].ToString() != "")
                                {
                                    if (Convert.ToDateTime(dr["DEP_Date"]) == dateTimePicker1.Value)
                                    {
                                        dr1["Status"] = "Same Day Checkin/Checkout";
                                    }
                                    else
                                        dr1["Status"] = "Checkin";
                                }
                                else
                                    dr1["Status"] = "Checkin";
                            }
                            else
                            {
                                if (dr["Dep_Date"].ToString() == "")
                                    dr1["Status"] = "InHouse";
                                else
                                {
                                    if (Convert.ToDateTime(dr["Dep_Date"]) == Convert.ToDateTime(dr["Arr_Date"]))
                                        dr1["Status"] = "Same Day Checkin/Checkout";
                                    else
                                        dr1["Status"] = "Checkout";
                                }                        
                            }
                        }
                    }
                    dttbl.Rows.Add(dr1);
                }
                // The freshly created document is immediately replaced by the designer's report
                // field, so every Print reuses and rebinds that one instance.
                ReportDocument doc = new ReportDocument();
                doc = fO_Checkin_Checkout1;
                doc.SetDataSource (dttbl);
                // The first subreport receives all POS_COMP rows, unfiltered, as its data source.
                DataSet ds1 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                doc.Subreports[0].SetDataSource (ds1.Tables[0]);
                // The header text is wrapped in single quotes so Crystal treats the formula as a
                // string literal. The date is shown as dd/MM/yyyy, unlike the yyyy/MM/dd format
                // used in the queries.
                if (optcheckin.Checked == true)
                    doc.DataDefinition.FormulaFields["header"].Text = "'Checkin List As On Date " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " '";
                else if (optcheckout.Checked == true)
                    doc.DataDefinition.FormulaFields["header"].Text = "'Checkout List As on Date " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " '";
                else 
                    doc.DataDefinition.FormulaFields["header"].Text = "'Checkin / Checkout List As on Date " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " '";
                global.objmain.showReportViewer(doc);
            }
            catch (Exception ex)
            {
                // Any failure in the queries, the conversions or the report binding ends here as a
                // message box, and the viewer is not opened.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Fills the whole client area with a 90-degree gradient in the main window's form colours.
        /// Any exception is swallowed, so painting never raises an error.
        /// </summary>
        private void frmcheckincheckoutreport_Paint(object sender, PaintEventArgs e)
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

       
    }
}
