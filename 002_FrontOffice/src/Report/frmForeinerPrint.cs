/*
 * Lets the user pick a foreign guest's reference number and prints that guest's registration
 * details through a Crystal report. The "..." button opens a multi-column lookup that fills the
 * read-only reference box. Print reads that box, queries the guest, passport and visa data for it,
 * and copies the rows into an in-memory table whose columns the report binds to. A second table
 * with the company name, address and report logo feeds the report's first subreport, and the
 * finished report goes to the shared report viewer on global.objmain. On load the two buttons get
 * gradient bitmaps, and every repaint fills the form with a vertical gradient.
 */
using CrystalDecisions.CrystalReports.Engine;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmForeinerPrint : Form
    {
        public frmForeinerPrint()
        {
            InitializeComponent();
        }
        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void bindroomno() 
        {
        }
        private void fillcheckindetail()
        {
        }
        /// <summary>
        /// Renders gradient bitmaps and sets them as button backgrounds: theme colours from
        /// global.objmain for Print, and a fixed red-to-dark-red with white text for Close.
        /// </summary>
        private void ColorButton()
        {
            // The first gradient is sized from btnclose. btnok has the same 122x45 size in the
            // designer, so the bitmap covers btnok exactly.
            var btnwidth = btnclose.Width;
            var btnheight = btnclose.Height;
            var bmp = new Bitmap(btnwidth, btnheight);
            using (var graph = Graphics.FromImage(bmp))
            {
                var rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
                using (var brush = new LinearGradientBrush(rect,global.objmain.Get_btnbackcolor1(),global.objmain.Get_btnbackcolor2(),LinearGradientMode.Vertical))
                {
                    graph.FillRectangle(brush, rect);
                }
            }
            btnok.BackgroundImage = bmp;
            btnok.ForeColor = global.objmain.Get_btnForecolor();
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
        /// <summary>
        /// Runs after InitializeComponent, so btnok and btnclose already have their designer sizes
        /// when the gradient bitmaps are built from them.
        /// </summary>
        private void frmCFormPrint_Load(object sender, EventArgs e)
        {
            bindroomno();
            ColorButton();
        }
        private void cboRoomNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillcheckindetail();
        }
        /// <summary>
        /// Fills the whole client area on every repaint with a vertical gradient: the 90-degree
        /// angle puts Get_bakcolor at the top and Get_forcolor at the bottom.
        /// </summary>
        private void frmCFormPrint_Paint(object sender, PaintEventArgs e)
        {
            // LinearGradientBrush throws on a zero-width or zero-height rectangle, which the
            // client area can be when the form is minimised. The empty catch swallows that and any
            // other failure, leaving the default background.
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_bakcolor(), global.objmain.Get_forcolor(), 90f)) { e.Graphics.FillRectangle(linearGradientBrush, this.ClientRectangle); };
            }
            catch
            { }
        }
        /// <summary>
        /// Opens a lookup of foreign guests' reference numbers. In this code, this handler is the
        /// only place that writes text into the read-only txtrefno.
        /// </summary>
        private void btnbillhelp_Click(object sender, EventArgs e)
        {
            // The three lists are parallel, so entry i of each describes one lookup column. For
            // example, data column a.Ref_No is headed "Ref No" and is 120 wide, and c.GuestName is
            // headed "Guest Name" and is 350 wide.
            System.Collections.ArrayList data_colname = new System.Collections.ArrayList();
            data_colname.Add("a.Ref_No");data_colname.Add("a.DT");data_colname.Add("c.GuestName");
            System.Collections.ArrayList disp_colname = new System.Collections.ArrayList();
            disp_colname.Add("Ref No");disp_colname.Add("Date");disp_colname.Add("Guest Name");
            System.Collections.ArrayList col_width = new System.Collections.ArrayList();
            col_width.Add(120);col_width.Add(100);col_width.Add(350);	
            string sql;
            // The joins keep only registrations that have a FO_CFORM_Detail row. They take the
            // guest from the first detail line (SN=1) and keep only guests whose Flag is 'F'.
            sql = "select " + Convert.ToChar(1) + "  from FO_CFORM_Detail a,FO_Checkin_Detail b,POS_Guest c  where   a.gr_No =b.GR_No and b.SN=1 and b.GuestID=c.ID and c.Flag='F'";
            // Help_MultiColumn receives the query, the column lists, a caption and two numbers,
            // and its return value replaces whatever was in the box.
            txtrefno.Text = global.objmain.Help_MultiColumn(sql, data_colname, disp_colname, "Bill Number Help", 100, 300, col_width);
        }
        /// <summary>
        /// Builds the report data for the reference number in txtrefno and opens it in the report
        /// viewer. Any exception from the queries, conversions or report engine ends the method
        /// with a message box showing its text, and no report is shown.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // The report binds to this table by column name, so each name here has to match a
                // field of FO_CForm1. Passport and visa dates are kept as strings rather than
                // DateTime.
                DataTable data = new DataTable("cform");
                data.Columns.Add("refno", typeof(String));
                data.Columns.Add("arrivaldate", typeof(DateTime));
                data.Columns.Add("arrivaltime", typeof(DateTime));
                data.Columns.Add("roomno", typeof(String));
                data.Columns.Add("guestname", typeof(String));
                data.Columns.Add("visitpurpose", typeof(String));
                data.Columns.Add("address", typeof(String));
                data.Columns.Add("nationality", typeof(String));
                data.Columns.Add("expdate", typeof(DateTime));
                data.Columns.Add("pax", typeof(int));
                data.Columns.Add("Header", typeof(String));
                data.Columns.Add("Footer", typeof(String));
                data.Columns.Add("arrivedfrom", typeof(String));
                data.Columns.Add("proceedto", typeof(String));
                data.Columns.Add("passportno", typeof(String));
                data.Columns.Add("pissueplace", typeof(String));
                data.Columns.Add("pissuedate", typeof(String));
                data.Columns.Add("pexpirydate", typeof(String));
                data.Columns.Add("visatype", typeof(String));
                data.Columns.Add("visano", typeof(String));
                data.Columns.Add("visaissueplace", typeof(String));
                data.Columns.Add("visaissuedate", typeof(String));
                data.Columns.Add("visaexpirydate", typeof(String));
                data.Columns.Add("stayduration", typeof(String));
                // Header and footer text come from FO_Config and are stamped onto every guest row.
                string hd = "";string ft = "";int format = 1;
                DataSet ds1 = global.GetDataset("Select * from FO_Config", "hd");
                // If FO_Config has several rows, the last one's values win. With no rows, the
                // header and footer stay empty.
                foreach (DataRow dr1 in ds1.Tables[0].Rows)
                {
                    hd = dr1["Cform_Header"].ToString();
                    ft = dr1["Cform_Footer"].ToString();
                    if (dr1["cform_Format"].ToString() != "") format = Convert.ToInt32(dr1["cform_Format"]);
                }
                //===============foreigner=====================
                var daGuest = new System.Data.SqlClient.SqlDataAdapter("select x.Stay_Duration, x.visa_Expiry_Date, x.visa_Issue_Date, x.visa_Issue_Place, x.visa_RegNo, x.Visa_Type, x.PExpiry_Date, x.PIssue_Date, x.PIssue_Place, x.Passport_No,x.Proceed_To,x.Arrived_From,x.Nationality,X.Ref_No,a.GR_No,a.Arrival_Date,a.Arrival_Time,b.Room_No,c.GuestName,b.guestid,a.VISIT_PURPOSE,A.REMARK,B.COMPID,C.ADDRESS_Line1 + ' '+ C.Address_Line2 as [Address],C.CITY,C.NATIONALITY,A.EXP_DEP,b.adult from FO_CFORM_Detail X,FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where X.GR_No=a.GR_No and b.guestID=c.ID and c.flag='F' and a.GR_No=b.GR_No and a.DT=b.DT and  a.Status='I' and X.Ref_No=@refno", global.conn);
                // The reference number is bound as a parameter rather than joined into the SQL
                // text. The query also requires check-in status 'I' and the same DT on the
                // check-in and its detail line.
                daGuest.SelectCommand.Parameters.AddWithValue("@refno", txtrefno.Text);
                DataSet ds = new DataSet();
                daGuest.Fill(ds, "tbl");
                // Each matching check-in detail row becomes one report row, so a registration with
                // several foreign guests prints several rows.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                        DataRow newrow = data.NewRow();
                        newrow["Header"] = hd;
                        newrow["Footer"] = ft;
                        newrow["refno"] = dr["Ref_No"].ToString();
                        // Convert.ToDateTime and Convert.ToInt32 throw on DBNull, so a missing
                        // arrival date, arrival time, expected departure or adult count aborts the
                        // whole print through the catch below. The string fields just become empty
                        // text.
                        newrow["arrivaldate"] = Convert.ToDateTime(dr["Arrival_Date"]);
                        newrow["arrivaltime"] = Convert.ToDateTime(dr["Arrival_Time"]);
                        newrow["roomno"] = dr["Room_No"].ToString();
                        newrow["guestname"] = dr["GuestName"].ToString();
                        newrow["visitpurpose"] = dr["VISIT_PURPOSE"].ToString();
                        newrow["address"] = dr["Address"].ToString();
                        newrow["expdate"] = Convert.ToDateTime(dr["EXP_DEP"]);
                        newrow["pax"] = Convert.ToInt32(dr["adult"]);
                        newrow["nationality"] = dr["Nationality"].ToString();
                        newrow["arrivedfrom"] = dr["Arrived_From"].ToString() ;
                        newrow["proceedto"] = dr["Proceed_To"].ToString() ;
                        newrow["passportno"] = dr["Passport_No"].ToString() ;
                        newrow["pissueplace"] = dr["PIssue_Place"].ToString();
                        newrow["pissuedate"] = dr["PIssue_Date"].ToString();
                        newrow["pexpirydate"] = dr["PExpiry_Date"].ToString();
                        newrow["visatype"] = dr["Visa_Type"].ToString();
                        newrow["visano"] = dr["visa_RegNo"].ToString();
                        newrow["visaissueplace"] = dr["visa_Issue_Place"].ToString();
                        newrow["visaissuedate"] = dr["visa_Issue_Date"].ToString();
                        newrow["visaexpirydate"] = dr["visa_Expiry_Date"].ToString();
                        newrow["stayduration"] = dr["Stay_Duration"].ToString();
                        data.Rows.Add(newrow);
                }
                var oDoc = new ReportDocument();
                // The report object is the FO_CForm1 type, and SetDataSource gives it the guest
                // table as its main data.
                oDoc = new FrontOffice.Report.Report.FO_CForm1();
                oDoc.SetDataSource(data);
                // Header table for the first subreport. Only the company name, the address lines
                // and the logo are filled.
                DataTable dt1 = new DataTable("hd");
                dt1.Columns.Add("compname", typeof(String));
                dt1.Columns.Add("add1", typeof(String));
                dt1.Columns.Add("add2", typeof(String));
                dt1.Columns.Add("add3", typeof(String));
                dt1.Columns.Add("phone", typeof(String));
                dt1.Columns.Add("web", typeof(String));
                dt1.Columns.Add("email", typeof(String));
                dt1.Columns.Add("mobile", typeof(String));
                dt1.Columns.Add("logo", typeof(byte[]));
                var da = new System.Data.SqlClient.SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                var ds2 = new DataSet();
                da.Fill(ds2);
                // Adds one header row for each POS_COMP row.
                foreach (DataRow dr4 in ds2.Tables[0].Rows)
                {
                    var hd1 = dt1.NewRow();
                    hd1["compname"] = dr4["comp_name"].ToString();
                    hd1["add1"] = dr4["add1"].ToString();
                    hd1["add2"] = dr4["add2"].ToString();
                    hd1["add3"] = dr4["add3"].ToString();
                    // The logo query runs once per company row. With several POS_config rows the
                    // last logo is kept; with none, the logo column stays unset.
                    DataSet ds4 = global.GetDataset("Select Report_logo from POS_config", "tbl");
                    foreach (DataRow dr5 in ds4.Tables[0].Rows)
                    {
                        hd1["logo"] = dr5["Report_logo"];
                    }
                    dt1.Rows.Add(hd1);
                }
                // Subreports[0] is the report's first subreport and takes the header table.
                // showReportViewer then displays the finished document.
                oDoc.Subreports[0].SetDataSource(dt1);
                global.objmain.showReportViewer(oDoc);
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }
    }
}
