/*
 * Builds a posting report for one chosen date as a Windows form. When Print is clicked,
 * btnok_Click reads that day's bill transactions. It enriches each one with a guest name from
 * findguestNamebyreg and a head name from findheadName, copies the rows into an in-memory table
 * and hands it to a Crystal report together with company details. The Load handler presets the
 * date and paints the buttons. The Paint handler fills the form background with a gradient.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using System.Windows.Forms;
using FrontOffice.Report.Report;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace FrontOffice.Report
{
    public class frmdayendpostingreport : Form
    {
        private DateTimePicker dateTimePicker1;
        private Label label1;
        private Button btnclose;
        private Button btnok;
        /// <summary>
        /// Stays null unless designer components are added, which is why Dispose checks it before
        /// disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        public frmdayendpostingreport()
        {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Resolves a registration number to a guest name in two lookups: first the guest id from
        /// the check-in details, then the name from the guest table. Returns an empty string if
        /// either lookup finds nothing.
        /// </summary>
        private string findguestNamebyreg(string regno)
        {
            string guestid = "";
            string guestname = "";
            DataSet tbl = global.GetDataset("Select Guestid from fo_checkin_Detail where GR_No='" + regno.Replace("'", "''") + "'", "tbl");
            // Only the first matching check-in row is used; the break stops after it.
            foreach (DataRow drowguest in tbl.Tables[0].Rows)
            {
                guestid = drowguest["GuestID"].ToString();
                break;
            }
            if (guestid != "")
            {
                DataSet tbl1 = global.GetDataset("Select GuestName from POS_Guest where ID='" + guestid.Replace("'", "''") + "'", "tbl");
                // If several guest rows match, the name from the last one is kept.
                foreach (DataRow drowguest in tbl1.Tables[0].Rows)
                {
                    guestname = drowguest["GuestName"].ToString();
                }
            }
            return guestname;
        }

        /// <summary>
        /// Returns the name for a transaction type code, or an empty string when no code matches;
        /// with duplicates the last row wins.
        /// </summary>
        private string findheadName(string trntype)
        {
            string headname = "";
            DataSet tbl = global.GetDataset("Select Name from FO_Transaction_Head_Mst where Code='" + trntype.Replace("'", "''") + "'", "tbl");

            foreach (DataRow drowguest in tbl.Tables[0].Rows)
            {
                headname = drowguest["Name"].ToString();
               
            }
            return headname;
        }


        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
               
                // Column names here must match the fields the report expects, since the table is
                // bound directly as its data source.
                DataTable dtnew = new DataTable("changedate");
                dtnew.Columns.Add("Date", typeof(DateTime));
                dtnew.Columns.Add("RoomNo", typeof(string));
                dtnew.Columns.Add("RegNo", typeof(string));
                dtnew.Columns.Add("GuestName", typeof(string));
                dtnew.Columns.Add("RefNo", typeof(string));
                dtnew.Columns.Add("Head", typeof(string));
                dtnew.Columns.Add("TrnAmount", typeof(double));
                dtnew.Columns.Add("Taxes", typeof(double));
                dtnew.Columns.Add("Discont", typeof(double));
        
                DateTime sorgdate = System.DateTime.Now;
                string room_no = "";
                string regno = "";
                string gname = "";
             
                // Rows with Status 'C' are excluded, and the date is compared as yyyy/MM/dd text.
                // Amt is the net amount after the percentage discount. For example, Amount 1000
                // with Disc 10 gives Discount 100 and Amt 900. TAXES sums the four tax columns.
                DataSet tbl = global.GetDataset("Select DT,Room_No, TRN_RefNo, Reg_No,Amount-(amount*Disc/100) as Amt,(CGST+SGST+IGST+CESS) AS TAXES, (amount*Disc/100) as Discount, TRN_Type from Fo_Bill_Trn where DT = '" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and Status<>'C' order by Reg_No,Room_No", "tbl");
                foreach (DataRow drowheadamt in tbl.Tables[0].Rows)
                {
                    DataRow newdrow = dtnew.NewRow();
                    sorgdate = Convert.ToDateTime(drowheadamt["DT"]);
                    room_no = drowheadamt["Room_No"].ToString();
                    regno = drowheadamt["Reg_No"].ToString();
                    // Runs two extra queries for every transaction row, plus one more in
                    // findheadName.
                    gname = findguestNamebyreg(drowheadamt["Reg_No"].ToString());

                    newdrow["date"] = sorgdate;
                    newdrow["RoomNo"] = room_no;
                    newdrow["RegNo"] = regno;
                    newdrow["GuestName"] = gname;

                    newdrow["RefNo"] = drowheadamt["TRN_RefNo"].ToString();
                    newdrow["Head"] = findheadName(drowheadamt["TRN_Type"].ToString());
                    // A null database value turns into an empty string through ToString. In that
                    // case the column is left unset and stays DBNull in the report table.
                    if (drowheadamt["Amt"].ToString() != "")
                        newdrow["TrnAmount"] = drowheadamt["Amt"].ToString();
                    if (drowheadamt["TAXES"].ToString() != "")
                        newdrow["Taxes"] = drowheadamt["TAXES"].ToString();
                    if (drowheadamt["Discount"].ToString() != "")
                        newdrow["Discont"] = drowheadamt["Discount"].ToString();
                    
                    dtnew.Rows.Add(newdrow);

                }

                ReportDocument rptbalance = new ReportDocument();
                #region
                // The report gets the built table as its main data, and its first subreport gets
                // the company name and address rows.
                rptbalance = new FO_DateEnd_Report();
                rptbalance.SetDataSource(dtnew);
                DataSet dtcompany = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                rptbalance.Subreports[0].SetDataSource(dtcompany.Tables[0]);
                // The header text is wrapped in single quotes so the formula evaluates to a string
                // literal. The date is shown as dd/MM/yyyy.
                rptbalance.DataDefinition.FormulaFields["header"].Text = "'Transaction Posting Report As On Date " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " '";
                #endregion
                global.objmain.showReportViewer(rptbalance);
                
              
            }
            catch (Exception e1)
            {
                // Any failure in querying or building the report is shown as a message box instead
                // of being rethrown.
                MessageBox.Show(e1.Message.ToString(), "Posting Report");
             
            }
        }

        /// <summary>
        /// Paints gradient bitmaps as button backgrounds: theme colours for Print and red to dark
        /// red for Close. Both bitmaps take their size from the Close button, and both buttons are
        /// 122 by 45.
        /// </summary>
        private void ColorButton()
        {
            Bitmap button1 = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics graph = Graphics.FromImage(button1))
            {
                Rectangle ImageSize = new Rectangle(0, 0, button1.Width, button1.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(ImageSize, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    graph.FillRectangle(brush, ImageSize);
                }
            }

            btnok.BackgroundImage = button1;
            btnok.ForeColor = global.objmain.Get_btnForecolor();

            Bitmap button2 = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics graph = Graphics.FromImage(button2))
            {
                Rectangle ImageSize = new Rectangle(0, 0, button2.Width, button2.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(ImageSize, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    graph.FillRectangle(brush, ImageSize);
                }
            }
            btnclose.BackgroundImage = button2;
            btnclose.ForeColor = Color.White;
        }

        private void frmdayendpostingreport_Load(object sender, EventArgs e)
        {
            // Presets the picker to the application's working date rather than the system date.
            dateTimePicker1.Value = global.AppDate;
            ColorButton();
        }

        private void frmdayendpostingreport_Paint(object sender, PaintEventArgs e)
        {
            try{
            // The gradient runs at 90 degrees across the client area. Any exception while painting
            // is swallowed, which leaves the default background.
            using (System.Drawing.Drawing2D.LinearGradientBrush myBrush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
            e.Graphics.FillRectangle(myBrush, this.ClientRectangle);
            }
            catch { }
        }

        /// <summary>
        /// Disposes designer components only on explicit disposal, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmdayendpostingreport));
            this.dateTimePicker1 = new DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.btnclose = new System.Windows.Forms.Button();
            this.btnok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(185, 133);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(133, 25);
            this.dateTimePicker1.TabIndex = 80;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(141, 135);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 17);
            this.label1.TabIndex = 79;
            this.label1.Text = "Date";
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnclose.Location = new System.Drawing.Point(216, 407);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(122, 45);
            this.btnclose.TabIndex = 87;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Image = ((System.Drawing.Image)(resources.GetObject("btnok.Image")));
            this.btnok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnok.Location = new System.Drawing.Point(94, 407);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(122, 45);
            this.btnok.TabIndex = 86;
            this.btnok.Text = "Print";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // frmdayendpostingreport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 458);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmdayendpostingreport";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Daily Posting Report";
            this.Load += new System.EventHandler(this.frmdayendpostingreport_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmdayendpostingreport_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
