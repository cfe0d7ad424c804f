/*
 * Builds a company-wise receipt and payment ledger for a date range and shows it as a Crystal
 * Reports document. On load, the two date pickers are set to the application date and the company
 * list is filled from FO_Company_Master with nothing selected. Print reads the dates, the company
 * box and the Detail or Summary choice. It then queries FO_Company_Ledger company by company into
 * an in-memory DataTable and binds that table, plus the POS_COMP header rows, to the chosen
 * report. An empty company box means every company in the master table; otherwise only the
 * selected one is used.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace FrontOffice.Report
{
    /// <summary>
    /// Dialog whose controls feed one Print handler; the two date pickers, the company box and the
    /// two radio buttons are the only inputs to the report.
    /// </summary>
    public class frmCompanyWiseRceiptLedger : Form
    {
        private DateTimePicker dateTimePicker2;
        private Label label2;
        private DateTimePicker dateTimePicker1;
        private Label label1;
        private Button btnclose;
        private Button btnprint;
        private Panel panel1;
        private RadioButton optdetail;
        private RadioButton optsummary;
        private ComboBox cbocompany;
        private Label label3;
        private System.ComponentModel.IContainer components = null;

        public frmCompanyWiseRceiptLedger()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Converts the value with Convert.ToString, which turns null into an empty string, and
        /// doubles each single quote so the text can sit inside a quoted SQL literal; for example
        /// O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Paints one vertical gradient bitmap in the application's button colours and then gives
        /// the close button its own red gradient; the red image must be set after the loop, or the
        /// loop would overwrite it.
        /// </summary>
        private void ColorButton()
        {
            // The shared bitmap is sized to the print button; both buttons are 124 by 47 in the
            // designer, so it fits the close button too until it is replaced.
            Bitmap bitmap = new Bitmap(btnprint.Width, btnprint.Height);
            using (Graphics graphics = Graphics.FromImage((Image)bitmap))
            {
                Rectangle rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new LinearGradientBrush(rect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                    graphics.FillRectangle((Brush)linearGradientBrush, rect);
            }
            // Only buttons placed directly on the form are found here; the panel holds just the
            // radio buttons.
            foreach (Control control in this.Controls.OfType<Button>())
            {
                control.BackgroundImage = (Image)bitmap;
                control.ForeColor = global.objmain.Get_btnForecolor();
            }
            Bitmap bitmap1 = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics graphics = Graphics.FromImage((Image)bitmap1))
            {
                Rectangle rect = new Rectangle(0, 0, bitmap1.Width, bitmap1.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new LinearGradientBrush(rect, Color.Red, Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                    graphics.FillRectangle((Brush)linearGradientBrush, rect);
            }
            btnclose.BackgroundImage = (Image)bitmap1;
            btnclose.ForeColor = Color.White;
        }
        /// <summary>
        /// Gives the pickers a one-day default range and loads the company list before the buttons
        /// are coloured.
        /// </summary>
        private void frmCompanyWiseRceiptLedger_Load(object sender, EventArgs e)
        {
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;
            var ds1 = global.GetDataset("select ID,Name from FO_Company_Master", "tbl");
            cbocompany.DataSource = ds1.Tables[0];
            cbocompany.DisplayMember = "Name";
            cbocompany.ValueMember = "ID";
            // Binding a DataSource selects the first company, so the index is reset to -1; this
            // leaves Text empty, which Print reads as all companies.
            cbocompany.SelectedIndex = -1;
            this.ColorButton();
        }

        /// <summary>
        /// Fills the client area with a 90-degree gradient; any exception while building the brush
        /// or filling is caught and ignored, leaving the default background.
        /// </summary>
        private void frmCompanyWiseRceiptLedger_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new LinearGradientBrush(this.ClientRectangle,
                global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
                    e.Graphics.FillRectangle((Brush)linearGradientBrush, this.ClientRectangle);
            }

            catch
            {
            }
        }
        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Detail writes one row per ledger entry in the range, and Summary writes one row per
        /// company with totals. Both compute the same opening balance first and finish by binding
        /// the POS_COMP header and a title formula.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e)
        {
            if (optdetail.Checked == true)
            {
                // The table name and these columns are the shape bound to the detail report
                // through SetDataSource; Payment_Date is the only column that may stay empty.
                DataTable dt = new DataTable("companyledgerDetail");
                dt.Columns.Add("ID", typeof(int));
                dt.Columns.Add("Name", typeof(string));
                dt.Columns.Add("Opening", typeof(double));
                dt.Columns.Add("DT", typeof(DateTime));
                dt.Columns.Add("Ref_No", typeof(int));
                dt.Columns.Add("Receipt", typeof(double));
                dt.Columns.Add("payment", typeof(double));
                dt.Columns.Add("Payment_Date", typeof(DateTime));         
                dt.Columns.Add("Payment_No", typeof(string));
                
                  // Text rather than SelectedValue decides the branch. If the user types a name
                  // that is not in the list, SelectedValue is null and SqlText turns it into an
                  // empty string in the ID filter.
                  if (cbocompany.Text == "")
                  {
                      var ds = global.GetDataset("select * from FO_Company_Master", "tbl");
                      foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                      {
                          double opening = 0;
                          // Opening is receipts minus payments dated strictly before the from
                          // date; for example, receipts of 500 and payments of 200 before that
                          // date give an opening of 300.
                          var ds2 = global.GetDataset("select sum(recAmount-PayAmount) from FO_Company_Ledger where DT<'" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and COMPID='" + SqlText(dr["ID"]) + "'", "tbl");
                          foreach (DataRow dr1 in ds2.Tables[0].Rows)
                          {
                              // SUM over no rows yields NULL, which reaches here as DBNull whose
                              // ToString is empty, so the opening stays 0.
                              if (dr1[0].ToString() != "")
                                  opening = Convert.ToDouble(dr1[0]);


                          }

                          // Both bounds are inclusive and formatted yyyy/MM/dd, the same format
                          // used for the opening query, so no entry is counted in both the opening
                          // and the period.
                          var dss = global.GetDataset("select * from FO_Company_Ledger where DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and COMPID='" + SqlText(dr["ID"]) + "'", "tbl");

                          foreach (System.Data.DataRow dr2 in dss.Tables[0].Rows)
                          {

                              // Every entry row repeats the company's ID, name and the same
                              // opening value, so the report sees the opening once per entry of
                              // that company. Values assigned as strings are converted by the
                              // DataTable to the column types.
                              DataRow dr1 = dt.NewRow();
                              dr1["ID"] = dr["ID"].ToString();
                              dr1["Name"] = dr["Name"].ToString();
                              dr1["Opening"] = opening;
                              dr1["DT"] = Convert.ToDateTime(dr2["DT"]);
                              dr1["Ref_No"] = dr2["Ref_No"].ToString();
                              dr1["Receipt"] = dr2["RecAmount"].ToString();
                              dr1["payment"] = dr2["PayAmount"].ToString();
                              dr1["Payment_No"] = dr2["Bill_No"].ToString();
                              // A null Bill_Date leaves Payment_Date as DBNull instead of failing
                              // in Convert.ToDateTime.
                              if (dr2["Bill_Date"].ToString() != "")
                                  dr1["Payment_Date"] = Convert.ToDateTime(dr2["Bill_Date"]);
                              dt.Rows.Add(dr1);
                          }
                      }
                  }
                  else
                  {
                       // Same steps as the all-companies branch, but the master query is limited
                       // to the chosen ID, so at most that company's rows are produced.
                       var ds = global.GetDataset("select * from FO_Company_Master where ID='" + SqlText(cbocompany.SelectedValue) + "'", "tbl");
                      foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                      {
                          double opening = 0;
                          var ds2 = global.GetDataset("select sum(recAmount-PayAmount) from FO_Company_Ledger where DT<'" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and COMPID='" + SqlText(dr["ID"]) + "'", "tbl");
                          foreach (DataRow dr1 in ds2.Tables[0].Rows)
                          {
                              if (dr1[0].ToString() != "")
                                  opening = Convert.ToDouble(dr1[0]);


                          }


                          var dss = global.GetDataset("select * from FO_Company_Ledger where DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and COMPID='" + SqlText(dr["ID"]) + "'", "tbl");

                          foreach (System.Data.DataRow dr2 in dss.Tables[0].Rows)
                          {

                              DataRow dr1 = dt.NewRow();
                              dr1["ID"] = dr["ID"].ToString();
                              dr1["Name"] = dr["Name"].ToString();
                              dr1["Opening"] = opening;
                              dr1["DT"] = Convert.ToDateTime(dr2["DT"]);
                              dr1["Ref_No"] = dr2["Ref_No"].ToString();
                              dr1["Receipt"] = dr2["RecAmount"].ToString();
                              dr1["payment"] = dr2["PayAmount"].ToString();
                              dr1["Payment_No"] = dr2["Bill_No"].ToString();
                              if (dr2["Bill_Date"].ToString() != "")
                                  dr1["Payment_Date"] = Convert.ToDateTime(dr2["Bill_Date"]);
                              dt.Rows.Add(dr1);
                          }
                      }
                  }

                ReportDocument rd = new ReportDocument();
                // The detail report takes the filled table as its main data source.
                rd = new Report.FO_Company_Receipt_Ledger_Detail();
                rd.SetDataSource(dt);

                var ds1 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                // The first subreport receives the POS_COMP name and address lines used as the
                // header.
                rd.Subreports[0].SetDataSource(ds1.Tables[0]);
                // The heading is wrapped in single quotes so the formula evaluates to a string
                // literal; dates appear here as dd/MM/yyyy, unlike the yyyy/MM/dd used in SQL.
                rd.DataDefinition.FormulaFields["hd"].Text = "'" + "Company Wise Receipt/Payment Ledger From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " " + "'";


                // The finished document is handed to the main object's viewer; this form stays
                // open.
                global.objmain.showReportViewer(rd);
                

            }
            else
            {
                // Summary rows carry no dates; one row holds a company's opening and its receipt
                // and payment totals for the range.
                DataTable dt = new DataTable("companyledgerSummary");
                dt.Columns.Add("ID", typeof(int));
                dt.Columns.Add("Name", typeof(string));
                dt.Columns.Add("Opening", typeof(double));
                dt.Columns.Add("Receipt", typeof(double));
                dt.Columns.Add("payment", typeof(double));
           
               
                
               
                if (cbocompany.Text == "")
                {
                    var ds = global.GetDataset("select * from FO_Company_Master", "tbl");
                    foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                    {
                        double opening = 0;
                        double rec = 0;
                        double pay = 0;
                        var ds2 = global.GetDataset("select sum(recAmount-PayAmount) from FO_Company_Ledger where DT<'" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and COMPID='" + SqlText(dr["ID"]) + "'", "tbl");
                        foreach (DataRow dr1 in ds2.Tables[0].Rows)
                        {
                            if (dr1[0].ToString() != "")
                                opening = Convert.ToDouble(dr1[0]);


                        }


                        // One aggregate query returns both totals; with no entries in the range it
                        // still returns a row, but with NULLs, which the checks below leave at 0.
                        var dss = global.GetDataset("select sum(RecAmount) as rec,sum(PayAmount) as pay from FO_Company_Ledger where DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and COMPID='" + SqlText(dr["ID"]) + "'", "tbl");

                        foreach (System.Data.DataRow dr2 in dss.Tables[0].Rows)
                        {
                            if (dr2[0].ToString() != "")
                                rec = Convert.ToDouble(dr2[0]);
                            if (dr2[1].ToString() != "")
                                pay = Convert.ToDouble(dr2[1]);
                        }


                        // Companies whose opening, receipts and payments are all exactly 0 are
                        // left out. For example, 100 received and 100 paid before the range with
                        // nothing inside it nets to 0 and is skipped, while an opening of -50 is
                        // kept.
                        if (opening == 0 && rec == 0 && pay == 0)
                        {
                        }
                        else
                        {

                            DataRow dr1 = dt.NewRow();
                            dr1["ID"] = dr["ID"].ToString();
                            dr1["Name"] = dr["Name"].ToString();
                            dr1["Opening"] = opening;
                            dr1["Receipt"] = rec;
                            dr1["payment"] = pay;

                            dt.Rows.Add(dr1);
                        }
                    }
                }
                else
                {
                    // Even a single chosen company is dropped by the all-zero test, so the summary
                    // can come out with no rows.
                    var ds = global.GetDataset("select * from FO_Company_Master where ID='" + SqlText(cbocompany.SelectedValue) + "'", "tbl");
                    foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                    {
                        double opening = 0;
                        double rec = 0;
                        double pay = 0;
                        var ds2 = global.GetDataset("select sum(recAmount-PayAmount) from FO_Company_Ledger where DT<'" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and COMPID='" + SqlText(dr["ID"]) + "'", "tbl");
                        foreach (DataRow dr1 in ds2.Tables[0].Rows)
                        {
                            if (dr1[0].ToString() != "")
                                opening = Convert.ToDouble(dr1[0]);


                        }


                        var dss = global.GetDataset("select sum(RecAmount) as rec,sum(PayAmount) as pay from FO_Company_Ledger where DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and COMPID='" + SqlText(dr["ID"]) + "'", "tbl");

                        foreach (System.Data.DataRow dr2 in dss.Tables[0].Rows)
                        {
                            if (dr2[0].ToString() != "")
                                rec = Convert.ToDouble(dr2[0]);
                            if (dr2[1].ToString() != "")
                                pay = Convert.ToDouble(dr2[1]);
                        }


                        if (opening == 0 && rec == 0 && pay == 0)
                        {
                        }
                        else
                        {

                            DataRow dr1 = dt.NewRow();
                            dr1["ID"] = dr["ID"].ToString();
                            dr1["Name"] = dr["Name"].ToString();
                            dr1["Opening"] = opening;
                            dr1["Receipt"] = rec;
                            dr1["payment"] = pay;

                            dt.Rows.Add(dr1);
                        }
                    }
                }

                ReportDocument rd = new ReportDocument();
                // The summary report is bound to the per-company totals table.
                rd = new Report.FO_Company_Receipt_Ledger_Summary();
                rd.SetDataSource(dt);

                var ds1 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                // Same header subreport binding as the detail report.
                rd.Subreports[0].SetDataSource(ds1.Tables[0]);
                // Same quoted heading as the detail report, with the word Summary added.
                rd.DataDefinition.FormulaFields["hd"].Text = "'" + "Company Wise Receipt/Payment Ledger Summary From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " " + "'";


                // Shown through the same viewer as the detail report.
                global.objmain.showReportViewer(rd);
            }
        }

        /// <summary>
        /// Releases the components container when it was created, then lets the form dispose its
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

        /// <summary>
        /// Lays out the controls and wires the Click, Load and Paint handlers; Summary starts
        /// checked, so Print produces the summary report unless Detail is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompanyWiseRceiptLedger));
            this.dateTimePicker2 = new DateTimePicker();
            this.label2 = new Label();
            this.dateTimePicker1 = new DateTimePicker();
            this.label1 = new Label();
            this.btnclose = new Button();
            this.btnprint = new Button();
            this.panel1 = new Panel();
            this.optdetail = new RadioButton();
            this.optsummary = new RadioButton();
            this.cbocompany = new ComboBox();
            this.label3 = new Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new Point(178, 50);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new Size(122, 25);
            this.dateTimePicker2.TabIndex = 104;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(102, 52);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 17);
            this.label2.TabIndex = 103;
            this.label2.Text = "To Date";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new Point(178, 14);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(122, 25);
            this.dateTimePicker1.TabIndex = 102;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(102, 16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(69, 17);
            this.label1.TabIndex = 101;
            this.label1.Text = "From Date";
            // 
            // btnclose
            // 
            this.btnclose.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.btnclose.ForeColor = Color.Black;
            this.btnclose.Image = (Image)resources.GetObject("btnclose.Image");
            this.btnclose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnclose.Location = new Point(209, 372);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new Size(124, 47);
            this.btnclose.TabIndex = 100;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new EventHandler(this.btnclose_Click);
            // 
            // btnprint
            // 
            this.btnprint.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.btnprint.ForeColor = Color.Black;
            this.btnprint.Image = (Image)resources.GetObject("btnprint.Image");
            this.btnprint.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnprint.Location = new Point(83, 372);
            this.btnprint.Name = "btnprint";
            this.btnprint.Size = new Size(124, 47);
            this.btnprint.TabIndex = 99;
            this.btnprint.Text = "Print";
            this.btnprint.UseVisualStyleBackColor = true;
            this.btnprint.Click += new EventHandler(this.btnprint_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.optdetail);
            this.panel1.Controls.Add(this.optsummary);
            this.panel1.Location = new Point(4, 167);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(407, 52);
            this.panel1.TabIndex = 105;
            // 
            // optdetail
            // 
            this.optdetail.AutoSize = true;
            this.optdetail.Location = new Point(267, 16);
            this.optdetail.Name = "optdetail";
            this.optdetail.Size = new Size(59, 21);
            this.optdetail.TabIndex = 1;
            this.optdetail.Text = "Detail";
            this.optdetail.UseVisualStyleBackColor = true;
            // 
            // optsummary
            // 
            this.optsummary.AutoSize = true;
            this.optsummary.Checked = true;
            this.optsummary.Location = new Point(50, 14);
            this.optsummary.Name = "optsummary";
            this.optsummary.Size = new Size(80, 21);
            this.optsummary.TabIndex = 0;
            this.optsummary.TabStop = true;
            this.optsummary.Text = "Summary";
            this.optsummary.UseVisualStyleBackColor = true;
            // 
            // cbocompany
            // 
            this.cbocompany.FormattingEnabled = true;
            this.cbocompany.Location = new Point(83, 117);
            this.cbocompany.Name = "cbocompany";
            this.cbocompany.Size = new Size(299, 25);
            this.cbocompany.TabIndex = 106;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(14, 119);
            this.label3.Name = "label3";
            this.label3.Size = new Size(63, 17);
            this.label3.TabIndex = 107;
            this.label3.Text = "Company";
            // 
            // frmCompanyWiseRceiptLedger
            // 
            this.AutoScaleDimensions = new SizeF(7f, 17f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(415, 427);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbocompany);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnprint);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Margin = new Padding(4, 4, 4, 4);
            this.Name = "frmCompanyWiseRceiptLedger";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Company Wise Ledger";
            this.Load += new EventHandler(this.frmCompanyWiseRceiptLedger_Load);
            this.Paint += new PaintEventHandler(this.frmCompanyWiseRceiptLedger_Paint);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
