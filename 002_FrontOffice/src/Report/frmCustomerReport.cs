/*
 * Shows a dialog where the user picks a guest report, then fills a Crystal Reports document from
 * SQL Server and passes it to the main window's report viewer. Radio buttons choose the report
 * kind (all guests, date of birth, anniversary, city or company) and the sort order. Their
 * CheckedChanged handlers show or hide the month/date panel and the group box holding the shared
 * lookup combo. btnok_Click reads only which buttons are checked and the current text of the
 * month, date and lookup controls, not which panels are visible. Each branch queries POS_Guest
 * into one named table of a shared DataSet, binds POS_COMP to the first subreport, sets the header
 * formula and opens the viewer.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Collections.Generic;
using FrontOffice.Report;
using FrontOffice.Report.Report;

namespace FrontOffice.Report
{
	/// <summary>
	/// A fixed tool window with no control box, so only the Close button closes it; the colours
	/// come from global.objmain on Load and on each Paint.
	/// </summary>
	public class frmCustomerReport : System.Windows.Forms.Form
	{
        private Button btnclose;
        private Button btnok;
        private Panel pnlDatabase;
        private Panel pnldobdom;
        /// <summary>
        /// Month picker for the birthday and anniversary reports; Load fills it with English month
        /// names that findmonthname maps back to numbers.
        /// </summary>
        private ComboBox cbomonth;
        private Label lblmonth;
        /// <summary>
        /// Day/month entry with mask "00/00"; btnok_Click reads characters 0-1 as the day and 3-4
        /// as the month.
        /// </summary>
        private MaskedTextBox mskdate;
        private Label lbldate;
        /// <summary>
        /// When checked, the birthday and anniversary reports filter by month from cbomonth; when
        /// cleared, they filter by day and month from mskdate.
        /// </summary>
        private RadioButton optMonth;
        private RadioButton optdate;
        /// <summary>
        /// Picks the anniversary report, which filters on the DOM column.
        /// </summary>
        private RadioButton optanniv;
        /// <summary>
        /// Picks the birthday report, which filters on the DOB column.
        /// </summary>
        private RadioButton optdob;
        /// <summary>
        /// Checked by default in the designer, so OK with no other choice gives the plain guest
        /// list.
        /// </summary>
        private RadioButton optallguest;
        private GroupBox groupBox1;
        private RadioButton optName;
        /// <summary>
        /// Checked by default; every query orders by guest ID when this is checked and by GuestName
        /// otherwise.
        /// </summary>
        private RadioButton optid;
        private Label label1;

		/// <summary>
		/// Designer container for non-visual components; Dispose releases it when it is set.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmCustomerReport()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Fills the whole client area with a vertical gradient (90 degrees, top to bottom) between
		/// two colours from global.objmain. An exception while painting is swallowed, so the form
		/// then keeps its plain background.
		/// </summary>
		private void frmCustomerReport_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			try
			{
				using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
				{
					e.Graphics.FillRectangle(brush, this.ClientRectangle);
				}
			}
			catch
			{
			}
		}

		private void btnclose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Runs once when the form is shown: applies the shared label settings, loads the twelve
		/// months in calendar order and sets the title from the operation type.
		/// </summary>
		private void frmCustomerReport_Load(object sender, System.EventArgs e)
		{
			global.setFormLabel(this);
			cbomonth.Items.Add("January");
			cbomonth.Items.Add("February");
			cbomonth.Items.Add("March");
			cbomonth.Items.Add("April");
			cbomonth.Items.Add("May");
			cbomonth.Items.Add("June");
			cbomonth.Items.Add("July");
			cbomonth.Items.Add("August");
			cbomonth.Items.Add("September");
			cbomonth.Items.Add("October");
			cbomonth.Items.Add("November");
			cbomonth.Items.Add("December");
            // Operation type "O" or "G" gives the title "Customer Report"; any other value,
            // including an empty string, gives "Guest Report".
            if (global.objmain.Get_OperationType() == "O" || global.objmain.Get_OperationType()=="G")
            {
                this.Text = "Customer Report";              
            }
            else
            {
                this.Text="Guest Report";               
            }
			// Button bitmaps are built here rather than in the designer because their colours come
			// from global.objmain at run time.
			ColorButton();
		}

		/// <summary>
		/// Paints a gradient bitmap behind each of the two buttons: btnok uses the configured
		/// button colours and foreground, btnclose is always red to dark red with white text.
		/// </summary>
		private void ColorButton()
		{
			// Both bitmaps are sized from btnclose; this fits btnok only because the designer
			// gives both buttons the same 103 x 44 size.
			Bitmap bckbtn = new Bitmap(btnclose.Width, btnclose.Height);
			using (Graphics g = Graphics.FromImage((Image)bckbtn))
			{
				Rectangle r = new Rectangle(0, 0, bckbtn.Width, bckbtn.Height);
				using (LinearGradientBrush b = new LinearGradientBrush(r, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
					g.FillRectangle((Brush)b, r);
				// The bitmap is assigned as BackgroundImage, so the icon set in the designer
				// through Image still draws on top of the gradient.
				btnok.BackgroundImage = (Image)bckbtn;
				btnok.ForeColor = global.objmain.Get_btnForecolor();
				Bitmap bmpCancel = new Bitmap(btnclose.Width, btnclose.Height);
				using (Graphics ge = Graphics.FromImage((Image)bmpCancel))
				{
					Rectangle r1 = new Rectangle(0, 0, bmpCancel.Width, bmpCancel.Height);
					using (LinearGradientBrush b1 = new LinearGradientBrush(r1, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
						ge.FillRectangle((Brush)b1, r1);
					btnclose.BackgroundImage = (Image)bmpCancel;
					btnclose.ForeColor = Color.White;
				}
			}
		}

        /// <summary>
        /// Hides the date panel and the lookup group box. The handler does not test Checked, so it
        /// does the same work whether the button is being selected or cleared.
        /// </summary>
        private void optallguest_CheckedChanged(object sender, EventArgs e)
        {
            pnldobdom.Visible = false;
            groupBox2.Visible = false;
        }

        /// <summary>
        /// Shows the month/date panel for the birthday report and hides the lookup group box; like
        /// the other option handlers it runs on both check and uncheck.
        /// </summary>
        private void optdob_CheckedChanged(object sender, EventArgs e)
        {
            pnldobdom.Visible = true;
            groupBox2.Visible = false;
        }

        /// <summary>
        /// Same layout as the birthday option; the two reports share pnldobdom and differ only in
        /// the column btnok_Click filters on.
        /// </summary>
        private void optanniv_CheckedChanged(object sender, EventArgs e)
        {
            pnldobdom.Visible = true;
            groupBox2.Visible = false;
        }

        /// <summary>
        /// Month mode shows cbomonth and hides the masked date box, its label and the DD/MM hint,
        /// which share the same spot on the panel.
        /// </summary>
        private void optMonth_CheckedChanged(object sender, EventArgs e)
        {
            lbldate.Visible = false;
            mskdate.Visible = false;
            lblmonth.Visible = true;  
            cbomonth.Visible = true;
            label1.Visible = false;
        }

        /// <summary>
        /// Date mode swaps the controls: mskdate and the DD/MM hint appear where cbomonth was.
        /// </summary>
        private void optdate_CheckedChanged(object sender, EventArgs e)
        {
            lbldate.Visible = true;
            mskdate.Visible = true;
            label1.Visible = true;
            lblmonth.Visible = false;
            cbomonth.Visible = false;
        }

        /// <summary>
        /// Hides the panel that holds every report and filter option.
        /// </summary>
        private void optvelocity_CheckedChanged(object sender, EventArgs e)
        {
            pnlDatabase.Visible = false;
        }

        /// <summary>
        /// Shows the panel that holds every report and filter option again.
        /// </summary>
        private void optDatabase_CheckedChanged(object sender, EventArgs e)
        {
            pnlDatabase.Visible = true;
        }

        /// <summary>
        /// Turns a month name from cbomonth into a two-digit month string, e.g. "March" gives "03".
        /// Matching is exact and case-sensitive, and any text that matches none of the first eleven
        /// names, "December" included, gives "12".
        /// </summary>
        string findmonthname(string strmonthname)
        {
            if (strmonthname == "January") return "01";
            else if (strmonthname == "February") return "02";
            else if (strmonthname == "March") return "03";
            else if (strmonthname == "April") return "04";
            else if (strmonthname == "May") return "05";
            else if (strmonthname == "June") return "06";
            else if (strmonthname == "July") return "07";
            else if (strmonthname == "August") return "08";
            else if (strmonthname == "September") return "09";
            else if (strmonthname == "October") return "10";
            else if (strmonthname == "November") return "11";
            else return "12";
        }

        /// <summary>
        /// Builds and shows the report chosen by the radio buttons. Exactly one of the five report
        /// branches runs, picked by the first checked option in this order: all guests,
        /// anniversary, birth date, city, company. Any exception, from SQL, from parsing the date
        /// text or from the report engine, ends the method and is shown in a message box with its
        /// text.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor stays up while the queries run and the report loads; it is set
                // back to default only after a branch finishes without error.
                Cursor.Current = Cursors.WaitCursor;

                // One adapter variable is reused: first for the guest query, then for the POS_COMP
                // query that feeds the subreport.
                SqlDataAdapter da;
                // Each branch fills one named table into this DataSet and hands the whole DataSet
                // to the main report.
                DataSet  ds = new DataSet();

                #region Guest List
                if (optallguest.Checked)
                {                   
                    // The variable ends up holding the typed report class, whose layout is what
                    // gets filled; the same pattern opens every branch.
                    ReportDocument cryRpt = new ReportDocument();
                    cryRpt = new RERP_Customer_List();

                    // optid chooses ORDER BY a.ID; otherwise optName is the selected button and
                    // the list is ordered by GuestName.
                    if(optid.Checked)
                    da = new SqlDataAdapter("SELECT  a.ID as GuestID" +
                                            ",GuestName" +
                                            ",Phone" +
                                            ",Email" +
                                            ",a.Address_Line1 + ' ' +a.Address_Line2 as [Address]" +
                                            ",b.City " +
                                            "from POS_Guest a left outer join POS_Geography b on a.city=b.ID and b.flag='T' where a.Flag='F' " +
                                            "order by a.ID ", global.conn);
                    else
                    da = new SqlDataAdapter("SELECT  a.ID as GuestID" +
                                            ",GuestName" +
                                            ",Phone" +
                                            ",Email" +
                                            ",a.Address_Line1 + ' ' +a.Address_Line2 as [Address]" +
                                            ",b.City " +
                                            "from POS_Guest a left outer join POS_Geography b on a.city=b.ID and b.flag='T' where a.Flag='F' " +
                                            "order by GuestName ", global.conn);

                    
                    // The table is named ITEMLIST in this branch; the other branches use GuestDOM,
                    // GuestDOB and GuestCompWise.
                    da.Fill(ds, "ITEMLIST");                   
                    cryRpt.SetDataSource(ds);

                    // The first subreport gets comp_Name and the Add1 to Add3 address lines from
                    // POS_COMP; every branch repeats this step before showing the report.
                    da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                    DataSet ds1 = new DataSet();
                    da.Fill(ds1);
                    cryRpt.Subreports[0].SetDataSource(ds1.Tables[0]);

                    // The formula text is itself a formula, so the header is wrapped in single
                    // quotes to make it a string literal.
                    cryRpt.DataDefinition.FormulaFields["header"].Text = "'Guest List'";

                    // The report object is handed to the main window, which displays it; this form
                    // stays open for further reports.
                    global.objmain.showReportViewer(cryRpt);
                }
                #endregion

                #region Guest with DOM
                else if (optanniv.Checked)
                {
                    ReportDocument cryRpt = new ReportDocument();
                    cryRpt = new RERP_CUSTOMER_LIST_DOM();

                    // Month mode reads cbomonth; otherwise the day and month typed into mskdate
                    // are used.
                    if (optMonth.Checked)
                    {
                        // With no month chosen the DOM filter is left out and every guest is
                        // listed.
                        if (cbomonth.Text != "")
                        {
                            // The month number is written into the SQL text, e.g. "February" gives
                            // "month(dom)=02", which SQL Server compares as the number 2. The
                            // value always comes from findmonthname, never straight from the combo
                            // text.
                            if (optid.Checked)
                                da = new SqlDataAdapter("SELECT ID as GuestID" +
                                                                        ",GuestName" +
                                                                        ",Phone" +
                                                                        ",Email" +
                                                                        ",Address_Line1 + ' ' + Address_Line2 as [Address]" +
                                                                        ",DOM " +
                                                                        "from POS_Guest  where flag='F' and month(dom)=" + findmonthname(cbomonth.Text) + " order by ID ", global.conn);
                            else

                                da = new SqlDataAdapter("SELECT  ID as GuestID" +
                                                                     ",GuestName" +
                                                                    ",Phone" +
                                                                    ",Email" +
                                                                    ",Address_Line1 + ' ' + Address_Line2 as [Address]" +
                                                                    ",DOM " +
                                                                    "from POS_Guest where flag='F'  and month(dom)=" + findmonthname(cbomonth.Text) + " order by GuestName ", global.conn);

                        }
                        else
                        {
                            if (optid.Checked)
                                da = new SqlDataAdapter("SELECT ID as GuestID" +
                                                                   ",GuestName" +
                                                                   ",Phone" +
                                                                   ",Email" +
                                                                   ",Address_Line1 + ' ' + Address_Line2 as [Address]" +
                                                                   ",DOM " +
                                                                   "from POS_Guest  where flag='F'  order by ID ", global.conn);
                            else
                                da = new SqlDataAdapter("SELECT ID as GuestID" +
                                                                     ",GuestName" +
                                                                     ",Phone" +
                                                                     ",Email" +
                                                                     ",Address_Line1 + ' ' + Address_Line2 as [Address]" +
                                                                     ",DOM " +
                                                                     "from POS_Guest where flag='F' order by GuestName ", global.conn);
                        }
                    }
                    else
                    {
                        // Any text other than the blank mask text is read as DD/MM; a blank box
                        // lists every guest with no date filter.
                        if (mskdate.Text != "  /")
                        {
                            if (optid.Checked)
                                da = new SqlDataAdapter("SELECT ID as GuestID" +
                                                                      ",GuestName" +
                                                                      ",Phone" +
                                                                      ",Email" +
                                                                        ",Address_Line1 + ' ' +Address_Line2 as [Address]" +
                                                                      ",DOM " +
                                                                      "from POS_Guest  where flag='F' and day(dom)=@day and month(dom)=@month order by ID ", global.conn);
                            else

                                da = new SqlDataAdapter("SELECT ID as GuestID" +
                                                                      ",GuestName" +
                                                                      ",Phone" +
                                                                      ",Email" +
                                                                      ",Address_Line1 + ' ' +Address_Line2 as [Address]" +
                                                                      ",DOM " +
                                                                      "from POS_Guest  where flag='F' and day(dom)=@day and month(dom)=@month  order by GuestName ", global.conn);
                            // For "14/02" the day is "14" and the month "02"; the strings are
                            // passed as parameters and SQL Server converts them when it compares
                            // them with day(dom) and month(dom). A partly typed date can be
                            // shorter than five characters, and Substring then throws into the
                            // catch below.
                            da.SelectCommand.Parameters.AddWithValue("@day", mskdate.Text.Substring(0, 2));
                            da.SelectCommand.Parameters.AddWithValue("@month", mskdate.Text.Substring(3, 2));

                        }
                        else
                        {
                            if (optid.Checked)
                                da = new SqlDataAdapter("SELECT ID as GuestID" +
                                                                      ",GuestName" +
                                                                      ",Phone" +
                                                                      ",Email" +
                                                                      ",Address_Line1 + ' ' +Address_Line2 as [Address]" +
                                                                      ",DOM " +
                                                                      "from POS_Guest  where flag='F' order by ID ", global.conn);
                            else
                                da = new SqlDataAdapter("SELECT ID as GuestID" +
                                                                      ",GuestName" +
                                                                      ",Phone" +
                                                                      ",Email" +
                                                                      ",Address_Line1 + ' ' +Address_Line2 as [Address]" +
                                                                      ",DOM " +
                                                                      "from POS_Guest  where flag='F' order by GuestName ", global.conn);
                        }

                    }
                    // Rows land in the table named GuestDOM, which this report's layout reads.
                    da.Fill(ds, "GuestDOM");
                    cryRpt.SetDataSource(ds);

                    da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                    DataSet ds1 = new DataSet();
                    da.Fill(ds1);
                    cryRpt.Subreports[0].SetDataSource(ds1.Tables[0]);

                    cryRpt.DataDefinition.FormulaFields["header"].Text = "'Guest List'";
                  
                    global.objmain.showReportViewer(cryRpt);
                }
                #endregion

                #region Guest with DOB
                else if (optdob.Checked)
                {
                    // Same structure as the anniversary branch, but every filter and the output
                    // column use DOB instead of DOM.
                    ReportDocument cryRpt = new ReportDocument();
                    cryRpt = new RERP_CUSTOMER_LIST_DOB();

                    if (optMonth.Checked)
                    {
                        // An empty month selection drops the DOB filter and lists every guest.
                        if (cbomonth.Text != "")
                        {
                            if (optid.Checked)
                                da = new SqlDataAdapter("SELECT ID as GuestID" +
                                                                    ",GuestName" +
                                                                   ",Phone" +
                                                                   ",Email" +
                                                                   ",Address_Line1 + ' ' +Address_Line2 as [Address]" +
                                                                   ",DOB " +
                                                                   "from POS_Guest  where flag='F' and month(dob)=" + findmonthname(cbomonth.Text) + " order by ID ", global.conn);
                            else
                                da = new SqlDataAdapter("SELECT ID as GuestID" +
                                                                    ",GuestName" +
                                                                    ",Phone" +
                                                                    ",Email" +
                                                                    ",Address_Line1 + ' ' +Address_Line2 as [Address]" +
                                                                    ",DOB " +
                                                                    "from POS_Guest where flag='F'  and month(dob)=" + findmonthname(cbomonth.Text) + " order by GuestName ", global.conn);
                        }
                        else                        
                        {
                            if (optid.Checked)
                                da = new SqlDataAdapter("SELECT ID as GuestID" +
                                                                    ",GuestName" +
                                                                    ",Phone" +
                                                                    ",Email" +
                                                                    ",Address_Line1 + ' ' +Address_Line2 as [Address]" +
                                                                    ",DOB " +
                                                                    "from POS_Guest  where flag='F'  order by ID ", global.conn);
                            else
                                da = new SqlDataAdapter("SELECT ID as GuestID" +
                                                                     ",GuestName" +
                                                                    ",Phone" +
                                                                    ",Email" +
                                                                    ",Address_Line1 + ' ' +Address_Line2 as [Address]" +
                                                                    ",DOB " +
                                                                    "from POS_Guest where flag='F' order by GuestName ", global.conn);
                        }
                    }
                    else
                    {
                        // The same DD/MM reading as the anniversary branch, applied to day(dob)
                        // and month(dob).
                        if (mskdate.Text != "  /")
                        {
                            if (optid.Checked)
                                da = new SqlDataAdapter("SELECT ID as GuestID" +
                                                                       ",GuestName" +
                                                                       ",Phone" +
                                                                       ",Email" +
                                                                       ",Address_Line1 + ' ' +Address_Line2 as [Address]" +
                                                                       ",DOB " +
                                                                       "from POS_Guest  where flag='F' and day(dob)=@day and month(dob)=@month order by ID ", global.conn);
                            else
                                da = new SqlDataAdapter("SELECT ID as GuestID" +
                                                                       ",GuestName" +
                                                                       ",Phone" +
                                                                       ",Email" +
                                                                         ",Address_Line1 + ' ' +Address_Line2 as [Address]" +
                                                                       ",DOB " +
                                                                       "from POS_Guest  where flag='F' and day(dob)=@day and month(dob)=@month  order by GuestName ", global.conn);
                            da.SelectCommand.Parameters.AddWithValue("@day", mskdate.Text.Substring(0, 2));
                            da.SelectCommand.Parameters.AddWithValue("@month", mskdate.Text.Substring(3, 2));
                        }
                        else
                        {
                            if (optid.Checked)
                                da = new SqlDataAdapter("SELECT ID as GuestID" +
                                                                       ",GuestName" +
                                                                       ",Phone" +
                                                                       ",Email" +
                                                                       ",Address_Line1 + ' ' +Address_Line2 as [Address]" +
                                                                       ",DOB " +
                                                                       "from POS_Guest  where flag='F' order by ID ", global.conn);
                            else
                                da = new SqlDataAdapter("SELECT ID as GuestID" +
                                                                       ",GuestName" +
                                                                       ",Phone" +
                                                                       ",Email" +
                                                                       ",Address_Line1 + ' ' +Address_Line2 as [Address]" +
                                                                       ",DOB " +
                                                                       "from POS_Guest  where flag='F' order by GuestName ", global.conn);
                        }
                    }
                    // Rows land in the table named GuestDOB.
                    da.Fill(ds, "GuestDOB");
                    cryRpt.SetDataSource(ds);

                    da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                    DataSet ds1 = new DataSet();
                    da.Fill(ds1);
                    cryRpt.Subreports[0].SetDataSource(ds1.Tables[0]);

                    cryRpt.DataDefinition.FormulaFields["header"].Text = "'Guest List'";
                   
                    global.objmain.showReportViewer(cryRpt);

                }
                #endregion

                #region Guest with City
                else if (optcity.Checked)
                {
                    // City report; comboBox1 holds cities only if optcity_CheckedChanged has
                    // loaded them, since the company option rebinds the same combo.
                    ReportDocument cryRpt = new ReportDocument();
                    cryRpt = new RERP_Customer_ListCity();

                    // With nothing chosen or typed in the combo, the report lists every guest with
                    // their city, if any.
                    if (comboBox1.Text == "")
                    {
                        if (optid.Checked)
                            da = new SqlDataAdapter("SELECT  a.ID as GuestID" +
                                                    ",GuestName" +
                                                    ",Phone" +
                                                    ",Email" +
                                                    ",Address_Line1 + ' ' +Address_Line2 as [Address]" +
                                                    ",DOB " +
                                                    ",b.City" +
                                                    " from POS_Guest a left outer join POS_Geography b on a.City=b.ID" +
                                                    " and b.Flag='T' where  a.flag='F'  order by a.ID ", global.conn);
                        else

                            da = new SqlDataAdapter("SELECT  a.ID as GuestID" +
                                                    ",GuestName" +
                                                    ",Phone" +
                                                    ",Email" +
                                                    ",Address_Line1 + ' ' +Address_Line2 as [Address]" +
                                                    ",DOB " +
                                                    ",b.City " +
                                                    " from POS_Guest a left outer join POS_Geography b on a.City=b.ID" +
                                                    " and b.Flag='T' where a.flag='F'  order by GuestName ", global.conn);
                    }
                    else
                    {
                        // Filtering on b.city in the WHERE clause drops guests without a matching
                        // city row, unlike the unfiltered query, which keeps them.
                        if (optid.Checked)
                            da = new SqlDataAdapter("SELECT  a.ID as GuestID" +
                                                    ",GuestName" +
                                                    ",Phone" +
                                                    ",Email" +
                                                    ",Address_Line1 + ' ' +Address_Line2 as [Address]" +
                                                    ",DOB " +
                                                    ",b.City" +
                                                    " from POS_Guest a left outer join POS_Geography b on a.City=b.ID" +
                                                    " and b.Flag='T' where a.flag='F' and b.city=@city order by a.ID ", global.conn);
                        else

                            da = new SqlDataAdapter("SELECT  a.ID as GuestID" +
                                                    ",GuestName" +
                                                    ",Phone" +
                                                    ",Email" +
                                                    ",Address_Line1 + ' ' +Address_Line2 as [Address]" +
                                                    ",DOB " +
                                                    ",b.City " +
                                                    " from POS_Guest a left outer join POS_Geography b on a.City=b.ID" +
                                                    " and b.Flag='T'  where a.flag='F' and b.city=@city  order by GuestName ", global.conn);
                        // The city is matched by its displayed name (comboBox1.Text), not by the
                        // bound ID, so typed text works as long as it equals a City value.
                        da.SelectCommand.Parameters.AddWithValue("@city", comboBox1.Text);
                    }
                    // The city report reads its rows from a table named GuestDOB as well.
                    da.Fill(ds, "GuestDOB");
                    cryRpt.SetDataSource(ds);

                    da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                    DataSet ds1 = new DataSet();
                    da.Fill(ds1);
                    cryRpt.Subreports[0].SetDataSource(ds1.Tables[0]);

                    // The header text for the city-wise list, again quoted as a formula string
                    // literal.
                    cryRpt.DataDefinition.FormulaFields["header"].Text = "'Guest List City Wise'";
                   
                    global.objmain.showReportViewer(cryRpt);

                }
                #endregion

                #region Guest With Company

                else if (optcompany.Checked)
                {
                    // Company report; guests are joined to FO_Company_Master through a.Company,
                    // and the company Name is added as a column.
                    ReportDocument cryRpt = new ReportDocument();
                    cryRpt = new RERP_Customer_ListCompany();

                    // With no company chosen, all guests are listed with their company name, or
                    // null where none matches.
                    if (comboBox1.Text == "")
                    {
                        if (optid.Checked)
                            da = new SqlDataAdapter("SELECT  a.ID as GuestID" +
                                                    ",GuestName" +
                                                    ",a.Phone" +
                                                    ",a.Email" +
                                                    ",a.Address_Line1 + ' ' +a.Address_Line2 as [Address]" +
                                                    ",DOB " +
                                                    ",b.Name" +
                                                    " from POS_Guest a left outer join FO_Company_Master b on a.Company=b.ID " +
                                                    " where  a.flag='F'  order by a.ID ", global.conn);
                        else

                            da = new SqlDataAdapter("SELECT  a.ID as GuestID" +
                                                    ",GuestName" +
                                                    ",a.Phone" +
                                                    ",a.Email" +
                                                    ",a.Address_Line1 + ' ' +a.Address_Line2 as [Address]" +
                                                    ",DOB " +
                                                    ",b.Name " +
                                                    " from POS_Guest a left outer join FO_Company_Master b on a.Company=b.ID " +
                                                    " where flag='F'  order by GuestName ", global.conn);
                    }
                    else
                    {
                        // The company is matched by ID, taken from SelectedValue, which
                        // optcompany_CheckedChanged binds to the ID column; SelectedValue is null
                        // when the text was typed rather than picked, so ToString throws into the
                        // catch below.
                        string companyId = comboBox1.SelectedValue.ToString();
                        // In this branch the combo text is already known to be non-empty, so the
                        // queries with the b.ID=@companyId filter are the ones built.
                        if (optid.Checked)
                            if (comboBox1.Text != "")
                                da = new SqlDataAdapter("SELECT  a.ID as GuestID" +
                                                    ",GuestName" +
                                                    ",a.Phone" +
                                                    ",a.Email" +
                                                    ",a.Address_Line1 + ' ' +a.Address_Line2 as [Address]" +
                                                    ",DOB " +
                                                    ",b.Name" +
                                                    " from POS_Guest a left outer join FO_Company_Master b on a.Company=b.ID " +
                                                    " where flag='F' and b.ID=@companyId order by a.ID ", global.conn);
                            else
                                da = new SqlDataAdapter("SELECT  a.ID as GuestID" +
                                                   ",GuestName" +
                                                    ",a.Phone" +
                                                    ",a.Email" +
                                                    ",a.Address_Line1 + ' ' +a.Address_Line2 as [Address]" +
                                                    ",DOB " +
                                                    ",b.Name" +
                                                    " from POS_Guest a left outer join FO_Company_Master b on a.Company=b.ID" +
                                                    " where flag='F'  order by a.ID ", global.conn);
                        else
                            if (comboBox1.Text != "")
                                da = new SqlDataAdapter("SELECT  a.ID as GuestID" +
                                                    ",GuestName" +
                                                    ",a.Phone" +
                                                    ",a.Email" +
                                                    ",a.Address_Line1 + ' ' +a.Address_Line2 as [Address]" +
                                                    ",DOB " +
                                                    ",b.Name " +
                                                    " from POS_Guest a left outer join FO_Company_Master b on a.Company=b.ID " +
                                                    " where flag='F' and b.ID=@companyId  order by GuestName ", global.conn);
                            else
                                da = new SqlDataAdapter("SELECT  a.ID as GuestID" +
                                                    ",GuestName" +
                                                    ",a.Phone" +
                                                    ",a.Email" +
                                                    ",a.Address_Line1 + ' ' +a.Address_Line2 as [Address]" +
                                                    ",DOB " +
                                                    ",b.Name " +
                                                    " from POS_Guest a left outer join FO_Company_Master b on a.Company=b.ID" +
                                                    " where flag='F'   order by GuestName ", global.conn);
                        // The same parameter is added to whichever of the four queries was built
                        // here.
                        da.SelectCommand.Parameters.AddWithValue("@companyId", companyId);
                    }
                    // Rows land in the table named GuestCompWise.
                    da.Fill(ds, "GuestCompWise");
                    cryRpt.SetDataSource(ds);

                    da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                    DataSet ds1 = new DataSet();
                    da.Fill(ds1);
                    cryRpt.Subreports[0].SetDataSource(ds1.Tables[0]);

                    cryRpt.DataDefinition.FormulaFields["header"].Text = "'Guest List Company Wise'";
                 
                    global.objmain.showReportViewer(cryRpt);
                }
                #endregion

                // Reached after any branch finishes, or straight away when none of the five report
                // options is checked.
                Cursor.Current = Cursors.Default;

            }
            catch (Exception ex)
            {
                // Only the exception message is shown; the report is not opened.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void optLastVisit_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void optdetail_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void optnonordering_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnidhelp_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Shows the lookup combo and its label for the city and company reports; hidden again by
        /// the other report options.
        /// </summary>
        private GroupBox groupBox2;
        /// <summary>
        /// One combo serves city, state, country and company lookups; each option handler rebinds
        /// it to a new table.
        /// </summary>
        private ComboBox comboBox1;
        private Label label2;
        private RadioButton optcompany;
        private RadioButton optcity;

        /// <summary>
        /// Shows the lookup box, retitles it for cities and binds the combo to POS_Geography rows
        /// flagged 'T', showing City and holding ID.
        /// </summary>
        private void optcity_CheckedChanged(object sender, EventArgs e)
        {
            groupBox2.Visible = true;
            groupBox2.Text = "Select City";
            label2.Text = "City";

            // A fresh query runs each time the option flips, so the list reflects the table as it
            // is at that moment.
            System.Data.DataSet ds = global.GetDataset("select ID,City from POS_Geography where Flag='T'", "tbl");
            comboBox1.DataSource = ds.Tables[0];
            comboBox1.DisplayMember = "City";
            comboBox1.ValueMember = "ID";
            // Clearing the selection leaves the combo blank, so OK gives the unfiltered list
            // unless the user picks a value.
            comboBox1.SelectedIndex = -1;
        }

        /// <summary>
        /// Same pattern for states: rows flagged 'S', showing State and holding ID.
        /// </summary>
        private void optstate_CheckedChanged(object sender, EventArgs e)
        {
            groupBox2.Visible = true;
            groupBox2.Text = "Select State";
            label2.Text = "State";

            System.Data.DataSet ds = global.GetDataset("select ID,State from POS_Geography where Flag='S'", "tbl");
            comboBox1.DataSource = ds.Tables[0];
            comboBox1.DisplayMember = "State";
            comboBox1.ValueMember = "ID";
            comboBox1.SelectedIndex = -1;
        }

        /// <summary>
        /// Same pattern for countries: rows flagged 'C', showing Country and holding ID.
        /// </summary>
        private void optcountry_CheckedChanged(object sender, EventArgs e)
        {
            groupBox2.Visible = true;
            groupBox2.Text = "Select Country";
            label2.Text = "Country";


            System.Data.DataSet ds = global.GetDataset("select ID,Country from POS_Geography where Flag='C'", "tbl");
            comboBox1.DataSource = ds.Tables[0];
            comboBox1.DisplayMember = "Country";
            comboBox1.ValueMember = "ID";
            comboBox1.SelectedIndex = -1;
        }

        /// <summary>
        /// Binds the combo to every FO_Company_Master row, showing Name and holding ID; btnok_Click
        /// reads the ID through SelectedValue.
        /// </summary>
        private void optcompany_CheckedChanged(object sender, EventArgs e)
        {
            groupBox2.Visible = true;
            groupBox2.Text = "Select Company";
            label2.Text = "Company";


            System.Data.DataSet ds = global.GetDataset("select ID,Name from FO_Company_Master ", "tbl");
            comboBox1.DataSource = ds.Tables[0];
            comboBox1.DisplayMember = "Name";
            comboBox1.ValueMember = "ID";
            comboBox1.SelectedIndex = -1;
        }

        /// <summary>
        /// Releases the designer components when disposing, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        /// <summary>
        /// Designer layout. It sets the starting state the handlers assume: optallguest, optMonth
        /// and optid checked; pnldobdom, groupBox2, mskdate, lbldate and the DD/MM hint hidden; and
        /// the "00/00" mask on mskdate.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerReport));
            this.btnclose = new System.Windows.Forms.Button();
            this.btnok = new System.Windows.Forms.Button();
            this.pnlDatabase = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.optcompany = new System.Windows.Forms.RadioButton();
            this.optcity = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.optName = new System.Windows.Forms.RadioButton();
            this.optid = new System.Windows.Forms.RadioButton();
            this.pnldobdom = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbomonth = new System.Windows.Forms.ComboBox();
            this.lblmonth = new System.Windows.Forms.Label();
            this.mskdate = new System.Windows.Forms.MaskedTextBox();
            this.lbldate = new System.Windows.Forms.Label();
            this.optMonth = new System.Windows.Forms.RadioButton();
            this.optdate = new System.Windows.Forms.RadioButton();
            this.optanniv = new System.Windows.Forms.RadioButton();
            this.optdob = new System.Windows.Forms.RadioButton();
            this.optallguest = new System.Windows.Forms.RadioButton();
            this.pnlDatabase.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnldobdom.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnclose.Location = new System.Drawing.Point(212, 426);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(103, 44);
            this.btnclose.TabIndex = 11;
            this.btnclose.Text = "&Close";
            this.btnclose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Image = ((System.Drawing.Image)(resources.GetObject("btnok.Image")));
            this.btnok.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnok.Location = new System.Drawing.Point(107, 426);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(103, 44);
            this.btnok.TabIndex = 10;
            this.btnok.Text = "&OK";
            this.btnok.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // pnlDatabase
            // 
            this.pnlDatabase.BackColor = System.Drawing.Color.Transparent;
            this.pnlDatabase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDatabase.Controls.Add(this.groupBox2);
            this.pnlDatabase.Controls.Add(this.optcompany);
            this.pnlDatabase.Controls.Add(this.optcity);
            this.pnlDatabase.Controls.Add(this.groupBox1);
            this.pnlDatabase.Controls.Add(this.pnldobdom);
            this.pnlDatabase.Controls.Add(this.optanniv);
            this.pnlDatabase.Controls.Add(this.optdob);
            this.pnlDatabase.Controls.Add(this.optallguest);
            this.pnlDatabase.Location = new System.Drawing.Point(5, 102);
            this.pnlDatabase.Name = "pnlDatabase";
            this.pnlDatabase.Size = new System.Drawing.Size(427, 282);
            this.pnlDatabase.TabIndex = 13;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBox1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(41, 176);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(361, 55);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Visible = false;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(83, 20);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(271, 23);
            this.comboBox1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "label2";
            // 
            // optcompany
            // 
            this.optcompany.AutoSize = true;
            this.optcompany.Location = new System.Drawing.Point(161, 30);
            this.optcompany.Name = "optcompany";
            this.optcompany.Size = new System.Drawing.Size(78, 19);
            this.optcompany.TabIndex = 8;
            this.optcompany.Text = "Company";
            this.optcompany.UseVisualStyleBackColor = true;
            this.optcompany.CheckedChanged += new System.EventHandler(this.optcompany_CheckedChanged);
            // 
            // optcity
            // 
            this.optcity.AutoSize = true;
            this.optcity.Location = new System.Drawing.Point(41, 31);
            this.optcity.Name = "optcity";
            this.optcity.Size = new System.Drawing.Size(45, 19);
            this.optcity.TabIndex = 5;
            this.optcity.Text = "City";
            this.optcity.UseVisualStyleBackColor = true;
            this.optcity.CheckedChanged += new System.EventHandler(this.optcity_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.optName);
            this.groupBox1.Controls.Add(this.optid);
            this.groupBox1.Location = new System.Drawing.Point(112, 236);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 39);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Order By";
            // 
            // optName
            // 
            this.optName.AutoSize = true;
            this.optName.Location = new System.Drawing.Point(110, 13);
            this.optName.Name = "optName";
            this.optName.Size = new System.Drawing.Size(59, 19);
            this.optName.TabIndex = 1;
            this.optName.Text = "Name";
            this.optName.UseVisualStyleBackColor = true;
            // 
            // optid
            // 
            this.optid.AutoSize = true;
            this.optid.Checked = true;
            this.optid.Location = new System.Drawing.Point(19, 14);
            this.optid.Name = "optid";
            this.optid.Size = new System.Drawing.Size(37, 19);
            this.optid.TabIndex = 0;
            this.optid.TabStop = true;
            this.optid.Text = "ID";
            this.optid.UseVisualStyleBackColor = true;
            // 
            // pnldobdom
            // 
            this.pnldobdom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnldobdom.Controls.Add(this.label1);
            this.pnldobdom.Controls.Add(this.cbomonth);
            this.pnldobdom.Controls.Add(this.lblmonth);
            this.pnldobdom.Controls.Add(this.mskdate);
            this.pnldobdom.Controls.Add(this.lbldate);
            this.pnldobdom.Controls.Add(this.optMonth);
            this.pnldobdom.Controls.Add(this.optdate);
            this.pnldobdom.Location = new System.Drawing.Point(94, 82);
            this.pnldobdom.Name = "pnldobdom";
            this.pnldobdom.Size = new System.Drawing.Size(245, 89);
            this.pnldobdom.TabIndex = 3;
            this.pnldobdom.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(131, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 15);
            this.label1.TabIndex = 6;
            this.label1.Text = "DD/MM";
            this.label1.Visible = false;
            // 
            // cbomonth
            // 
            this.cbomonth.FormattingEnabled = true;
            this.cbomonth.Location = new System.Drawing.Point(125, 42);
            this.cbomonth.Name = "cbomonth";
            this.cbomonth.Size = new System.Drawing.Size(105, 23);
            this.cbomonth.TabIndex = 5;
            // 
            // lblmonth
            // 
            this.lblmonth.AutoSize = true;
            this.lblmonth.Location = new System.Drawing.Point(52, 43);
            this.lblmonth.Name = "lblmonth";
            this.lblmonth.Size = new System.Drawing.Size(40, 15);
            this.lblmonth.TabIndex = 4;
            this.lblmonth.Text = "Month";
            // 
            // mskdate
            // 
            this.mskdate.Location = new System.Drawing.Point(125, 42);
            this.mskdate.Mask = "00/00";
            this.mskdate.Name = "mskdate";
            this.mskdate.Size = new System.Drawing.Size(57, 21);
            this.mskdate.TabIndex = 3;
            this.mskdate.Visible = false;
            // 
            // lbldate
            // 
            this.lbldate.AutoSize = true;
            this.lbldate.Location = new System.Drawing.Point(52, 44);
            this.lbldate.Name = "lbldate";
            this.lbldate.Size = new System.Drawing.Size(70, 15);
            this.lbldate.TabIndex = 2;
            this.lbldate.Text = "Select Date";
            this.lbldate.Visible = false;
            // 
            // optMonth
            // 
            this.optMonth.AutoSize = true;
            this.optMonth.Checked = true;
            this.optMonth.Location = new System.Drawing.Point(47, 4);
            this.optMonth.Name = "optMonth";
            this.optMonth.Size = new System.Drawing.Size(58, 19);
            this.optMonth.TabIndex = 1;
            this.optMonth.TabStop = true;
            this.optMonth.Text = "Month";
            this.optMonth.UseVisualStyleBackColor = true;
            this.optMonth.CheckedChanged += new System.EventHandler(this.optMonth_CheckedChanged);
            // 
            // optdate
            // 
            this.optdate.AutoSize = true;
            this.optdate.Location = new System.Drawing.Point(126, 4);
            this.optdate.Name = "optdate";
            this.optdate.Size = new System.Drawing.Size(51, 19);
            this.optdate.TabIndex = 0;
            this.optdate.TabStop = true;
            this.optdate.Text = "Date";
            this.optdate.UseVisualStyleBackColor = true;
            this.optdate.CheckedChanged += new System.EventHandler(this.optdate_CheckedChanged);
            // 
            // optanniv
            // 
            this.optanniv.AutoSize = true;
            this.optanniv.Location = new System.Drawing.Point(294, 6);
            this.optanniv.Name = "optanniv";
            this.optanniv.Size = new System.Drawing.Size(88, 19);
            this.optanniv.TabIndex = 2;
            this.optanniv.Text = "Anniversary";
            this.optanniv.UseVisualStyleBackColor = true;
            this.optanniv.CheckedChanged += new System.EventHandler(this.optanniv_CheckedChanged);
            // 
            // optdob
            // 
            this.optdob.AutoSize = true;
            this.optdob.Location = new System.Drawing.Point(161, 6);
            this.optdob.Name = "optdob";
            this.optdob.Size = new System.Drawing.Size(92, 19);
            this.optdob.TabIndex = 1;
            this.optdob.Text = "Date of Birth";
            this.optdob.UseVisualStyleBackColor = true;
            this.optdob.CheckedChanged += new System.EventHandler(this.optdob_CheckedChanged);
            // 
            // optallguest
            // 
            this.optallguest.AutoSize = true;
            this.optallguest.Checked = true;
            this.optallguest.Location = new System.Drawing.Point(41, 6);
            this.optallguest.Name = "optallguest";
            this.optallguest.Size = new System.Drawing.Size(74, 19);
            this.optallguest.TabIndex = 0;
            this.optallguest.TabStop = true;
            this.optallguest.Text = "All Guest";
            this.optallguest.UseVisualStyleBackColor = true;
            this.optallguest.CheckedChanged += new System.EventHandler(this.optallguest_CheckedChanged);
            // 
            // frmCustomerReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(437, 476);
            this.ControlBox = false;
            this.Controls.Add(this.pnlDatabase);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnok);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCustomerReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Customer Report";
            this.Load += new System.EventHandler(this.frmCustomerReport_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmCustomerReport_Paint);
            this.pnlDatabase.ResumeLayout(false);
            this.pnlDatabase.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnldobdom.ResumeLayout(false);
            this.pnldobdom.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
