/*
 * Builds GST reports for front-office bills over the date range picked on the form and shows them
 * in the shared report viewer. The Print handler reads the radio buttons to choose a path. The
 * Bill Wise path with All New makes one summary row per bill. The other Bill Wise choices make one
 * row per charge head and tax structure of each bill, filtered to All, B2B or B2C. Transaction
 * Wise makes one row per posting. Each path fills a DataTable in memory, binds it and the POS_COMP
 * address rows to a Crystal report, sets the header formula and hands the report on.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using System.Windows.Forms;
using System.Data;
using FrontOffice.Report.Report;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
namespace FrontOffice.Report
{
	/// <summary>
	/// Dialog for choosing the GST report type and date range; all the work happens in
	/// btnprint_Click when Print is pressed.
	/// </summary>
	public class frmgstreport : System.Windows.Forms.Form
	{
		/// <summary>
		/// Upper bound of the range; set to global.AppDate on load.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dateTimePicker2;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Lower bound of the range; set to global.AppDate on load, so the default range is a
		/// single day.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnclose;
		private System.Windows.Forms.Button btnprint;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Checked at design time; sits in panel1 with opttransaction, so exactly one of the two is
		/// on.
		/// </summary>
		private System.Windows.Forms.RadioButton optbill;
		private System.Windows.Forms.RadioButton opttransaction;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.RadioButton optsummary;
		private System.Windows.Forms.RadioButton optdetail;
		/// <summary>
		/// Report instance created in InitializeComponent and reused by the detailed bill-wise and
		/// transaction-wise paths; each print replaces its data source and header text.
		/// </summary>
		FO_GST_Report_Detail fO_GST_Report_Detail1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.RadioButton optb2c;
		private System.Windows.Forms.RadioButton optb2b;
		/// <summary>
		/// optall, optb2b, optb2c and optAllNew share panel3, so only one can be checked; optall
		/// starts checked. They are read only on the Bill Wise path.
		/// </summary>
		private System.Windows.Forms.RadioButton optall;
		private RadioButton optAllNew;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmgstreport()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		private void btnclose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Fills the client area with a vertical gradient between the two main-form colours. Any
		/// exception is swallowed, so a painting failure leaves the default background and does not
		/// throw.
		/// </summary>
		private void frmgstreport_Paint(object sender, PaintEventArgs e)
		{
			try
			{
				using (LinearGradientBrush brsh = new LinearGradientBrush(ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
				{
					e.Graphics.FillRectangle(brsh, ClientRectangle);
				}
			}
			catch
			{ }
		}
		/// <summary>
		/// Gives every Button placed directly on the form one shared gradient bitmap sized to
		/// btnprint, then gives btnclose its own red gradient. The close image is set after the
		/// loop so it replaces the shared one.
		/// </summary>
		private void ColorButton()
		{
			Bitmap image = new Bitmap(btnprint.Width, btnprint.Height);

			using (Graphics gr = Graphics.FromImage(image))
			{
				Rectangle rect = new Rectangle(0, 0, image.Width, image.Height);
				using (LinearGradientBrush brush = new LinearGradientBrush(rect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))

				{
					gr.FillRectangle(brush, rect);
				}
			}
			// Only buttons that are direct children of the form are found here; controls inside
			// the panels are not searched.
			foreach (var button in this.Controls.OfType<Button>())
			{
				button.BackgroundImage = image;
				button.ForeColor = global.objmain.Get_btnForecolor();
			}
			Bitmap close = new Bitmap(btnclose.Width, btnclose.Height);

			using (Graphics gr = Graphics.FromImage(close))
			{
				Rectangle rect = new Rectangle(0, 0, close.Width, close.Height);
				using (LinearGradientBrush brush = new LinearGradientBrush(rect, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))

				{
					gr.FillRectangle(brush, rect);
				}
			}
			btnclose.BackgroundImage = close;
			btnclose.ForeColor = Color.White;
		}
		private void frmgstreport_Load(object sender, System.EventArgs e)
		{
			dateTimePicker1.Value = global.AppDate;
			dateTimePicker2.Value = global.AppDate;
			ColorButton();
		}
		/// <summary>
		/// Returns the guest name linked to a bill, and passes back the company name and GST number
		/// through the out parameters. Only the first check-in detail row (sn=1) of a guest with
		/// flag 'F' matches. If several rows match, the last one wins. When nothing matches, all
		/// three values are empty strings.
		/// </summary>
		private string findguestname(string billno, out string companyname, out string gstno)
		{
			string guestname = "";
			companyname = "";
			gstno = "";
			// Single quotes are doubled so a bill number such as O'B becomes O''B inside the SQL
			// literal; a null bill number is sent as empty text.
			DataSet dslink = global.GetDataset("select * from Fo_Checkin a,Fo_checkin_Detail b,POS_Guest c where a.gr_no=b.gr_no and a.Property_id=b.property_id and b.guestid=c.id and c.flag='F' and b.sn=1 and Bill_No='" + (billno ?? "").Replace("'", "''") + "'", "misc");
			foreach (DataRow dr in dslink.Tables[0].Rows)
			{
				guestname = dr["GuestName"].ToString();
				// An empty compid means no company, so the company name and GST number stay empty.
				if (dr["compid"].ToString() != "")
				{

					DataSet ds2 = global.GetDataset("select * from FO_COMPANY_MASTER where id='" + dr["compid"].ToString().Replace("'", "''") + "' ", "tbl");
					foreach (DataRow dr2 in ds2.Tables[0].Rows)
					{
						companyname = dr2["Name"].ToString();
						gstno = dr2["GSt_No"].ToString();
					}
				}
			}
			return guestname;
		}
		private void btnprint_Click(object sender, System.EventArgs e)
		{
			// optbill starts checked; opttransaction lists the postings instead of the bills.
			if (optbill.Checked)
			{
				// All New path: one row per bill that is not cancelled, carrying taxable value,
				// bill amount, CGST and SGST, bound to the FO_GST_NEW report.
				if (optAllNew.Checked)
				{
					DataTable dtble = new DataTable("BillGst");
					dtble.Columns.Add("dt", typeof(DateTime));
					dtble.Columns.Add("billno", typeof(string));
					dtble.Columns.Add("guestname", typeof(string));
					dtble.Columns.Add("companyname", typeof(string));
					dtble.Columns.Add("gstin", typeof(string));
					dtble.Columns.Add("Taxable", typeof(double));
					dtble.Columns.Add("amount", typeof(double));
					dtble.Columns.Add("cgstamount", typeof(double));
					dtble.Columns.Add("sgstamount", typeof(double));

					DataSet ds = global.GetDataset("select * from FO_Bill_Mst where dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and status<>'C'", "tbl");
					foreach (DataRow dr in ds.Tables[0].Rows)
					{
						double taxable = 0;
						// Taxable value is the sum of the bill's lines whose transaction code
						// belongs to the Lodging or Extra Bed heads. With no such lines the SUM
						// gives NULL, which prints as empty text, so taxable stays 0.
						DataSet dslink1 = global.GetDataset("Select sum(Amount) as Amt from FO_Bill_Trn where Bill_No='" + dr["Bill_No"].ToString().Replace("'", "''") + "' and TRN_TYPE in(Select Code from FO_Transaction_Head_Mst where Head in('Lodging','Extra Bed'))", "tbl");
						foreach (DataRow drAmt in dslink1.Tables[0].Rows)
						{
							if (drAmt[0].ToString() != "")
								taxable = Convert.ToDouble((drAmt[0]));
						}
						DataRow dr1 = dtble.NewRow();
						dr1["dt"] = Convert.ToDateTime(dr["dt"].ToString());
						dr1["billno"] = dr["Bill_No"].ToString();

						string gstid = "";
						string companyname = "";
						dr1["guestname"] = findguestname(dr["Bill_No"].ToString(), out companyname, out gstid);
						dr1["companyname"] = companyname;
						dr1["gstin"] = gstid;
						dr1["Taxable"] = taxable;
						dr1["Amount"] = Convert.ToDouble(dr["Amount"]);
						dr1["cgstamount"] = Convert.ToDouble(dr["CGST"]);
						dr1["sgstamount"] = Convert.ToDouble(dr["SGST"]);

						dtble.Rows.Add(dr1);
					}
					CrystalDecisions.CrystalReports.Engine.ReportDocument d = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
					d = new FrontOffice.Report.Report.FO_GST_NEW();
					d.SetDataSource(dtble);
					DataSet ds1 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
					// The first subreport takes the property name and address lines from POS_COMP.
					d.Subreports[0].SetDataSource(ds1.Tables[0]);

					// The text is wrapped in single quotes so the Crystal formula evaluates to a
					// string literal.
					d.DataDefinition.FormulaFields["hd"].Text = "'GST Report From " + this.dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + this.dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
					global.objmain.showReportViewer(d);
				}
				else
				{
					DataTable dtble = new DataTable("BillGst");
					dtble.Columns.Add("dt", typeof(DateTime));
					dtble.Columns.Add("billno", typeof(string));
					dtble.Columns.Add("guestname", typeof(string));
					dtble.Columns.Add("companyname", typeof(string));
					dtble.Columns.Add("gstin", typeof(string));
					dtble.Columns.Add("roomno", typeof(string));
					dtble.Columns.Add("arrival_date", typeof(DateTime));
					dtble.Columns.Add("departure_date", typeof(DateTime));
					dtble.Columns.Add("period", typeof(int));
					dtble.Columns.Add("pax", typeof(int));
					dtble.Columns.Add("head", typeof(string));
					dtble.Columns.Add("amount", typeof(double));
					dtble.Columns.Add("taxstru", typeof(string));
					dtble.Columns.Add("cgstamount", typeof(double));
					dtble.Columns.Add("sgstamount", typeof(double));
					dtble.Columns.Add("igstamount", typeof(double));
					dtble.Columns.Add("othamount", typeof(double));
					dtble.Columns.Add("Total", typeof(double));
					dtble.Columns.Add("cgstper", typeof(double));
					dtble.Columns.Add("sgstper", typeof(double));
					dtble.Columns.Add("igstper", typeof(double));
					dtble.Columns.Add("othper", typeof(double));
					// The columns above must match the fields that fO_GST_Report_Detail1 expects,
					// because the transaction path binds the same report.
					DataRow dr1;
					DateTime arrivaldate = DateTime.Now;
					DateTime departuredate = DateTime.Now;
					DataSet ds = global.GetDataset("select * from FO_Bill_Mst where dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and status<>'C'", "tbl");
					foreach (DataRow dr in ds.Tables[0].Rows)
					{
						int period = 0;
						int pax = 0;
						string guestname = "";
						string companyname = "";
						string gstid = "";
						string room = "";
						// Same check-in lookup as findguestname, plus room, dates and adults,
						// which that method does not return.
						DataSet dslink = global.GetDataset("select * from Fo_Checkin a,Fo_checkin_Detail b,POS_Guest c where a.gr_no=b.gr_no and a.Property_id=b.property_id and b.guestid=c.id and c.flag='F' and b.sn=1 and Bill_No='" + dr["bill_no"].ToString().Replace("'", "''") + "'", "misc");
						foreach (DataRow dr3 in dslink.Tables[0].Rows)
						{
							arrivaldate = Convert.ToDateTime(dr3["Arrival_Date"]);
							departuredate = Convert.ToDateTime(dr3["Dep_Date"]);
							// Days counts whole days only. For example, an arrival on the 10th at
							// 12:00 and a departure on the 12th at 11:00 is 47 hours, which gives
							// 1.
							period = (departuredate - arrivaldate).Days;
							pax = Convert.ToInt32(dr3["Adult"]);
							guestname = dr3["GuestName"].ToString();
							room = dr3["room_no"].ToString();
							if (dr3["compid"].ToString() != "")
							{

								DataSet ds2 = global.GetDataset("select * from FO_COMPANY_MASTER where id='" + dr3["compid"].ToString().Replace("'", "''") + "' ", "tbl");
								foreach (DataRow dr2 in ds2.Tables[0].Rows)
								{
									companyname = dr2["Name"].ToString();
									gstid = dr2["GSt_No"].ToString();
								}
							}
						}
						// Lines are found by the bill's Bill_No. Cancelled lines
						// are left out. Each head and tax structure pair becomes one report row.
						DataSet dslink1 = global.GetDataset("select name,sum(amount) as Amount,sum(cgst) as cgst,sum(sgst) as sgst,sum(igst) as igst,sum(cess) as cess,a.tax_stru from FO_Bill_trn a,FO_Transaction_Head_Mst b where a.trn_type=b.code and a.Bill_No='" + dr["Bill_No"].ToString().Replace("'", "''") + "' and a.Status<>'C' group by name,a.tax_stru", "tbl");
						foreach (DataRow drtrn in dslink1.Tables[0].Rows)
						{
							dr1 = dtble.NewRow();
							dr1["dt"] = Convert.ToDateTime(dr["dt"]).ToString();
							dr1["billno"] = dr["Bill_no"].ToString();
							dr1["guestname"] = guestname;
							dr1["companyname"] = companyname;
							dr1["gstin"] = gstid;
							dr1["roomno"] = room;
							dr1["arrival_date"] = arrivaldate;
							dr1["departure_date"] = departuredate;
							dr1["period"] = period;
							dr1["pax"] = pax;
							dr1["head"] = drtrn["Name"].ToString();
							dr1["amount"] = drtrn["Amount"].ToString();
							dr1["taxstru"] = drtrn["Tax_Stru"].ToString();
							dr1["cgstamount"] = Convert.ToDouble(drtrn["CGST"]).ToString();
							dr1["sgstamount"] = Convert.ToDouble(drtrn["SGST"]).ToString();
							dr1["igstamount"] = Convert.ToDouble(drtrn["IGST"]).ToString();
							dr1["othamount"] = Convert.ToDouble(drtrn["CESS"]).ToString();
							// Total is the whole bill amount from FO_Bill_Mst, repeated on every
							// head row of that bill. For example, a bill with Lodging and Food
							// rows shows the same Total on both.
							dr1["Total"] = Convert.ToDouble(dr["Amount"]).ToString();
							// The row is built for every head, but it is added to the table only
							// if the selected filter accepts the bill.
							if (optall.Checked)
								dtble.Rows.Add(dr1);
							else if (optb2b.Checked)
							{
								// B2B keeps bills whose company has a GST number; B2C, below,
								// keeps bills without one.
								if (gstid != "")
									dtble.Rows.Add(dr1);
							}
							else if (optb2c.Checked)
							{
								if (gstid == "")
									dtble.Rows.Add(dr1);
							}
						}
					}
					ReportDocument a = new ReportDocument();
					a = fO_GST_Report_Detail1;
					a.SetDataSource(dtble);
					DataSet ds1 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
					a.Subreports[0].SetDataSource(ds1.Tables[0]);
					// The header names the B2B or B2C filter when one is chosen; All falls through
					// to the plain title.
					if (optb2b.Checked)
						a.DataDefinition.FormulaFields["header"].Text = "'GST Report(B2B) From " + this.dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + this.dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
					else if (optb2c.Checked)
						a.DataDefinition.FormulaFields["header"].Text = "'GST Report(B2C) From " + this.dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + this.dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
					else
						a.DataDefinition.FormulaFields["header"].Text = "'GST Report From " + this.dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + this.dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
					global.objmain.showReportViewer(a);
				}
			}
			else if (opttransaction.Checked)
			{
				// One row per posting of the period that is not cancelled, with its head, guest and taxes.
				DataTable dtble = global.GetDataset("select a.DT as dt,a.TRN_REFNO as billno,g.GuestName as guestname,a.Room_No as roomno,b.Name as head,a.Amount as amount,a.Tax_Stru as taxstru,a.CGST as cgstamount,a.SGST as sgstamount,a.IGST as igstamount,a.CESS as othamount,a.Amount-a.Amount*a.Disc/100+a.CGST+a.SGST+a.IGST+a.CESS as Total from FO_Bill_Trn a join FO_Transaction_Head_Mst b on a.TRN_TYPE=b.Code left join FO_Checkin_Detail c on c.GR_No=a.REG_NO and c.SN=1 left join POS_Guest g on g.ID=c.GuestID where a.Status<>'C' and a.DT>=@from and a.DT<@to order by a.DT,a.TRN_REFNO", "TrnGst", new System.Data.SqlClient.SqlParameter("@from", dateTimePicker1.Value.Date), new System.Data.SqlClient.SqlParameter("@to", dateTimePicker2.Value.Date.AddDays(1))).Tables[0];
				// The same report as the detailed bill path; the query aliases match its column
				// names. Columns that query does not return are left empty.
				ReportDocument a = fO_GST_Report_Detail1;
				a.SetDataSource(dtble);
				a.Subreports[0].SetDataSource(global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl").Tables[0]);
				a.DataDefinition.FormulaFields["header"].Text = "'GST Report(Transaction Wise) From " + this.dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + this.dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
				global.objmain.showReportViewer(a);
			}
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here; the base Form disposes its child
			// controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmgstreport));
			this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.btnclose = new System.Windows.Forms.Button();
			this.btnprint = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.optbill = new System.Windows.Forms.RadioButton();
			this.opttransaction = new System.Windows.Forms.RadioButton();
			this.panel2 = new System.Windows.Forms.Panel();
			this.optsummary = new System.Windows.Forms.RadioButton();
			this.optdetail = new System.Windows.Forms.RadioButton();
			this.fO_GST_Report_Detail1 = new FrontOffice.Report.Report.FO_GST_Report_Detail();
			this.panel3 = new System.Windows.Forms.Panel();
			this.optb2c = new System.Windows.Forms.RadioButton();
			this.optb2b = new System.Windows.Forms.RadioButton();
			this.optall = new System.Windows.Forms.RadioButton();
			this.optAllNew = new System.Windows.Forms.RadioButton();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// dateTimePicker2
			// 
			this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePicker2.Location = new System.Drawing.Point(213, 106);
			this.dateTimePicker2.Name = "dateTimePicker2";
			this.dateTimePicker2.Size = new System.Drawing.Size(122, 27);
			this.dateTimePicker2.TabIndex = 89;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(137, 108);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(73, 20);
			this.label2.TabIndex = 88;
			this.label2.Text = "To Date";
			// 
			// dateTimePicker1
			// 
			this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePicker1.Location = new System.Drawing.Point(213, 70);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.Size = new System.Drawing.Size(122, 27);
			this.dateTimePicker1.TabIndex = 86;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(137, 72);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(99, 20);
			this.label1.TabIndex = 85;
			this.label1.Text = "From Date";
			// 
			// btnclose
			// 
			this.btnclose.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnclose.ForeColor = System.Drawing.Color.Black;
			this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
			this.btnclose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnclose.Location = new System.Drawing.Point(239, 433);
			this.btnclose.Name = "btnclose";
			this.btnclose.Size = new System.Drawing.Size(123, 47);
			this.btnclose.TabIndex = 84;
			this.btnclose.Text = "Close";
			this.btnclose.UseVisualStyleBackColor = true;
			this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
			// 
			// btnprint
			// 
			this.btnprint.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnprint.ForeColor = System.Drawing.Color.Black;
			this.btnprint.Image = ((System.Drawing.Image)(resources.GetObject("btnprint.Image")));
			this.btnprint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnprint.Location = new System.Drawing.Point(115, 433);
			this.btnprint.Name = "btnprint";
			this.btnprint.Size = new System.Drawing.Size(123, 47);
			this.btnprint.TabIndex = 83;
			this.btnprint.Text = "Print";
			this.btnprint.UseVisualStyleBackColor = true;
			this.btnprint.Click += new System.EventHandler(this.btnprint_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.optbill);
			this.panel1.Controls.Add(this.opttransaction);
			this.panel1.Location = new System.Drawing.Point(25, 157);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(432, 38);
			this.panel1.TabIndex = 90;
			// 
			// optbill
			// 
			this.optbill.AutoSize = true;
			this.optbill.Checked = true;
			this.optbill.Location = new System.Drawing.Point(291, 9);
			this.optbill.Name = "optbill";
			this.optbill.Size = new System.Drawing.Size(104, 24);
			this.optbill.TabIndex = 1;
			this.optbill.TabStop = true;
			this.optbill.Text = "Bill Wise";
			this.optbill.UseVisualStyleBackColor = true;
			// 
			// opttransaction
			// 
			this.opttransaction.AutoSize = true;
			this.opttransaction.Location = new System.Drawing.Point(27, 8);
			this.opttransaction.Name = "opttransaction";
			this.opttransaction.Size = new System.Drawing.Size(174, 24);
			this.opttransaction.TabIndex = 0;
			this.opttransaction.Text = "Transaction Wise";
			this.opttransaction.UseVisualStyleBackColor = true;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Transparent;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.optsummary);
			this.panel2.Controls.Add(this.optdetail);
			this.panel2.Location = new System.Drawing.Point(103, 212);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(272, 34);
			this.panel2.TabIndex = 91;
			this.panel2.Visible = false;
			// 
			// optsummary
			// 
			this.optsummary.AutoSize = true;
			this.optsummary.Location = new System.Drawing.Point(144, 7);
			this.optsummary.Name = "optsummary";
			this.optsummary.Size = new System.Drawing.Size(114, 24);
			this.optsummary.TabIndex = 1;
			this.optsummary.Text = "Summary";
			this.optsummary.UseVisualStyleBackColor = true;
			// 
			// optdetail
			// 
			this.optdetail.AutoSize = true;
			this.optdetail.Checked = true;
			this.optdetail.Location = new System.Drawing.Point(29, 6);
			this.optdetail.Name = "optdetail";
			this.optdetail.Size = new System.Drawing.Size(80, 24);
			this.optdetail.TabIndex = 0;
			this.optdetail.TabStop = true;
			this.optdetail.Text = "Detail";
			this.optdetail.UseVisualStyleBackColor = true;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.Transparent;
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.optAllNew);
			this.panel3.Controls.Add(this.optb2c);
			this.panel3.Controls.Add(this.optb2b);
			this.panel3.Controls.Add(this.optall);
			this.panel3.Location = new System.Drawing.Point(25, 303);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(432, 49);
			this.panel3.TabIndex = 92;
			// 
			// optb2c
			// 
			this.optb2c.AutoSize = true;
			this.optb2c.Location = new System.Drawing.Point(239, 13);
			this.optb2c.Name = "optb2c";
			this.optb2c.Size = new System.Drawing.Size(65, 24);
			this.optb2c.TabIndex = 2;
			this.optb2c.Text = "B2C";
			this.optb2c.UseVisualStyleBackColor = true;
			// 
			// optb2b
			// 
			this.optb2b.AutoSize = true;
			this.optb2b.Location = new System.Drawing.Point(126, 13);
			this.optb2b.Name = "optb2b";
			this.optb2b.Size = new System.Drawing.Size(65, 24);
			this.optb2b.TabIndex = 1;
			this.optb2b.Text = "B2B";
			this.optb2b.UseVisualStyleBackColor = true;
			// 
			// optall
			// 
			this.optall.AutoSize = true;
			this.optall.Checked = true;
			this.optall.Location = new System.Drawing.Point(13, 13);
			this.optall.Name = "optall";
			this.optall.Size = new System.Drawing.Size(52, 24);
			this.optall.TabIndex = 0;
			this.optall.TabStop = true;
			this.optall.Text = "All";
			this.optall.UseVisualStyleBackColor = true;
			// 
			// optAllNew
			// 
			this.optAllNew.AutoSize = true;
			this.optAllNew.Location = new System.Drawing.Point(325, 13);
			this.optAllNew.Name = "optAllNew";
			this.optAllNew.Size = new System.Drawing.Size(95, 24);
			this.optAllNew.TabIndex = 3;
			this.optAllNew.Text = "All New";
			this.optAllNew.UseVisualStyleBackColor = true;
			// 
			// frmgstreport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(479, 485);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.dateTimePicker2);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.dateTimePicker1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnclose);
			this.Controls.Add(this.btnprint);
			this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "frmgstreport";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Gst Report";
			this.Load += new System.EventHandler(this.frmgstreport_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmgstreport_Paint);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
