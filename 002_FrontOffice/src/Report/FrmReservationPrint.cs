/*
 * Lets the user pick a reservation number through a lookup popup and then prints it through a
 * Crystal report. The Print handler builds an in-memory table from the reservation header and its
 * detail rows. It resolves guest, company and room-type ids through small lookup helpers, and each
 * helper runs its own query. Two subreports get their own data: one from the company table and one
 * from the reservation's receipts. The number box is read-only, so the help button must fill it
 * before Print has anything to look up.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;


namespace FrontOffice.Report
{
	public class FrmReservationPrint : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnclose;
		private System.Windows.Forms.Button btnok;
		private System.Windows.Forms.Button btnbillhelp;
		private System.Windows.Forms.TextBox txtrefno;
		private System.Windows.Forms.Label label2;
		///<summary> 
		///Required designer variable.
		///</summary>
		private System.ComponentModel.IContainer components = null;

		public FrmReservationPrint()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		private void FrmReservationPrint_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			
			try
			{
				// Paints a vertical (90 degree) gradient between the two colours supplied by the
				// main form; any exception leaves the default background.
				using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle,global.objmain.Get_FormBackColor1(),global.objmain.Get_FormBackColor2(),90.0f))
				{
					e.Graphics.FillRectangle(brush,ClientRectangle);
				}

			}
			catch
			{
				// No background gradient
			}
		}

		private static string SqlText(string value)
		{
			// Doubles single quotes so the value fits inside a quoted SQL literal, e.g. O'Neil
			// becomes O''Neil; null becomes an empty string.
			return value == null ? "" : value.Replace("'", "''");
		}

		/// <summary>
		/// The out values start empty, so an unknown id yields empty strings; if several rows
		/// match, the last row's values win.
		/// </summary>
		private string findguestName(string guestid,out string add1, out string add2,out string Phone)
		
		{  
			add1 ="";
			add2="";
			Phone="";

			string returnval ="";
			DataSet dt = global.GetDataset("Select * from POS_Guest where ID='"+SqlText(guestid)+"'","tbl");
			foreach(DataRow row in dt.Tables[0].Rows)
			{
				returnval=row["GuestName"].ToString();
				add1 = row["Address_Line1"].ToString();
				add2 = row["Address_Line2"].ToString();
				Phone = row["Phone"].ToString();
			}
			return returnval;
	
		}

		
		/// <summary>
		/// Returns the Name of the last matching company row, or an empty string when none match.
		/// </summary>
		private string findcompany(string compid)
			
		{
		string returnval ="";
		DataSet dt = global.GetDataset("Select * from FO_Company_Master where ID='"+SqlText(compid)+"'","tbl");
		foreach(DataRow row in dt.Tables[0].Rows)
		{
			returnval=row["Name"].ToString();
		}
			return returnval;
	
	}


		/// <summary>
		/// Same last-row-wins lookup as the other helpers, returning the Room_Type text or an empty
		/// string.
		/// </summary>
		private string findroomtype(string id)
		{
    		string returnval="";
			DataSet dt = global.GetDataset("select * from FO_Room_Type_Mst where ID='"+SqlText(id)+"'","tbl");
			foreach(DataRow row in dt.Tables[0].Rows)
			{
				returnval =row["Room_Type"].ToString();
			}
             return returnval;
		}
		private void btnok_Click(object sender, System.EventArgs e)
		{
			// Each output row pairs the reservation header with one detail row, so a reservation
			// with three detail rows prints three rows.
			DataTable dt = new DataTable("checkinform");

			dt.Columns.Add("resno",typeof(string));
			dt.Columns.Add("arrivaldate",typeof(DateTime));
			dt.Columns.Add("arrivaltime",typeof(DateTime));
			dt.Columns.Add("guestname",typeof(string));
			dt.Columns.Add("companyname",typeof(string));
			dt.Columns.Add("remark",typeof(string));
			dt.Columns.Add("status",typeof(string));
			dt.Columns.Add("address1",typeof(string));
			dt.Columns.Add("address2",typeof(string));
			dt.Columns.Add("Phone",typeof(string));
			dt.Columns.Add("Depdate",typeof(DateTime));
			dt.Columns.Add("Deptime",typeof(DateTime));
			dt.Columns.Add("RoomType",typeof(string));
			dt.Columns.Add("TotRooms",typeof(int));
			dt.Columns.Add("Adult",typeof(int));
			dt.Columns.Add("Tariff",typeof(double));
			dt.Columns.Add("MealPlan",typeof(string));
			

			DataSet ds = global.GetDataset("Select * From FO_Reservation where Res_No='"+SqlText(txtrefno.Text)+"'","tbl");

			foreach(DataRow dr in ds.Tables[0].Rows)
			{    
				// The detail query is keyed on the text box, not on dr, and runs once per header
				// row; duplicate header rows would repeat every detail row.
				DataSet ds2 = global.GetDataset("select * from FO_Reservation_Detail where Res_No='"+SqlText(txtrefno.Text)+"'","tbl");

			   foreach(DataRow dr2 in ds2.Tables[0].Rows)
			   {
			       DataRow row = dt.NewRow();
			   		row["resno"]=txtrefno.Text;
					// Convert.ToDateTime throws on DBNull, so a missing arrival or departure value
					// stops the print with an exception.
					row["arrivaldate"]=Convert.ToDateTime(dr["Arrival_Date"]);
					row["arrivaltime"]=Convert.ToDateTime(dr["Arrival_Time"]);
					
					
					row["Depdate"]=Convert.ToDateTime(dr["Departure_Date"]);
					row["Deptime"]=Convert.ToDateTime(dr["Departure_Time"]);
					
					string add1;
					string add2;
					string Phone;
					// Three extra queries run per output row here and below, one each for guest,
					// company and room type.
					row["guestname"]=findguestName(dr["GuestID"].ToString(),out add1,out add2,out Phone);
					row["address1"]= add1;
					row["address2"]=add2;
					row["Phone"] = Phone;
					
					row["Status"] = dr["Status"].ToString();
					row["Remark"] = dr["Remark"].ToString();
					row["companyname"] = findcompany(dr["Company"].ToString());


					row["RoomType"] = findroomtype(dr2["Room_Type"].ToString());
					// These are assigned as strings; the DataTable converts them to the column's
					// int or double type, and non-numeric text throws.
					row["TotRooms"] = dr2["Tot_Rooms"].ToString();
					row["Adult"] = dr2["Adult"].ToString();
					row["Tariff"] = dr2["Tariff"].ToString();
					row["MealPlan"] = dr2["Meal_Plan"].ToString();
					

					dt.Rows.Add(row);
			   }
			}
			// Crystal Report//
			ReportDocument objrpt;
	
			objrpt = new ReportDocument();
			// The typed report supplies the layout and the subreports that are filled by index
			// below.
			objrpt = new FrontOffice.Report.Report.FO_Reservation_Print1();
			objrpt.SetDataSource(dt);
		
			
			// Joins receipts to the settlement master to show each payment's mode description with
			// its date, reference and amount.
			DataSet ds1 = global.GetDataset("select DT,Ref_No,Amount,Sett_Desc from fo_rec_trn a,Pos_Settlement_Mst b where a.Pay_Mode=b.ID and Res_No='"+SqlText(txtrefno.Text)+"'","tbl");
			
			DataSet dl = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ","tbl");
			//Pass records for sub-report
			
			objrpt.Subreports[0].SetDataSource(dl.Tables[0]);
			// Subreport 0 receives the company name and address rows; subreport 1 receives the
			// receipts for this reservation.
			objrpt.Subreports[1].SetDataSource(ds1.Tables[0]);
			global.objmain.showReportViewer(objrpt);
		}

		private void btnbillhelp_Click(object sender, System.EventArgs e)
		{
			
			#region Document Help
			ArrayList objcol = new ArrayList();
			objcol.Add("b.Res_No");
			objcol.Add("b.DT");
			objcol.Add("c.GuestName");

			ArrayList objcol1 = new ArrayList();
			objcol1.Add("Res. No.");
			objcol1.Add("Date");
			objcol1.Add("Guest Name");
						
			ArrayList objcolsize = new ArrayList();
			objcolsize.Add(120);
			objcolsize.Add(100);
			objcolsize.Add(350);
			string strsql=null;
			// Only reservations whose guest has Flag 'F' are offered in the lookup.
			strsql="select "+Convert.ToChar(1)+"  from FO_Reservation b,POS_Guest c  where    b.GuestID=c.ID and c.Flag='F' ";

			// The returned value replaces the read-only box, which is the only way it gets filled.
			txtrefno.Text=global.objmain.Help_MultiColumn(strsql,objcol,objcol1,"Res. Number Help",100,300,objcolsize);
			#endregion  
		}

		private void btnclose_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Disposes designer components only when called from Dispose, not from the finalizer.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReservationPrint));
			this.btnclose = new System.Windows.Forms.Button();
			this.btnok = new System.Windows.Forms.Button();
			this.btnbillhelp = new System.Windows.Forms.Button();
			this.txtrefno = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnclose
			// 
			this.btnclose.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
			this.btnclose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnclose.Location = new System.Drawing.Point(227, 315);
			this.btnclose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnclose.Name = "btnclose";
			this.btnclose.Size = new System.Drawing.Size(134, 47);
			this.btnclose.TabIndex = 89;
			this.btnclose.Text = "Close";
			this.btnclose.UseVisualStyleBackColor = true;
			this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
			// 
			// btnok
			// 
			this.btnok.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnok.Image = ((System.Drawing.Image)(resources.GetObject("btnok.Image")));
			this.btnok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnok.Location = new System.Drawing.Point(87, 315);
			this.btnok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnok.Name = "btnok";
			this.btnok.Size = new System.Drawing.Size(134, 47);
			this.btnok.TabIndex = 88;
			this.btnok.Text = "Print";
			this.btnok.UseVisualStyleBackColor = true;
			this.btnok.Click += new System.EventHandler(this.btnok_Click);
			// 
			// btnbillhelp
			// 
			this.btnbillhelp.BackColor = System.Drawing.Color.White;
			this.btnbillhelp.ForeColor = System.Drawing.Color.Black;
			this.btnbillhelp.Location = new System.Drawing.Point(326, 36);
			this.btnbillhelp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnbillhelp.Name = "btnbillhelp";
			this.btnbillhelp.Size = new System.Drawing.Size(39, 31);
			this.btnbillhelp.TabIndex = 98;
			this.btnbillhelp.Text = "...";
			this.btnbillhelp.UseVisualStyleBackColor = false;
			this.btnbillhelp.Click += new System.EventHandler(this.btnbillhelp_Click);
			// 
			// txtrefno
			// 
			this.txtrefno.Location = new System.Drawing.Point(154, 39);
			this.txtrefno.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.txtrefno.Name = "txtrefno";
			this.txtrefno.ReadOnly = true;
			this.txtrefno.Size = new System.Drawing.Size(168, 26);
			this.txtrefno.TabIndex = 97;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(75, 42);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(58, 19);
			this.label2.TabIndex = 96;
			this.label2.Text = "Res. No.";
			// 
			// FrmReservationPrint
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(433, 368);
			this.Controls.Add(this.btnbillhelp);
			this.Controls.Add(this.txtrefno);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.btnclose);
			this.Controls.Add(this.btnok);
			this.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "FrmReservationPrint";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Reservation Print";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmReservationPrint_Paint);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

	}
}
