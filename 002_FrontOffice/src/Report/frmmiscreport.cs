/*
 * Builds one of several front-office Crystal reports over a date range, choosing which one from
 * the string in global.reportflag. The Load handler reads that flag to set the window title and,
 * for some flags, fills the combo box and shows the filter and detail/summary panels. The Print
 * handler reads the same flag again, so the flag must stay unchanged while the form is open. Print
 * queries the database through global.GetDataset, binds the rows to a report, binds company
 * details to its first subreport, sets a header formula and passes the report to
 * global.objmain.showReportViewer. Two flags build their table row by row, running an extra query
 * per row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace FrontOffice.Report
{
    /// <summary>
    /// Dialog with two date pickers, an optional filter combo, a detail/summary choice and
    /// Print/Close buttons. Which of these controls take part depends on global.reportflag.
    /// </summary>
    public class frmmiscreport : Form
    {
        /// <summary>
        /// Lower bound of the report range. Load sets it to global.AppDate, and Print formats it as
        /// yyyy/MM/dd and compares it with &gt;= in every query.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Button btnprint;
        /// <summary>
        /// Upper bound of the report range, formatted yyyy/MM/dd and compared with &lt;= in every
        /// query. Load starts it on the same day as the lower bound.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The report instances are created once in InitializeComponent and rebound on each Print.
        /// The RM and TM branches are the exception: they construct a fresh report every time.
        /// </summary>
        private Report.FO_RECEIPT_DETAIL fO_RECEIPT_DETAIL1;
        private Report.FO_TRANSACTION_CHECKLIST fO_TRANSACTION_CHECKLIST1;
        /// <summary>
        /// Holds the filter combo and its label. It is hidden in the designer and shown by Load
        /// only for RR, TC and TDS.
        /// </summary>
        private Panel panel1;
        /// <summary>
        /// Holds settlement IDs for RR or transaction head codes for TC and TDS. Print treats empty
        /// Text as no filter and otherwise filters on SelectedValue.
        /// </summary>
        private ComboBox cbotranshead;
        private Label label3;
        private Report.FO_Transfer_Report fO_Transfer_Report1;
        /// <summary>
        /// Holds the Detail/Summary radio buttons. It is hidden in the designer and shown by Load
        /// for RR, TC and TDS.
        /// </summary>
        private Panel panel2;
        private RadioButton optsummary;
        /// <summary>
        /// Detail starts checked, so Print uses the detail layout unless Summary is chosen. Print
        /// reads only optdetail.Checked and never reads optsummary itself.
        /// </summary>
        private RadioButton optdetail;
        private Report.FO_Receipt_Summary fO_Receipt_Summary1;
        private Report.FO_Transaction_Summary fO_Transaction_Summary1;
        private Report.FO_Tariff_Difference fO_Tariff_Difference1;
        private Report.FO_DETAILED_TRANSACTION fO_DETAILED_TRANSACTION1;
        private Report.FO_DETAILED_TRANSACTION_Summary fO_DETAILED_TRANSACTION_Summary1;
        private Report.FO_Pending_Bill_Report fO_Pending_Bill_Report1;
        private System.ComponentModel.IContainer components = null;
        public frmmiscreport()
        {
            // Creates the controls and report instances and wires the Load, Paint and Click
            // handlers. It must run before any field is used.
            InitializeComponent();
        }
        /// <summary>
        /// Paints gradient backgrounds onto the buttons. Print gets the configured button colours
        /// and Close a fixed red gradient.
        /// </summary>
        private void ColorButton()
        {
            // A single bitmap sized to btnprint is assigned to every button placed directly on the
            // form.
            Bitmap bmp = new Bitmap(this.btnprint.Width, this.btnprint.Height);

            using (Graphics g = Graphics.FromImage(bmp))
            {
                Rectangle profileRect = new Rectangle(0, 0, bmp.Width, bmp.Height);
                using (LinearGradientBrush profileBrush = new LinearGradientBrush(profileRect,
                   global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    g.FillRectangle(profileBrush, profileRect);
                }
            }
            // Only direct children of the form are visited, and this pass also styles btnclose.
            // That is why the red Close style is applied after the loop; done earlier, the loop
            // would overwrite it.
            foreach (Control ctrl in this.Controls.OfType<Button>())
            {
                ctrl.BackgroundImage = bmp;
                ctrl.ForeColor = global.objmain.Get_btnForecolor();
            }
            // Red-to-dark-red gradient for Close. It replaces the shared image the loop gave it,
            // and the fore colour is switched to white to stay readable.
            Bitmap bmp2 = new Bitmap(this.btnclose.Width, this.btnclose.Height);

            using (Graphics g = Graphics.FromImage(bmp2))
            {
                Rectangle profileRect = new Rectangle(0, 0, bmp2.Width, bmp2.Height);
                using (LinearGradientBrush profileBrush = new LinearGradientBrush(profileRect,
                    Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(profileBrush, profileRect);
                }
            }
            this.btnclose.BackgroundImage = bmp2;
            this.btnclose.ForeColor = Color.White;
        }
        /// <summary>
        /// Prepares the dialog for the current flag: sets the default dates and the title, fills
        /// and reveals the filter controls where the flag uses them, then styles the buttons.
        /// </summary>
        private void frmmiscreport_Load(object sender, EventArgs e)
        {
            // Both pickers start at global.AppDate, so the default range is that single
            // application date.
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;
            // Flags CR, CT, PB, TM, RM and TR only change the title and leave both panels hidden
            // as set in the designer. A flag not listed here keeps the designer title and hidden
            // panels.
            if (global.reportflag == "CR")
            {
                this.Text = "Cancelled Receipt";
            }
            else if (global.reportflag == "CT")
            {
                this.Text = "Cancelled Transaction";
            }
            else if (global.reportflag == "PB")
            {
                this.Text = "Pending Bill Report";
            }
            else if (global.reportflag == "TM")
            {
                this.Text = "Modified Transaction";
            }
            else if (global.reportflag == "RM")
            {
                this.Text = "Modified Receipt";
            }
            else if (global.reportflag == "TR")
            {
                this.Text = "Transfer Room";
            }
            else if (global.reportflag == "RR")
            {
                // The receipt report filters by payment mode. The combo shows SETT_DESC and
                // returns the settlement ID, which Print compares with FO_REC_TRN.PAY_MODE.
                this.Text = "Receipt Report";
                panel2.Visible = true;
                panel1.Visible = true;
                label3.Text = "Payment Mode";
                DataSet ds = global.GetDataset("Select ID,SETT_DESC from POS_SETTLEMENT_MST", "tbl");
                cbotranshead.DisplayMember = "SETT_DESC";
                cbotranshead.ValueMember = "ID";
                cbotranshead.DataSource = ds.Tables[0];
                // Print treats an empty combo Text as all payment modes, so the combo state left
                // after this call decides the default filter.
                Main.globalclass.ClearPick(cbotranshead);
            }
            else if (global.reportflag == "TC")
            {
                this.Text = "Summary Transaction Checklist";
                panel1.Visible = true;
                // Lists transaction heads. Name is shown and Code is returned; Print matches Code
                // against FO_BILL_TRN.trn_type.
                DataSet ds = global.GetDataset("Select Code,Name from FO_Transaction_Head_Mst", "tbl");
                cbotranshead.DataSource = ds.Tables[0];
                cbotranshead.DisplayMember = "Name";
                cbotranshead.ValueMember = "Code";
                Main.globalclass.ClearPick(cbotranshead);
                panel2.Visible = true;
            }
            else if (global.reportflag == "TDS")
            {
                this.Text = "Detailed Transaction Checklist";
                panel1.Visible = true;
                // Same head list as TC. TDS differs only in how Print expands each transaction
                // into item rows.
                DataSet ds = global.GetDataset("Select Code,Name from FO_Transaction_Head_Mst", "tbl");
                cbotranshead.DataSource = ds.Tables[0];
                cbotranshead.DisplayMember = "Name";
                cbotranshead.ValueMember = "Code";
                Main.globalclass.ClearPick(cbotranshead);
                panel2.Visible = true;
            }
            else if (global.reportflag == "TD")
            {
                // The tariff difference report uses neither the filter nor the detail choice, so
                // both panels are hidden explicitly.
                this.Text = "Tariff Difference Report";
                panel1.Visible = false;
                panel2.Visible = false;
            }
            // Styling runs for every flag, after the flag-specific layout.
            ColorButton();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the form background with the configured gradient on each repaint.
        /// </summary>
        private void frmmiscreport_Paint(object sender, PaintEventArgs e)
        {
            // Any exception while painting is swallowed. A failure in the colour getters then
            // leaves the default background rather than breaking the paint cycle.
            try
            {
                // The gradient runs at 90 degrees across the whole client area, from
                // Get_FormBackColor1 to Get_FormBackColor2.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle,
                   global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(),
                   90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, turning
        /// O'Neil into O''Neil. A null value becomes an empty string.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Looks up the guest name for a guest ID among rows flagged C. An empty ID skips the query
        /// and returns an empty string.
        /// </summary>
        private string findcompany(string compid)
        {
            string comp="";
            if (compid != "")
            {
                // When several rows match, the loop keeps the last name. When none match, the
                // result stays empty.
                DataSet rs = global.GetDataset("select GuestName from POS_Guest where GuestID='" + SqlLiteral(compid) + "' and Flag='C'", "tbl");
                foreach (DataRow dr in rs.Tables[0].Rows)
                {
                    comp = dr["GuestName"].ToString();
                }
            }
            return comp;
        }
        /// <summary>
        /// Returns the rate-card price for a room from FO_Room_Rate. The column is chosen by meal
        /// plan (EP, CP, MAP or AP) and by whether the adult count is one (Single) or not (Double).
        /// For example, CP with adult "2" reads CP_Double.
        /// </summary>
        private double findroomrent(string roomno, string mealplan, string adult)
        {
            // Stays 0 when the room number is empty, no rate row exists or the meal plan is not
            // one of the four codes.
            double tariff = 0;
            if (roomno != "")
            {
                DataSet rs = global.GetDataset("select * from FO_Room_Rate where Room_No='" + SqlLiteral(roomno) + "'", "tbl");
                // Each matching rate row overwrites tariff, so if a room has several rows the last
                // one wins.
                foreach (DataRow dr in rs.Tables[0].Rows)
                {
                    if (mealplan == "EP")
                    {
                        if (Convert.ToInt32(adult) == 1)
                            tariff = Convert.ToDouble(dr["EP_Single"]);
                        else
                        {
                        tariff = Convert.ToDouble(dr["EP_Double"]);
                        }
                    }
                    else if (mealplan == "CP")
                    {
                        if (Convert.ToInt32(adult) == 1)
                            tariff = Convert.ToDouble(dr["CP_Single"]);
                        else
                        {
                        tariff = Convert.ToDouble(dr["CP_Double"]);
                        }
                    }
                    else if (mealplan == "MAP")
                    {
                        if (Convert.ToInt32(adult) == 1)
                            tariff = Convert.ToDouble(dr["MAP_Single"]);
                        else
                        {
                        tariff = Convert.ToDouble(dr["MAP_Double"]);
                        }
                    }
                    else if (mealplan == "AP")
                    {
                        if (Convert.ToInt32(adult) == 1)
                            tariff = Convert.ToDouble(dr["AP_Single"]);
                        else
                        {
                        tariff = Convert.ToDouble(dr["AP_Double"]);
                        }
                    }
                }
            }
            return tariff;
        }
        /// <summary>
        /// Builds and shows the report for global.reportflag. Each branch queries the date range,
        /// picks a report object, binds the main data and the company subreport, sets the header
        /// formula and hands the report to the main form's viewer. A flag with no branch does
        /// nothing.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e)
        {
            if (global.reportflag=="RR")
            {
                DataSet ds;
                // Empty combo text means all payment modes; otherwise the settlement ID from
                // SelectedValue restricts PAY_MODE. Rows with Status 'C' are excluded here and
                // listed only by the CR branch.
                if (cbotranshead.Text == "")
                    ds = global.GetDataset("select DT,REF_NO,AMOUNT,REMARK,UID,SETT_DESC,Room_No,Bill_No from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.PAY_MODE=b.ID and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Status<>'C'", "rec");
                else
                    ds = global.GetDataset("select DT,REF_NO,AMOUNT,REMARK,UID,SETT_DESC,Room_No,Bill_No from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.PAY_MODE=b.ID and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Status<>'C' and a.PAY_MODE='"+SqlLiteral(cbotranshead.SelectedValue.ToString())+"'", "rec");
                Cursor.Current = Cursors.WaitCursor;
                ReportDocument crystalreport = new ReportDocument();
                // The Detail option picks the receipt detail layout, otherwise the summary layout.
                // Both receive the same query columns.
                if (optdetail.Checked)
                    crystalreport = fO_RECEIPT_DETAIL1;
                else
                    crystalreport = fO_Receipt_Summary1;
                // The query's column names must match the fields defined in the chosen report.
                crystalreport.SetDataSource(ds.Tables[0]);
                DataSet dscomp = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "table");
                // Every branch binds the company name and address to Subreports[0], so each report
                // used here needs a subreport at index 0.
                crystalreport.Subreports[0].SetDataSource(dscomp.Tables[0]);
                // The formula text is wrapped in single quotes so Crystal reads it as a string
                // literal. The header shows dates as dd/MM/yyyy, while the query uses yyyy/MM/dd.
                crystalreport.DataDefinition.FormulaFields["header"].Text = "'Receipt Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                global.objmain.showReportViewer(crystalreport);
            }
            else if (global.reportflag == "PB")
            {
                DataSet ds;
                    // The left outer join with isnull keeps bills that have no receipts and shows
                    // their received amount as 0. The sum covers every receipt row carrying the
                    // bill number that is not cancelled, grouped per bill. For example, a bill of 5000 with receipts of
                    // 2000 and 1000 shows amt 5000 and rec 3000.
                    ds = global.GetDataset("select a.Bill_No,a.dt,a.Amount as amt,isnull(sum(b.Amount),0) rec,a.uid from fo_Bill_mst a left outer join FO_rec_Trn b on a.Bill_No=b.BILL_No and b.Status<>'C' where a.DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  group by a.Bill_No,a.dt,a.Amount,a.uid ", "rec");
                Cursor.Current = Cursors.WaitCursor;
                ReportDocument crystalreport = new ReportDocument();
                
                    // Pending bills use a single layout; the Detail/Summary option is not
                    // consulted.
                    crystalreport = fO_Pending_Bill_Report1;
                crystalreport.SetDataSource(ds.Tables[0]);
                DataSet dscomp = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "table");
                crystalreport.Subreports[0].SetDataSource(dscomp.Tables[0]);
                crystalreport.DataDefinition.FormulaFields["header"].Text = "'Pending Bill Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                global.objmain.showReportViewer(crystalreport);
            }
            else if (global.reportflag == "CR")
            {
                // Lists cancelled receipts. It uses the same join as RR but with Status='C' and
                // without the combo filter. It also omits Room_No and Bill_No and is rendered with
                // the receipt detail layout.
                DataSet ds = global.GetDataset("select DT,REF_NO,AMOUNT,REMARK,UID,SETT_DESC from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.PAY_MODE=b.ID and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Status='C'", "rec");
                Cursor.Current = Cursors.WaitCursor;
                ReportDocument crystalreport = new ReportDocument();
                crystalreport = fO_RECEIPT_DETAIL1;
                crystalreport.SetDataSource(ds.Tables[0]);
                DataSet dscomp = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "table");
                crystalreport.Subreports[0].SetDataSource(dscomp.Tables[0]);
                crystalreport.DataDefinition.FormulaFields["header"].Text = "'Cancelled Receipt Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                global.objmain.showReportViewer(crystalreport);
            }
            else if (global.reportflag == "RM")
            {
                // Pairs each current receipt with its history row whose Edit_No is 1. newamt is
                // the present amount and oldamount the amount stored in that history row. Receipts
                // without such a row are left out by the inner join.
                DataSet ds = global.GetDataset("select a.DT,a.REF_NO,a.AMOUNT as newamt,c.amount as oldamount,c.DT as olddate,a.REMARK,a.UID,b.SETT_DESC from FO_REC_TRN a, FO_REC_TRN_HIS c,POS_SETTLEMENT_MST b where a.REF_NO=c.REF_No and c.Edit_No=1 and a.PAY_MODE=b.ID and a.DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Status<>'C'", "rec");
                Cursor.Current = Cursors.WaitCursor;
                ReportDocument crystalreport = new ReportDocument();
                crystalreport = new Report.FO_REC_MOD();
                crystalreport.SetDataSource(ds.Tables[0]);
                DataSet dscomp = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "table");
                crystalreport.Subreports[0].SetDataSource(dscomp.Tables[0]);
                // This report's header formula is named hd, not header as in the other branches.
                crystalreport.DataDefinition.FormulaFields["hd"].Text = "'Modified Receipt Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                global.objmain.showReportViewer(crystalreport);
            }
            else if (global.reportflag == "TM")
            {
                // Same pairing as the receipt modification report, applied to bill transactions
                // through TRN_REFNO. The room number comes from the history row.
                DataSet ds = global.GetDataset("select a.DT,a.TRN_REFNO,a.AMOUNT as newamt,c.amount as oldamount,a.REMARK,a.UID,c.Room_No from FO_BILL_TRN a, FO_BILL_TRN_HIS c where a.TRN_REFNO=c.TRN_REFNO and c.Edit_No=1 and a.DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Status<>'C'", "rec");
                Cursor.Current = Cursors.WaitCursor;
                ReportDocument crystalreport = new ReportDocument();
                crystalreport = new Report.FO_Transaction_Modification();
                crystalreport.SetDataSource(ds.Tables[0]);
                DataSet dscomp = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "table");
                crystalreport.Subreports[0].SetDataSource(dscomp.Tables[0]);
                crystalreport.DataDefinition.FormulaFields["hd"].Text = "'Modified Transaction Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                global.objmain.showReportViewer(crystalreport);
            }
            else if (global.reportflag == "TC")
            {
                // amt is the amount after its percentage discount. For example, AMOUNT 1000 with
                // Disc 10 gives 1000 - 1000*10/100 = 900. Cancelled transactions are excluded and
                // left to the CT branch.
                DataSet ds = new DataSet();
                // Empty combo text lists every head; otherwise only transactions whose trn_type
                // equals the selected head code are returned.
                if (cbotranshead.Text == "")
                    ds = global.GetDataset("select DT,TRN_REFNO,(AMOUNT-Amount*Disc/100) as amt,CGST,SGST,IGST,CESS,UID,Room_No,Name,a.remark from FO_BILL_TRN a,FO_TRANSACTION_HEAD_MST b where a.trn_type=b.Code and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Status<>'C'", "trn");
                else
                    ds = global.GetDataset("select DT,TRN_REFNO,(AMOUNT-Amount*Disc/100) as amt,CGST,SGST,IGST,CESS,UID,Room_No,Name,a.remark from FO_BILL_TRN a,FO_TRANSACTION_HEAD_MST b where a.trn_type=b.Code and a.trn_type='" + SqlLiteral(cbotranshead.SelectedValue.ToString()) + "' and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Status<>'C'", "trn");
                Cursor.Current = Cursors.WaitCursor;
                ReportDocument crystalreport = new ReportDocument();
                if (optdetail.Checked)
                    crystalreport = fO_TRANSACTION_CHECKLIST1;
                else
                    crystalreport = fO_Transaction_Summary1;
                crystalreport.SetDataSource(ds.Tables[0]);
                DataSet dscomp = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "table");
                crystalreport.Subreports[0].SetDataSource(dscomp.Tables[0]);
                // Only the header wording changes between the detail and summary layouts.
                if (optdetail.Checked)
                    crystalreport.DataDefinition.FormulaFields["header"].Text = "'Transaction Detail Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                else
                    crystalreport.DataDefinition.FormulaFields["header"].Text = "'Transaction Summary Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                global.objmain.showReportViewer(crystalreport);
            }
            else if (global.reportflag == "TDS")
            {
                // Flat table fed to the detailed transaction reports, with one row per item line.
                // Its column names must match the report fields.
                DataTable dt = new DataTable("trdetail");
                dt.Columns.Add("dt", typeof(DateTime));
                dt.Columns.Add("refno", typeof(string));
            dt.Columns.Add("Amount", typeof(double));
            dt.Columns.Add("cgst", typeof(double));
            dt.Columns.Add("sgst", typeof(double));
            dt.Columns.Add("igst", typeof(double));
            dt.Columns.Add("uid", typeof(string));
            dt.Columns.Add("roomno", typeof(string));
            dt.Columns.Add("head", typeof(string));
            dt.Columns.Add("remark", typeof(string));
            dt.Columns.Add("itemcode", typeof(string));
            dt.Columns.Add("itemname", typeof(string));
            dt.Columns.Add("qty", typeof(int));
            dt.Columns.Add("rate", typeof(double));
            dt.Columns.Add("discount", typeof(double));

                DataSet ds = new DataSet();
                if (cbotranshead.Text == "")
                    ds = global.GetDataset("select DT,TRN_REFNO,(AMOUNT-Amount*Disc/100) as amt,CGST,SGST,IGST,UID,Room_No,Name,a.remark from FO_BILL_TRN a,FO_TRANSACTION_HEAD_MST b where a.trn_type=b.Code and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Status<>'C'", "trn");
                else
                    ds = global.GetDataset("select DT,TRN_REFNO,(AMOUNT-Amount*Disc/100) as amt,CGST,SGST,IGST,UID,Room_No,Name,a.remark from FO_BILL_TRN a,FO_TRANSACTION_HEAD_MST b where a.trn_type=b.Code and a.trn_type='" + SqlLiteral(cbotranshead.SelectedValue.ToString()) + "' and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Status<>'C'", "trn");
                // Runs one query per transaction to fetch its item lines. Each item becomes a row
                // repeating the parent's date, amount, taxes, room, head and remark. A transaction
                // with no item lines adds no rows; one with three items adds three.
                foreach (DataRow drdata in ds.Tables[0].Rows)
                {
                    DataSet dsdetai1l = global.GetDataset("Select * from FO_BILL_TRN_Detail where TRN_RefNo='" + SqlLiteral(drdata["TRN_RefNo"].ToString()) + "'", "det");
                    foreach(DataRow dr in dsdetai1l.Tables[0].Rows)
                {
                    DataRow dr1;
                    dr1 = dt.NewRow();
                    dr1["itemcode"] = dr["Item_Code"].ToString();
                    dr1["itemname"] = dr["Item_Name"].ToString();
                    // Item values are assigned as strings, and the DataTable converts them to the
                    // column types (int for qty, double for rate and discount). The assignment
                    // throws if a value cannot be converted.
                    dr1["qty"] = dr["Item_Qty"].ToString();
                    dr1["rate"] = dr["Item_Rate"].ToString();
                    dr1["discount"] = dr["Disc"].ToString();

                    // Parent fields are read from the transaction query row; amt is its already
                    // discounted amount.
                    dr1["dt"] = Convert.ToDateTime(drdata["dt"]);
                    dr1["refno"] = drdata["TRN_RefNo"].ToString();
                    dr1["Amount"] = Convert.ToDouble(drdata["amt"]);
                    dr1["cgst"] = Convert.ToDouble(drdata["CGST"]);
                    dr1["sgst"] = Convert.ToDouble(drdata["sgst"]);
                    // DataRow lookup by column name falls back to a case-insensitive match, so
                    // IGST and UID reach the igst and uid columns.
                    dr1["IGST"] = Convert.ToDouble(drdata["IGST"]);
                    dr1["UID"] = drdata["UID"].ToString();
                    dr1["roomno"] = drdata["Room_No"].ToString();
                    dr1["head"] = drdata["Name"].ToString();
                    dr1["remark"] = drdata["remark"].ToString();
                    dt.Rows.Add(dr1);

                }
            }
                Cursor.Current = Cursors.WaitCursor;
                ReportDocument crystalreport = new ReportDocument();
                if (optdetail.Checked)
                    crystalreport = fO_DETAILED_TRANSACTION1;
                else
                    crystalreport = fO_DETAILED_TRANSACTION_Summary1;
                // The table built above is the data source, not the query result.
                crystalreport.SetDataSource(dt);
                DataSet dscomp = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "table");
                crystalreport.Subreports[0].SetDataSource(dscomp.Tables[0]);
                if (optdetail.Checked)
                    crystalreport.DataDefinition.FormulaFields["header"].Text = "'Detailed Transaction  Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                else
                    crystalreport.DataDefinition.FormulaFields["header"].Text = "'Detailed Transaction  Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                global.objmain.showReportViewer(crystalreport);
            }
            else if (global.reportflag == "TR")
            {
                DataSet ds = new DataSet();
                // Room transfers have no head filter and no status condition. Each row carries the
                // from and to room and tariff for one transfer.
                ds = global.GetDataset("select DT,Reg_No,From_Room,To_Room,From_Tariff,To_Tariff,uid,remark from FO_Transfer_Room where  DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' ", "transfer");
                Cursor.Current = Cursors.WaitCursor;
                ReportDocument crystalreport = new ReportDocument();
                crystalreport = fO_Transfer_Report1;
                // The whole DataSet is passed rather than its first table; that table is named
                // transfer.
                crystalreport.SetDataSource(ds);
                DataSet dscomp = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "table");
                crystalreport.Subreports[0].SetDataSource(dscomp.Tables[0]);
                crystalreport.DataDefinition.FormulaFields["header"].Text = "'Room Transfer Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                global.objmain.showReportViewer(crystalreport);

            }
            else if (global.reportflag == "CT")
            {
                // Lists cancelled transactions: the same parent query as TDS, but with Status='C'.
                // Load leaves the combo hidden for this flag.
                DataSet ds = new DataSet();
                if (cbotranshead.Text == "")
                    ds = global.GetDataset("select DT,TRN_REFNO,(AMOUNT-Amount*Disc/100) as amt,CGST,SGST,IGST,UID,Room_No,Name,a.remark from FO_BILL_TRN a,FO_TRANSACTION_HEAD_MST b where a.trn_type=b.Code and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Status='C'", "trn");
                else
                    ds = global.GetDataset("select DT,TRN_REFNO,(AMOUNT-Amount*Disc/100) as amt,CGST,SGST,IGST,UID,Room_No,Name,a.remark from FO_BILL_TRN a,FO_TRANSACTION_HEAD_MST b where a.trn_type=b.Code and a.trn_type='" + SqlLiteral(cbotranshead.SelectedValue.ToString()) + "' and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Status='C'", "trn");
                Cursor.Current = Cursors.WaitCursor;
                ReportDocument crystalreport = new ReportDocument();
                // Always uses the checklist detail layout, whatever the option.
                crystalreport = fO_TRANSACTION_CHECKLIST1;
                crystalreport.SetDataSource(ds);
                DataSet dscomp = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "table");
                crystalreport.Subreports[0].SetDataSource(dscomp.Tables[0]);
                crystalreport.DataDefinition.FormulaFields["header"].Text = "'Cancelled Transaction Detail Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                global.objmain.showReportViewer(crystalreport);
            }
            else if (global.reportflag == "TD")
            {
                // Any failure while building or showing the tariff report is shown in a message
                // box and does not propagate.
                try
                {
                    DataTable dt = new DataTable("TD");
                    dt.Columns.Add("GuestName", typeof(string));
                    dt.Columns.Add("CompanyName", typeof(string));
                    dt.Columns.Add("RoomNo", typeof(string));
                    dt.Columns.Add("arrdate", typeof(DateTime));
                    dt.Columns.Add("depdate", typeof(DateTime));
                    dt.Columns.Add("Tariff", typeof(double));
                    dt.Columns.Add("StTariff", typeof(double));
                    dt.Columns.Add("Pax", typeof(int));
                    dt.Columns.Add("RegNo", typeof(string));
                    dt.Columns.Add("BillNo", typeof(string));

                    // Each result row is one check-in detail line joined to its guest flagged F,
                    // for check-ins in the range whose status is not C.
                    DataSet ds = global.GetDataset("select * from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where a.GR_No=b.GR_No and b.guestid=c.id  and c.flag='F' and a.DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.status<>'C' ", "tbl");
                    foreach (DataRow drdata in ds.Tables[0].Rows)
                    {
                        DataRow display;
                        display = dt.NewRow();
                        display["GuestName"] = drdata["GuestName"].ToString();
                        display["RoomNo"] = drdata["Room_No"].ToString();
                        display["arrdate"] = Convert.ToDateTime(drdata["Arrival_Date"]);
                        // A blank departure date leaves depdate as DBNull instead of failing the
                        // conversion.
                        if (drdata["Dep_Date"].ToString() != "")
                        {
                            display["depdate"] = Convert.ToDateTime(drdata["Dep_Date"]);
                        }

                        display["Tariff"] = Convert.ToDouble(drdata["Tariff"]);
                        // StTariff holds the rate-card price so the report can set it against the
                        // charged Tariff. For example, a guest charged 2500 in a room whose
                        // CP_Double is 3000, with 2 adults on CP, shows 2500 against 3000.
                        display["StTariff"] = findroomrent(drdata["Room_No"].ToString(), drdata["Meal_Plan"].ToString(), drdata["Adult"].ToString());
                        display["RegNo"] = drdata["GR_No"].ToString();
                        display["BillNo"] = drdata["Bill_No"].ToString();
                        // Pax is the adult count, the same value that chose between the single and
                        // double rate.
                        display["Pax"] = Convert.ToInt32(drdata["Adult"]);
                        dt.Rows.Add(display);
                    }

                    ReportDocument crystalreport = new ReportDocument();
                    crystalreport = fO_Tariff_Difference1;
                    crystalreport.SetDataSource(dt);
                    DataSet dscomp = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                    crystalreport.Subreports[0].SetDataSource(dscomp.Tables[0]);
                    crystalreport.DataDefinition.FormulaFields["header"].Text = "'Tariff Difference Report From  " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
                    global.objmain.showReportViewer(crystalreport);

                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString(),"Error");
                }
            }

        }


        /// <summary>
        /// Disposes the designer components container when it exists, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmmiscreport));
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.btnclose = new System.Windows.Forms.Button();
            this.btnprint = new System.Windows.Forms.Button();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.fO_RECEIPT_DETAIL1 = new FrontOffice.Report.Report.FO_RECEIPT_DETAIL();
            this.fO_TRANSACTION_CHECKLIST1 = new FrontOffice.Report.Report.FO_TRANSACTION_CHECKLIST();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbotranshead = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.fO_Transfer_Report1 = new FrontOffice.Report.Report.FO_Transfer_Report();
            this.panel2 = new System.Windows.Forms.Panel();
            this.optsummary = new System.Windows.Forms.RadioButton();
            this.optdetail = new System.Windows.Forms.RadioButton();
            this.fO_Receipt_Summary1 = new FrontOffice.Report.Report.FO_Receipt_Summary();
            this.fO_Transaction_Summary1 = new FrontOffice.Report.Report.FO_Transaction_Summary();
            this.fO_Tariff_Difference1 = new FrontOffice.Report.Report.FO_Tariff_Difference();
            this.fO_DETAILED_TRANSACTION1 = new FrontOffice.Report.Report.FO_DETAILED_TRANSACTION();
            this.fO_DETAILED_TRANSACTION_Summary1 = new FrontOffice.Report.Report.FO_DETAILED_TRANSACTION_Summary();
            this.fO_Pending_Bill_Report1 = new FrontOffice.Report.Report.FO_Pending_Bill_Report();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(194, 61);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(122, 23);
            this.dateTimePicker1.TabIndex = 79;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(118, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 16);
            this.label1.TabIndex = 78;
            this.label1.Text = "From Date";
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.ForeColor = System.Drawing.Color.Black;
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnclose.Location = new System.Drawing.Point(228, 418);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(123, 49);
            this.btnclose.TabIndex = 77;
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
            this.btnprint.Location = new System.Drawing.Point(105, 418);
            this.btnprint.Name = "btnprint";
            this.btnprint.Size = new System.Drawing.Size(123, 49);
            this.btnprint.TabIndex = 76;
            this.btnprint.Text = "Print";
            this.btnprint.UseVisualStyleBackColor = true;
            this.btnprint.Click += new System.EventHandler(this.btnprint_Click);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(194, 97);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(122, 23);
            this.dateTimePicker2.TabIndex = 82;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(118, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 16);
            this.label2.TabIndex = 81;
            this.label2.Text = "To Date";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.cbotranshead);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(52, 182);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(349, 50);
            this.panel1.TabIndex = 83;
            this.panel1.Visible = false;
            // 
            // cbotranshead
            // 
            this.cbotranshead.FormattingEnabled = true;
            this.cbotranshead.Location = new System.Drawing.Point(145, 11);
            this.cbotranshead.Name = "cbotranshead";
            this.cbotranshead.Size = new System.Drawing.Size(176, 24);
            this.cbotranshead.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "Head";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.optsummary);
            this.panel2.Controls.Add(this.optdetail);
            this.panel2.Location = new System.Drawing.Point(13, 245);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(418, 47);
            this.panel2.TabIndex = 84;
            this.panel2.Visible = false;
            // 
            // optsummary
            // 
            this.optsummary.AutoSize = true;
            this.optsummary.Location = new System.Drawing.Point(262, 12);
            this.optsummary.Name = "optsummary";
            this.optsummary.Size = new System.Drawing.Size(85, 20);
            this.optsummary.TabIndex = 1;
            this.optsummary.Text = "Summary";
            this.optsummary.UseVisualStyleBackColor = true;
            // 
            // optdetail
            // 
            this.optdetail.AutoSize = true;
            this.optdetail.Checked = true;
            this.optdetail.Location = new System.Drawing.Point(58, 11);
            this.optdetail.Name = "optdetail";
            this.optdetail.Size = new System.Drawing.Size(62, 20);
            this.optdetail.TabIndex = 0;
            this.optdetail.TabStop = true;
            this.optdetail.Text = "Detail";
            this.optdetail.UseVisualStyleBackColor = true;
            // 
            // frmmiscreport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 470);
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
            this.Name = "frmmiscreport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmmiscreport";
            this.Load += new System.EventHandler(this.frmmiscreport_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmmiscreport_Paint);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
