/*
 * Prints a bill-wise tax collection report for a date range through a Crystal report. Print reads
 * every bill in the range whose status is not 'C' and looks up the GST number of the company
 * linked to the bill's registration. For each bill it writes one row for the bill total plus two
 * rows per tax line into an in-memory table. That table feeds the designer-created
 * FO_BILL_TAX_COLLECTION report, a POS_COMP query feeds its first subreport, and a formula field
 * carries the date-range heading. Load sets both dates to global.AppDate and colours the buttons,
 * and Paint draws the gradient background.
 */
using CrystalDecisions.CrystalReports.Engine;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmbillwisetaxcollectionreport : Form
    {
        public frmbillwisetaxcollectionreport()
        {
            InitializeComponent();
        }
        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// The date range is inclusive at both ends and is compared against dt as yyyy/MM/dd text
        /// built into the SQL. Any exception ends the method with an error box titled with the
        /// form's caption.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e)
        {       
            try
            {
                DataTable data = new DataTable("TaxCollectionReport");
                data.Columns.Add("dt", typeof(DateTime));
                data.Columns.Add("billno", typeof(String));
                data.Columns.Add("gstin", typeof(String));
                data.Columns.Add("BillAmont", typeof(double));
                data.Columns.Add("caption", typeof(String));
                data.Columns.Add("amount", typeof(double));
                data.Columns.Add("sn", typeof(int));
                DataRow row;
                string companyname = "";
                string gstno = "";
                string customercode = "";
                DataSet ds1 = global.GetDataset("select * from FO_Bill_Mst where dt>='"+ dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and dt<='"+ dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and status<>'C'", "tbl");
                foreach (DataRow  rw in ds1.Tables[0].Rows)
                {
                    // sn restarts at 0 for each bill and numbers that bill's rows in order. For
                    // example, a bill with two tax lines gets 0 for the Amount row, 1 and 2 for
                    // the first tax code, and 3 and 4 for the second.
                    int sn = 0;
                    // Reset per bill so that a bill without a company does not inherit the
                    // previous bill's GST number.
                    companyname = "";
                    gstno = "";
                    // The company is taken from the first detail line (SN=1) of the bill's
                    // registration, matched by Reg_No. A blank compid leaves the GSTIN empty.
                    var da2 = new SqlDataAdapter("select compid from FO_Checkin_Detail where GR_No=@grno and SN=1", global.conn);
                    da2.SelectCommand.Parameters.AddWithValue("@grno", rw["Reg_No"].ToString());
                    DataSet ds2 = new DataSet();
                    da2.Fill(ds2, "gst");
                    foreach (DataRow dr1 in ds2.Tables[0].Rows)
                    {
                        if(dr1["compid"].ToString()!="")
                        {
                            var da3 = new SqlDataAdapter("select * from FO_Company_Master where id=@id ", global.conn);
                            da3.SelectCommand.Parameters.AddWithValue("@id", dr1["compid"].ToString());
                            DataSet ds3 = new DataSet();
                            da3.Fill(ds3, "tbl");
                            // If several company rows match, the last one's values are kept.
                            foreach (DataRow dr3 in ds3.Tables[0].Rows)
                            {
                                companyname = dr3["Name"].ToString();
                                gstno = dr3["GSt_No"].ToString();
                            }
                        }
                    }
                    row = data.NewRow();
                    // Values are written as text into typed columns, and the DataTable converts
                    // them back to DateTime and double when they are stored.
                    row["dt"] = Convert.ToDateTime( rw["dt"]).ToString();
                    row["billno"] = rw["Bill_no"].ToString();
                    row["gstin"] = gstno;
                    row["BillAmont"] = Convert.ToDouble(rw["Total"]).ToString();
                    // The first row of each bill carries the bill total under the caption Amount.
                    row["caption"] = "Amount";
                    row["amount"] = Convert.ToDouble(rw["Total"]).ToString();
                    row["sn"] = sn;sn++;
                    data.Rows.Add(row);
                            // Each FO_Bill_Tax line for the bill adds two rows. The first holds
                            // the taxable amount (TAXONAMT), captioned with the tax name plus "
                            // Amount"; the second holds the tax itself (TaxAmt), captioned with
                            // the tax name plus " Tax".
                            var da5 = new SqlDataAdapter("select * from FO_Bill_Tax where Bill_No=@billno", global.conn);
                            da5.SelectCommand.Parameters.AddWithValue("@billno", rw["bill_no"].ToString());
                            DataSet ds5 = new DataSet();
                            da5.Fill(ds5, "misc");
                            foreach (DataRow dr22 in ds5.Tables[0].Rows)
                            {
                                row = data.NewRow();
                                row["dt"] = Convert.ToDateTime(rw["dt"]).ToString();
                                row["billno"] = rw["Bill_no"].ToString();
                                row["gstin"] = gstno;
                                row["BillAmont"] = Convert.ToDouble(rw["Total"]).ToString();
                                // global.findtaxname turns the stored TAXCODE into the display
                                // name used in both captions.
                                row["caption"] = global.findtaxname(dr22["TAXCODE"].ToString())+" Amount";
                                row["amount"] = dr22["TAXONAMT"].ToString();
                                row["sn"] = sn; sn++;
                                data.Rows.Add(row);

                                row = data.NewRow();
                                row["dt"] = Convert.ToDateTime(rw["dt"]).ToString();
                                row["billno"] = rw["Bill_no"].ToString();
                                row["gstin"] = gstno;
                                row["BillAmont"] = Convert.ToDouble(rw["Total"]).ToString();
                                row["caption"] = global.findtaxname(dr22["TAXCODE"].ToString()) + " Tax";
                                row["amount"] = dr22["TaxAmt"].ToString();
                                row["sn"] = sn; sn++;
                                data.Rows.Add(row);
                            }
                }
                var oDoc = new ReportDocument();
                // The designer's FO_BILL_TAX_COLLECTION instance is reused, so each Print replaces
                // its data source and heading rather than creating a new report.
                oDoc = fO_BILL_TAX_COLLECTION1;
                oDoc.SetDataSource(data);
                DataSet ds4 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                oDoc.Subreports[0].SetDataSource(ds4.Tables[0]);
                // The formula text is wrapped in single quotes so that Crystal evaluates it as a
                // string literal. The dates are shown as dd/MM/yyyy.
                oDoc.DataDefinition.FormulaFields["hd"].Text = "'Tax Colection Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy")+" To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") +" '";
                global.objmain.showReportViewer(oDoc);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Paints every button with the theme gradient, sized from btnprint, then overwrites
        /// btnclose with a red gradient. The order matters because the loop also covers btnclose;
        /// both buttons are 124x47 in the designer.
        /// </summary>
        private void ColorButton()
        {
            var btnwidth = btnprint.Width;
            var btnheight = btnprint.Height;
            var bmp = new Bitmap(btnwidth, btnheight);
            using (var graph = Graphics.FromImage(bmp))
            {
                var rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
                using (var brush = new LinearGradientBrush(rect,global.objmain.Get_btnbackcolor1(),global.objmain.Get_btnbackcolor2(),LinearGradientMode.Vertical))
                {
                    graph.FillRectangle(brush, rect);
                }
            }
            foreach (Button item in Controls.OfType<Button>())
            {
                item.BackgroundImage = bmp;
                item.ForeColor = global.objmain.Get_btnForecolor();
            }
            var bmp1 = new Bitmap(btnclose.Width, btnclose.Height);
            using (var graph1 = Graphics.FromImage(bmp1))
            {
                var rect1 = new Rectangle(0, 0, bmp1.Width, bmp1.Height);
                using (var brush1 = new LinearGradientBrush(rect1,Color.Red,Color.DarkRed,LinearGradientMode.Vertical))
                {
                    graph1.FillRectangle(brush1, rect1);
                }
            }
            btnclose.BackgroundImage = bmp1;
            btnclose.ForeColor = Color.White;
        }
        private void frmbillwisetaxcollectionreport_Load(object sender, EventArgs e)
        {
            // Both pickers start on the application date, so the default range is that single day.
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;
            ColorButton();
        }
        /// <summary>
        /// Fills the client area with a vertical gradient from Get_FormBackColor1 to
        /// Get_FormBackColor2. The empty catch swallows brush failures, such as a zero-size client
        /// area when the form is minimised.
        /// </summary>
        private void frmbillwisetaxcollectionreport_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush linearGradientBrush = new LinearGradientBrush(ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90)) { e.Graphics.FillRectangle(linearGradientBrush, ClientRectangle); };
            }
            catch
            { }
        }
    }
}
