/*
 * Lets the user pick an occupied room and prints its check-in record through a Crystal Reports
 * document. On load it fills the room combo and paints the buttons. Choosing a room runs a
 * check-in query that fills the read-only registration number and guest name boxes. Print runs a
 * wider form of the same query, resolves company, city and nationality IDs through small lookups,
 * and adds header and footer text from FO_Config. It also fills a company header table for the
 * first subreport, then passes the document to the main window's viewer; every query uses the
 * shared global.conn.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;



namespace FrontOffice.Report
{
    public partial class frmcheckinprint : Form
    {
        
        public frmcheckinprint()
        {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs a one-parameter query and fills a single named table. A null value is sent as
        /// DBNull so the parameter still exists in the command. SqlDataAdapter.Fill opens and
        /// closes the connection itself when it finds it closed.
        /// </summary>
        DataSet GetDatasetWithParam(string query, string paramName, object paramValue, string tableName)
        {
            SqlDataAdapter sda = new SqlDataAdapter(query, global.conn);
            sda.SelectCommand.Parameters.AddWithValue(paramName, paramValue ?? (object)DBNull.Value);
            DataSet ds = new DataSet();
            sda.Fill(ds, tableName);
            return ds;
        }

        void bindroomno()
        {
            // Lists only rooms with status 'A' and Room_Status 'O' for the current property, whose
            // ID is passed as text.
            DataSet ds = GetDatasetWithParam("select * from FO_ROOM_MST where status='A' and Room_Status='O' and Property_ID=@propertyid", "@propertyid", global.objmain.Get_PropertyId().ToString(), "tbl");
            cboRoomNo.DataSource = ds.Tables[0];
            cboRoomNo.DisplayMember = "RoomNo";
            cboRoomNo.ValueMember = "RoomNo";
            // Index -1 clears the selection, so the user must choose a room before any details
            // appear.
            cboRoomNo.SelectedIndex = -1;
        }

        void fillcheckindetail()
        {
            // Matches the combo's visible text against Room_No. It joins header to detail on both
            // GR_No and DT, and keeps only check-ins with status 'I' and guest rows with flag 'F'.
            DataSet ds = GetDatasetWithParam("select a.Arrival_Date,a.Arrival_Time,a.GR_NO,b.Room_No,c.GuestName,b.guestid from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where b.guestID=c.ID and c.flag='F' and a.GR_No=b.GR_No and a.DT=b.DT and  a.Status='I' and b.Room_No=@roomno", "@roomno", cboRoomNo.Text, "tbl");

            if (ds.Tables[0].Rows.Count > 0)
            {
                // When several guests share the room, each row overwrites the last, so the boxes
                // show the final row returned.
                foreach (DataRow DR in ds.Tables[0].Rows)
                {
                    txtgrno.Text = DR["GR_NO"].ToString();
                    txtgstname.Text = DR["GuestName"].ToString();
                }
            }
            else
            {
                // With no match both boxes are cleared, so values left from a previously chosen
                // room are not shown against the new one.
                txtgrno.Text = "";
                txtgstname.Text = "";
            }
        }

        void ColorButton()
        {
            // One gradient bitmap, sized from btnok, is shared by every button on the form.
            Bitmap btnbm = new Bitmap(btnok.Width, btnok.Height);
            using (Graphics g = Graphics.FromImage(btnbm))
            {
                Rectangle gradient_rectangle = new Rectangle(0, 0, btnbm.Width, btnbm.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush gradient_brush = new System.Drawing.Drawing2D.LinearGradientBrush(gradient_rectangle, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(gradient_brush, gradient_rectangle);
                }
            }

            // This loop also covers btnclose, so the Close button's red bitmap has to be set after
            // it or it would be overwritten.
            foreach (Control ctrl in this.Controls.OfType<Button>())
            {
                ctrl.BackgroundImage = btnbm;
                ctrl.ForeColor = global.objmain.Get_btnForecolor();
            }

            Bitmap btnbmClose = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics g = Graphics.FromImage(btnbmClose))
            {
                Rectangle gradient_rectangle = new Rectangle(0, 0, btnbmClose.Width, btnbmClose.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush gradient_brush = new System.Drawing.Drawing2D.LinearGradientBrush(gradient_rectangle, Color.Red, Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(gradient_brush, gradient_rectangle);
                }
            }
            btnclose.BackgroundImage = btnbmClose;
            btnclose.ForeColor = Color.White;
        }

        private void frmcheckinprint_Load(object sender, System.EventArgs e)
        {
            bindroomno();
            ColorButton();
        }

        private void cboRoomNo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            fillcheckindetail();
        }

        /// <summary>
        /// Returns the company name for an ID, or "" when no row matches; with several matches the
        /// last one wins.
        /// </summary>
        string findcompname(string compcode)
        {
            string compname = "";
            DataSet ds = GetDatasetWithParam("select Name from FO_Company_Master where ID=@id ", "@id", compcode, "comp");
            foreach (DataRow DR in ds.Tables[0].Rows)
            {
                compname = DR["Name"].ToString();
            }
            return compname;
        }
        string findcity(string compcode)
        {
            string compname = "";
            // Geography rows with Flag 'T' hold cities. Reading "city" works for the City column
            // because DataRow column names are looked up without regard to case.
            DataSet ds = GetDatasetWithParam("select City from POS_Geography where ID=@id and Flag='T' ", "@id", compcode, "city");
            foreach (DataRow DR in ds.Tables[0].Rows)
            {
                compname = DR["city"].ToString();
            }
            return compname;
        }
        string findnationality(string compcode)
        {
            string compname = "";
            // Nationalities are stored in the same table under Flag 'N'.
            DataSet ds = GetDatasetWithParam("select Nationality from POS_Geography where ID=@id and Flag='N' ", "@id", compcode, "city");
            foreach (DataRow DR in ds.Tables[0].Rows)
            {
                compname = DR["Nationality"].ToString();
            }
            return compname;
        }
        private void btnok_Click(object sender, System.EventArgs e)
        {
            try
            {

                // This table gives the row shape bound to the report. Its DateTime and int columns
                // force the conversions done below.
                DataTable dt1 = new DataTable("checkinform");
                dt1.Columns.Add("regno", typeof(string));
                dt1.Columns.Add("arrivaldate", typeof(DateTime));
                dt1.Columns.Add("arrivaltime", typeof(DateTime));
                dt1.Columns.Add("roomno", typeof(string));
                dt1.Columns.Add("guestname", typeof(string));
                dt1.Columns.Add("visitpurpose", typeof(string));
                dt1.Columns.Add("remark", typeof(string));
                dt1.Columns.Add("company", typeof(string));
                dt1.Columns.Add("address", typeof(string));
                dt1.Columns.Add("city", typeof(string));
                dt1.Columns.Add("nationality", typeof(string));
                dt1.Columns.Add("expdate", typeof(DateTime));
                dt1.Columns.Add("pax", typeof(int));
                dt1.Columns.Add("Header", typeof(string));
                dt1.Columns.Add("Footer", typeof(string));

                string s1 = "";
                string s2 = "";
                int Selectformat = 1;
                // If FO_Config has several rows, the last one supplies the header, footer and
                // format. The format stays 1 when the field is blank.
                DataSet dh = global.GetDataset("Select * from FO_Config", "hd");
                foreach (DataRow DR in dh.Tables[0].Rows)
                {
                    s1 = DR["Checkinprint_Header"].ToString();
                    s2 = DR["Checkinprint_Footer"].ToString();
                    if (DR["checkinprint_Format"].ToString() != "")
                        Selectformat = Convert.ToInt32(DR["checkinprint_Format"]);
                }

                // Uses the same join and room filter as fillcheckindetail, with the stay columns
                // added, so each guest row matched gives one report row.
                DataSet ds = GetDatasetWithParam("select a.GR_No,a.Arrival_Date,a.Arrival_Time,b.Room_No,c.GuestName,b.guestid,a.VISIT_PURPOSE,A.REMARK,B.COMPID,C.ADDRESS_Line1,C.CITY,C.NATIONALITY,A.EXP_DEP,b.adult from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where b.guestID=c.ID and c.flag='F' and a.GR_No=b.GR_No and a.DT=b.DT and  a.Status='I' and b.Room_No=@roomno", "@roomno", cboRoomNo.Text, "tbl");
                foreach (DataRow DR in ds.Tables[0].Rows)
                {
                    DataRow dw = dt1.NewRow();
                    dw["Header"] = s1;
                    dw["Footer"] = s2;

                    dw["regno"] = DR["GR_No"].ToString();
                    // Convert.ToDateTime and Convert.ToInt32 throw on DBNull. A missing arrival,
                    // departure or adult value therefore ends in the catch below, and no report is
                    // shown.
                    dw["arrivaldate"] = Convert.ToDateTime(DR["Arrival_Date"]);
                    dw["arrivaltime"] = Convert.ToDateTime(DR["Arrival_Time"]);
                    dw["roomno"] = DR["Room_No"].ToString();
                    dw["guestname"] = DR["GuestName"].ToString();
                    dw["visitpurpose"] = DR["VISIT_PURPOSE"].ToString();
                    dw["remark"] = DR["Remark"].ToString();

                    // Company, city and nationality are stored as IDs and are looked up only when
                    // not blank. Otherwise the column stays null.
                    if (DR["COMPID"].ToString() != "") dw["company"] = findcompname(DR["COMPID"].ToString());
                    dw["address"] = DR["Address_Line1"].ToString();

                    if (DR["city"].ToString() != "") dw["city"] = findcity(DR["city"].ToString());
                    if (DR["Nationality"].ToString() != "") dw["nationality"] = findnationality(DR["Nationality"].ToString());

                    dw["expdate"] = Convert.ToDateTime(DR["EXP_DEP"]);
                    dw["pax"] = Convert.ToInt32(DR["adult"]);
                    dw["Footer"] = s2;

                    dt1.Rows.Add(dw);
                }

                ReportDocument doc = new ReportDocument();

                // The form's embedded FO_CHECKIN_FORM instance takes the place of the new
                // document, so it is the one that gets data and is displayed.
                doc = fO_CHECKIN_FORM1;

                doc.SetDataSource(dt1);

                // Only compname, add1 to add3 and logo are filled below; phone, web, email and
                // mobile stay null.
                DataTable dth = new DataTable("hd");

                dth.Columns.Add("compname", typeof(string));
                dth.Columns.Add("add1", typeof(string));
                dth.Columns.Add("add2", typeof(string));
                dth.Columns.Add("add3", typeof(string));
                dth.Columns.Add("phone", typeof(string));
                dth.Columns.Add("web", typeof(string));
                dth.Columns.Add("email", typeof(string));
                dth.Columns.Add("mobile", typeof(string));
                dth.Columns.Add("logo", typeof(byte[]));

                SqlDataAdapter sda = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                DataSet dhc = new DataSet();
                sda.Fill(dhc);
                foreach (DataRow DR in dhc.Tables[0].Rows)
                {
                    DataRow dw = dth.NewRow();

                    dw["compname"] = DR["comp_name"].ToString();
                    dw["add1"] = DR["add1"].ToString();
                    dw["add2"] = DR["add2"].ToString();
                    dw["add3"] = DR["add3"].ToString();
                    // The logo query runs once per company row, and the last Report_logo row
                    // returned is the one kept.
                    DataSet ds1 = global.GetDataset("Select Report_logo from POS_config", "tbl");
                    foreach (DataRow DR1 in ds1.Tables[0].Rows)
                    {
                        dw["logo"] = DR1["Report_logo"];
                    }
                    dth.Rows.Add(dw);
                }

                // The company header goes to the report's first subreport, whichever that is in
                // the report layout.
                doc.Subreports[0].SetDataSource(dth);
                global.objmain.showReportViewer(doc);
            }
            catch (Exception ex)
            {
                // Any error during building or display is shown only as its message, and no report
                // opens.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void frmcheckinprint_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Fills the client area with a vertical (90 degree) gradient from the main
                // window's two colours. Errors are swallowed, for example the brush constructor
                // throwing on an empty client rectangle when the form is minimised.
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle,
                 global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(),
                 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }
    }
}
