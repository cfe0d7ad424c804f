/*
 * Exports front-office sales for a chosen date range as accounting vouchers, written to one XML
 * file, Voucher.xml, in the folder named by the FO_Tally_Link table. The OK handler walks the
 * range one day at a time. Depending on that table's Voucher_Posting value, it builds either
 * per-day vouchers for each settlement mode or one voucher per bill and settlement mode. Each
 * voucher splits the received amount across income and tax ledgers in proportion to the bill's
 * item and tax totals, resolved through findledgername, and books any remainder to the ledger
 * mapped to 'Roundoff'. The objmain calls must run on the same writer in the order header,
 * vouchers, footer.
 */
using System;
using System.Data;
using System.Xml;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using Main;
using System.ComponentModel;

namespace FrontOffice
{
    /// <summary>
    /// Dialog that takes a From and a To date and writes the sales vouchers for every day in that
    /// range; all export work happens in btnok_Click.
    /// </summary>
    public class frmTallyDataPosting : Form
    {
        private Label label1;
        private Label label2;
        /// <summary>
        /// Start of the posting range; btnok_Click copies its value and advances the copy one day
        /// at a time.
        /// </summary>
        private DateTimePicker dateTimePicker1;
        /// <summary>
        /// End of the posting range, included; the day loop compares against it on every pass, time
        /// of day included.
        /// </summary>
        private DateTimePicker dateTimePicker2;
        private Button btnclose;
        private Button btnok;
        /// <summary>
        /// Designer container; InitializeComponent never assigns it, so it stays null and Dispose
        /// skips it.
        /// </summary>
        private IContainer components = null;

        public frmTallyDataPosting()
        {
            // Builds the controls and wires the Load, Paint and Click handlers; the dates are not
            // set until Load runs.
            InitializeComponent();
        }

        /// <summary>
        /// Escapes a value for a single-quoted SQL literal by doubling each apostrophe, e.g. a'b
        /// becomes a''b; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Maps a code of a given kind to its ledger name through FO_Tally_Link_TRN. This form uses
        /// flag 'I' for item transaction types, 'T' for tax codes, 'P' for settlement modes and 'M'
        /// for the Roundoff entry. With several matching rows the last one read wins; with none the
        /// result is an empty string, and callers still use that empty name as a ledger key.
        /// </summary>
        private string findledgername(string code, string flag)
        {
            string nm = "";
            DataSet ds = @global.GetDataset("select * from FO_Tally_Link_TRN where Flag='" + SqlText(flag) + "' and Code='" + SqlText(code) + "'", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                nm = dr["Ledger"].ToString();
            }
            return nm;
        }

        /// <summary>
        /// Paints gradient backgrounds onto both buttons: teal to sky blue with black text on OK,
        /// red to dark red with white text on Close. Both bitmaps take their size from btnclose;
        /// the designer gives the two buttons the same 114 by 46 size.
        /// </summary>
        private void ColorButton()
        {
            Bitmap objBmpImage = new Bitmap(btnclose.Width, btnclose.Height);
            int intWidth = 0;
            int intHeight = 0;
            intWidth = objBmpImage.Width;
            intHeight = objBmpImage.Height;
            using (Graphics objGraphics = Graphics.FromImage(objBmpImage))
            {
                Rectangle objRectangle = new Rectangle(0, 0, intWidth, intHeight);
                using (LinearGradientBrush objLinearGradientBrush = new LinearGradientBrush(objRectangle, Color.Teal, Color.SkyBlue, LinearGradientMode.Vertical))
                {
                    objGraphics.FillRectangle(objLinearGradientBrush, objRectangle);
                }
            }
            btnok.BackgroundImage = objBmpImage;
            btnok.ForeColor = Color.Black;
            Bitmap objBmpCImage = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics objNGraphics = Graphics.FromImage(objBmpCImage))
            {
                Rectangle objNRectangle = new Rectangle(0, 0, objBmpCImage.Width, objBmpCImage.Height);
                using (LinearGradientBrush objNLinearGradientBrush = new LinearGradientBrush(objNRectangle, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    objNGraphics.FillRectangle(objNLinearGradientBrush, objNRectangle);
                }
            }
            btnclose.BackgroundImage = objBmpCImage;
            btnclose.ForeColor = Color.White;
        }

        private void frmTallyDataPosting_Load(object sender, EventArgs e)
        {
            // Both pickers start at the application date, so pressing OK right away posts that
            // single day.
            dateTimePicker1.Value = @global.AppDate;
            dateTimePicker2.Value = @global.AppDate;
            // Runs on Load, after InitializeComponent has given the buttons their sizes.
            ColorButton();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmTallyDataPosting_Paint(object sender, PaintEventArgs e)
        {
            // Fills the client area with a gradient from white to light sky blue at a 90 degree
            // angle; the labels have a transparent background so it shows through. Any exception
            // while painting is ignored, so painting never raises an error dialog.
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, Color.White, Color.LightSkyBlue, 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the Name of the FO_Company_Master row whose ID matches; used as the party ledger
        /// for settlement modes of type 'B'. The last matching row wins and no match gives an empty
        /// string.
        /// </summary>
        private string findCompanyname(string str)
        {
            string nm = "";
            DataSet ds = @global.GetDataset("select * from FO_Company_Master where ID='" + SqlText(str) + "'", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                nm = dr["Name"].ToString();
            }
            return nm;
        }

        /// <summary>
        /// Reads the link settings, opens Voucher.xml, writes the header, makes one pass per day,
        /// then writes the footer. Any exception stops the export and is shown in a message box,
        /// skipping the footer and the success message; the using block still closes the writer.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // sdate is the day being posted; it starts at the From date and each branch
                // advances it at its end.
                DateTime sdate = dateTimePicker1.Value;
                objmain obj = new objmain();
                string path = "";
                string vpost = "";
                // Path and Voucher_Posting come from FO_Tally_Link; with several rows the last one
                // wins, and with none both stay empty, so the file name becomes "/Voucher.xml".
                DataSet ds = @global.GetDataset("select * from FO_Tally_Link", "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    path = dr["Path"].ToString();
                    vpost = dr["Voucher_Posting"].ToString();
                }
                // XmlWriter.Create with a file name replaces any existing Voucher.xml, so each run
                // leaves only the vouchers of the latest range.
                using (XmlWriter writer = XmlWriter.Create(path + "/Voucher.xml"))
                {
                    obj.GenerateTallyVoucherHeader(writer, path);
                    // Days run up to and including the To date. If From is after To, the file
                    // still gets a header and a footer but no vouchers.
                    while (sdate <= dateTimePicker2.Value)
                    {
                        // 'P' posts per day: one voucher per day for each ordinary settlement
                        // mode, and one voucher per receipt for modes of type 'B'. Any other value
                        // uses the per-bill posting in the else branch.
                        if (vpost == "P")
                        {
                            DataSet dssett = @global.GetDataset("Select * from POS_Settlement_Mst where SETT_TYP<>'B'", "Sett");
                            foreach (DataRow drsn in dssett.Tables[0].Rows)
                            {
                                // tly and recamt are reset per settlement mode and collect every
                                // receipt of that mode on that day.
                                bool entryexist = false;
                                List<Main.TallyData> tly = new List<Main.TallyData>();
                                double recamt = 0;
                                bool bb = false;
                                string ldgnm = "";
                                // Dates are formatted as yyyy/MM/dd; in a .NET custom format the
                                // '/' is replaced by the current culture's date separator.
                                DataSet ds1 = @global.GetDataset("Select * from FO_REC_TRN where DT='" + sdate.ToString("yyyy/MM/dd") + "' and Pay_Mode='" + SqlText(drsn["ID"].ToString()) + "'", "tblsett");
                                foreach (DataRow dr1 in ds1.Tables[0].Rows)
                                {
                                    entryexist = true;
                                    // recamt counts every receipt of the mode, whether or not a
                                    // matching uncancelled bill is found below.
                                    recamt = recamt + Convert.ToDouble(dr1["Amount"]);
                                    // Only an uncancelled bill dated the same day is used to split
                                    // the receipt; a receipt without one adds no ledger lines.
                                    DataSet dsbill = @global.GetDataset("Select * from FO_Bill_MST where DT='" + sdate.ToString("yyyy/MM/dd") + "' and Bill_No='" + SqlText(dr1["Bill_No"].ToString()) + "' and Status<>'C'", "tblBill");
                                    foreach (DataRow drb in dsbill.Tables[0].Rows)
                                    {
                                        // Item amounts net of their percentage discount, grouped
                                        // by transaction type; e.g. Amount 200 with Disc 10 counts
                                        // as 180.
                                        DataSet dsl = @global.GetDataset("select sum(Amount-Amount*Disc/100) as amt,TRN_Type from FO_Bill_TRN where DT='" + sdate.ToString("yyyy/MM/dd") + "' and Status<>'C' and REG_No='" + SqlText(drb["Reg_No"].ToString()) + "' group by TRN_Type", "tbl");
                                        foreach (DataRow drl in dsl.Tables[0].Rows)
                                        {
                                            double recaltamt = 0;
                                            // Each group's share follows the receipt's part of the
                                            // bill: group 800, receipt 500 and bill Total 1000
                                            // give 800*500/1000 = 400. A bill Total of zero leaves
                                            // the share at 0.
                                            if (Convert.ToDouble(drb["Total"]) != 0)
                                                recaltamt = Convert.ToDouble(drl["Amt"]) * Convert.ToDouble(dr1["Amount"]) / Convert.ToDouble(drb["Total"]);
                                            ldgnm = findledgername(drl["TRN_Type"].ToString(), "I");
                                            bb = false;
                                            // Lines are merged by ledger name, so different codes
                                            // mapped to the same ledger add into one line.
                                            foreach (var lctly in tly)
                                            {
                                                if (lctly.LedgerName == ldgnm)
                                                {
                                                    lctly.Amount = lctly.Amount + recaltamt;
                                                    bb = true;
                                                }
                                            }
                                            if (bb == false)
                                            {
                                                // A new line is rounded to two decimals, e.g.
                                                // 33.3333 becomes 33.33, but amounts later added to
                                                // an existing line are not rounded.
                                                tly.Add(new Main.TallyData { LedgerName = ldgnm, Amount = Convert.ToDouble(recaltamt.ToString("0.00")) });
                                            }
                                        }
                                        // Tax per tax code on the bill, split in the same ratio as
                                        // the items and mapped with flag 'T'.
                                        DataSet dsl2 = @global.GetDataset("select sum(TaxAmt) as Amt,TAXCode from FO_Bill_Tax where Bill_No='" + SqlText(dr1["Bill_No"].ToString()) + "' and DT='" + sdate.ToString("yyyy/MM/dd") + "' group by TAXCode", "tbl");
                                        foreach (DataRow drl in dsl2.Tables[0].Rows)
                                        {
                                            double recaltamt = 0;
                                            if (Convert.ToDouble(drb["Total"]) != 0)
                                                recaltamt = Convert.ToDouble(drl["Amt"]) * Convert.ToDouble(dr1["Amount"]) / Convert.ToDouble(drb["Total"]);
                                            ldgnm = findledgername(drl["TAXCode"].ToString(), "T");
                                            bb = false;
                                            foreach (var lctly in tly)
                                            {
                                                if (lctly.LedgerName == ldgnm)
                                                {
                                                    lctly.Amount = lctly.Amount + recaltamt;
                                                    bb = true;
                                                }
                                            }
                                            if (bb == false)
                                            {
                                                tly.Add(new Main.TallyData { LedgerName = ldgnm, Amount = Convert.ToDouble(recaltamt.ToString("0.00")) });
                                            }
                                        }
                                        // The lines are totalled after each bill, and any gap to
                                        // recamt goes to the Roundoff ledger so the lines add up
                                        // to the received total, e.g. 33.33 + 66.66 against 100
                                        // adds 0.01.
                                        double tallytotamt = 0;
                                        foreach (var lctly in tly)
                                        {
                                            tallytotamt = tallytotamt + lctly.Amount;
                                        }
                                        if (Convert.ToDouble(recamt) != tallytotamt)
                                        {
                                            bb = false;
                                            // The difference can be negative when rounding went
                                            // up, which lowers the Roundoff line.
                                            ldgnm = findledgername("Roundoff", "M");
                                            foreach (var lctly in tly)
                                            {
                                                if (lctly.LedgerName == ldgnm)
                                                {
                                                    lctly.Amount = lctly.Amount + Convert.ToDouble(recamt) - tallytotamt;
                                                    bb = true;
                                                }
                                            }
                                            if (bb == false)
                                            {
                                                tly.Add(new Main.TallyData { LedgerName = ldgnm, Amount = Convert.ToDouble(recamt) - tallytotamt });
                                            }
                                        }
                                    }
                                }
                                // Modes without receipts that day produce no voucher. The voucher
                                // number is the day as yyyyMMdd plus the settlement ID; the party
                                // ledger is the mode's 'P' mapping and gets the received total
                                // negated.
                                if (entryexist == true)
                                    obj.GenerateTallyVoucher(writer, path, sdate.ToString("yyyyMMdd") + drsn["ID"].ToString(), "SALES", sdate, findledgername(drsn["ID"].ToString(), "P"), -recamt, tly, drsn["SETT_DESC"].ToString() + " Sales Dated " + sdate.ToString("dd/MM/yyyy"));
                            }
                            // Settlement modes of type 'B' get one voucher per receipt, numbered
                            // by bill number, with the company named by COMPID as the party.
                            DataSet dscmpn = @global.GetDataset("Select * from POS_Settlement_Mst where SETT_TYP='B'", "Sett");
                            foreach (DataRow drsn in dscmpn.Tables[0].Rows)
                            {
                                bool entryexist = false;
                                bool bb = false;
                                string ldgnm = "";
                                DataSet ds1 = @global.GetDataset("Select * from FO_REC_TRN where DT='" + sdate.ToString("yyyy/MM/dd") + "' and Pay_Mode='" + SqlText(drsn["ID"].ToString()) + "'", "tblsett");
                                foreach (DataRow dr1 in ds1.Tables[0].Rows)
                                {
                                    entryexist = true;
                                    // tly and recamt are reset for each receipt here, unlike the
                                    // per-mode loop above.
                                    List<Main.TallyData> tly = new List<Main.TallyData>();
                                    double recamt = Convert.ToDouble(dr1["Amount"]);
                                    DataSet dsbill = @global.GetDataset("Select * from FO_Bill_MST where DT='" + sdate.ToString("yyyy/MM/dd") + "' and Bill_No='" + SqlText(dr1["Bill_No"].ToString()) + "' and Status<>'C'", "tblBill");
                                    foreach (DataRow drb in dsbill.Tables[0].Rows)
                                    {
                                        DataSet dsl = @global.GetDataset("select sum(Amount-Amount*Disc/100) as amt,TRN_Type from FO_Bill_TRN where DT='" + sdate.ToString("yyyy/MM/dd") + "' and Status<>'C' and REG_No='" + SqlText(drb["Reg_No"].ToString()) + "' group by TRN_Type", "tbl");
                                        foreach (DataRow drl in dsl.Tables[0].Rows)
                                        {
                                            double recaltamt = 0;
                                            if (Convert.ToDouble(drb["Total"]) != 0)
                                                recaltamt = Convert.ToDouble(drl["Amt"]) * Convert.ToDouble(dr1["Amount"]) / Convert.ToDouble(drb["Total"]);
                                            ldgnm = findledgername(drl["TRN_Type"].ToString(), "I");
                                            bb = false;
                                            foreach (var lctly in tly)
                                            {
                                                if (lctly.LedgerName == ldgnm)
                                                {
                                                    lctly.Amount = lctly.Amount + recaltamt;
                                                    bb = true;
                                                }
                                            }
                                            if (bb == false)
                                            {
                                                tly.Add(new Main.TallyData { LedgerName = ldgnm, Amount = Convert.ToDouble(recaltamt.ToString("0.00")) });
                                            }
                                        }
                                        DataSet dsl2 = @global.GetDataset("select sum(TaxAmt) as Amt,TAXCode from FO_Bill_Tax where Bill_No='" + SqlText(dr1["Bill_No"].ToString()) + "' and DT='" + sdate.ToString("yyyy/MM/dd") + "' group by TAXCode", "tbl");
                                        foreach (DataRow drl in dsl2.Tables[0].Rows)
                                        {
                                            double recaltamt = 0;
                                            if (Convert.ToDouble(drb["Total"]) != 0)
                                                recaltamt = Convert.ToDouble(drl["Amt"]) * Convert.ToDouble(dr1["Amount"]) / Convert.ToDouble(drb["Total"]);
                                            ldgnm = findledgername(drl["TAXCode"].ToString(), "T");
                                            bb = false;
                                            foreach (var lctly in tly)
                                            {
                                                if (lctly.LedgerName == ldgnm)
                                                {
                                                    lctly.Amount = lctly.Amount + recaltamt;
                                                    bb = true;
                                                }
                                            }
                                            if (bb == false)
                                            {
                                                tly.Add(new Main.TallyData { LedgerName = ldgnm, Amount = Convert.ToDouble(recaltamt.ToString("0.00")) });
                                            }
                                        }
                                        double tallytotamt = 0;
                                        foreach (var lctly in tly)
                                        {
                                            tallytotamt = tallytotamt + lctly.Amount;
                                        }
                                        if (Convert.ToDouble(recamt) != tallytotamt)
                                        {
                                            bb = false;
                                            ldgnm = findledgername("Roundoff", "M");
                                            foreach (var lctly in tly)
                                            {
                                                if (lctly.LedgerName == ldgnm)
                                                {
                                                    lctly.Amount = lctly.Amount + Convert.ToDouble(recamt) - tallytotamt;
                                                    bb = true;
                                                }
                                            }
                                            if (bb == false)
                                            {
                                                tly.Add(new Main.TallyData { LedgerName = ldgnm, Amount = Convert.ToDouble(recamt) - tallytotamt });
                                            }
                                        }
                                        // This call sits inside the bill loop, so a receipt gets a
                                        // voucher only when its uncancelled bill for that day is
                                        // found.
                                        if (entryexist == true)
                                            obj.GenerateTallyVoucher(writer, path, dr1["Bill_No"].ToString(), "SALES", sdate, findCompanyname(drsn["COMPID"].ToString()), -recamt, tly, drsn["SETT_DESC"].ToString() + " Sales Dated " + sdate.ToString("dd/MM/yyyy"));
                                    }
                                }
                            }
                            // Each branch advances the day itself, so the outer loop moves on
                            // whichever posting style is used.
                            sdate = sdate.AddDays(1);
                        }
                        else
                        {
                            // Only bills with STATUS 'P' whose DT is the day being processed are
                            // posted. Only the date part is used.
                            DataSet dsbillst = @global.GetDataset("select * from FO_BILL_MST where DT='" + sdate.ToString("yyyy/MM/dd") + "' and STATUS='P'", "tbl");
                            foreach (DataRow dr in dsbillst.Tables[0].Rows)
                            {
                                // Every settlement mode is tried for each bill, type 'B' included;
                                // the branch below picks the party ledger.
                                DataSet dssett = @global.GetDataset("Select * from POS_Settlement_Mst", "Sett");
                                foreach (DataRow drsn in dssett.Tables[0].Rows)
                                {
                                    // Totals are reset for each pair of bill and settlement mode.
                                    bool entryexist = false;
                                    List<Main.TallyData> tly = new List<Main.TallyData>();
                                    double recamt = 0;
                                    bool bb = false;
                                    string ldgnm = "";
                                    // Receipts are matched only by bill number and mode, with no
                                    // date filter, so receipts of any date for this bill are
                                    // included.
                                    DataSet ds1 = @global.GetDataset("Select * from FO_REC_TRN where  Bill_No='" + SqlText(dr["Bill_No"].ToString()) + "'  and PAY_MODE='" + SqlText(drsn["ID"].ToString()) + "'", "tblsett");
                                    foreach (DataRow dr1 in ds1.Tables[0].Rows)
                                    {
                                        entryexist = true;
                                        recamt = recamt + Convert.ToDouble(dr1["Amount"]);
                                        // The bill, its items and its taxes are looked up by
                                        // number alone, without the date condition used in the
                                        // daily branch.
                                        DataSet dsbill = @global.GetDataset("Select * from FO_Bill_Mst where  Bill_No='" + SqlText(dr1["Bill_No"].ToString()) + "' and STATUS<>'C'", "tblBill");
                                        foreach (DataRow drb in dsbill.Tables[0].Rows)
                                        {
                                            DataSet dsl = @global.GetDataset("select sum(Amount-Amount*Disc/100) as amt,TRN_Type from FO_Bill_TRN where  REG_No='" + SqlText(drb["REG_No"].ToString()) + "' and Status<>'C' group by TRN_Type", "tbl");
                                            foreach (DataRow drl in dsl.Tables[0].Rows)
                                            {
                                                double recaltamt = 0;
                                                if (Convert.ToDouble(drb["Total"]) != 0)
                                                    recaltamt = Convert.ToDouble(drl["Amt"]) * Convert.ToDouble(dr1["Amount"]) / Convert.ToDouble(drb["Total"]);
                                                ldgnm = findledgername(drl["TRN_Type"].ToString(), "I");
                                                bb = false;
                                                foreach (var lctly in tly)
                                                {
                                                    if (lctly.LedgerName == ldgnm)
                                                    {
                                                        lctly.Amount = lctly.Amount + recaltamt;
                                                        bb = true;
                                                    }
                                                }
                                                if (bb == false)
                                                {
                                                    tly.Add(new Main.TallyData { LedgerName = ldgnm, Amount = Convert.ToDouble(recaltamt.ToString("0.00")) });
                                                }
                                            }
                                            // Tax rows are grouped by TAXCODE for the bill across
                                            // all dates.
                                            DataSet dsl2 = @global.GetDataset("select sum(TaxAmt) as Amt,TAXCODE from FO_Bill_TAX where Bill_No='" + SqlText(dr1["Bill_No"].ToString()) + "'  group by TAXCODE", "tbl");
                                            foreach (DataRow drl in dsl2.Tables[0].Rows)
                                            {
                                                double recaltamt = 0;
                                                if (Convert.ToDouble(drb["Total"]) != 0)
                                                    recaltamt = Convert.ToDouble(drl["Amt"]) * Convert.ToDouble(dr1["Amount"]) / Convert.ToDouble(drb["Total"]);
                                                ldgnm = findledgername(drl["TAXCODE"].ToString(), "T");
                                                bb = false;
                                                foreach (var lctly in tly)
                                                {
                                                    if (lctly.LedgerName == ldgnm)
                                                    {
                                                        lctly.Amount = lctly.Amount + recaltamt;
                                                        bb = true;
                                                    }
                                                }
                                                if (bb == false)
                                                {
                                                    tly.Add(new Main.TallyData { LedgerName = ldgnm, Amount = Convert.ToDouble(recaltamt.ToString("0.00")) });
                                                }
                                            }
                                            double tallytotamt = 0;
                                            foreach (var lctly in tly)
                                            {
                                                tallytotamt = tallytotamt + lctly.Amount;
                                            }
                                            if (Convert.ToDouble(recamt) != tallytotamt)
                                            {
                                                bb = false;
                                                ldgnm = findledgername("Roundoff", "M");
                                                foreach (var lctly in tly)
                                                {
                                                    if (lctly.LedgerName == ldgnm)
                                                    {
                                                        lctly.Amount = lctly.Amount + Convert.ToDouble(recamt) - tallytotamt;
                                                        bb = true;
                                                    }
                                                }
                                                if (bb == false)
                                                {
                                                    tly.Add(new Main.TallyData { LedgerName = ldgnm, Amount = Convert.ToDouble(recamt) - tallytotamt });
                                                }
                                            }
                                        }
                                    }
                                    // Type 'B' uses the company from COMPID as the party, and
                                    // other modes use their 'P' ledger mapping. Both number the
                                    // voucher as yyyyMMdd plus settlement ID plus bill number and
                                    // name the bill in the narration.
                                    if (drsn["SETT_TYP"].ToString() == "B")
                                    {
                                        if (entryexist == true)
                                            obj.GenerateTallyVoucher(writer, path, sdate.ToString("yyyyMMdd") + drsn["ID"].ToString() + dr["Bill_No"].ToString(), "SALES", sdate, findCompanyname(drsn["COMPID"].ToString()), -recamt, tly, drsn["SETT_DESC"].ToString() + " Bill No: " + dr["Bill_No"].ToString() + " Dated " + sdate.ToString("dd/MM/yyyy"));
                                    }
                                    else
                                    {
                                        if (entryexist == true)
                                            obj.GenerateTallyVoucher(writer, path, sdate.ToString("yyyyMMdd") + drsn["ID"].ToString() + dr["Bill_No"].ToString(), "SALES", sdate, findledgername(drsn["ID"].ToString(), "P"), -recamt, tly, drsn["SETT_DESC"].ToString() + " Bill No: " + dr["Bill_No"].ToString() + " Dated " + sdate.ToString("dd/MM/yyyy"));
                                    }
                                }
                            }
                            sdate = sdate.AddDays(1);
                        }
                    }
                    // Closes what the header opened; reached only when every day was written
                    // without an exception.
                    obj.GenerateTallyVoucherFooter(writer);
                }
                MessageBox.Show("Voucher File Exported, Path is " + path);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Releases the designer container when there is one, then the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: places the labels, date pickers and the OK and Close buttons, loads the
        /// button images and the icon from the form's resources, and wires the Load, Paint and
        /// Click handlers. The button sizes set here are the ones ColorButton reads.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmTallyDataPosting));
            label1 = new Label();
            label2 = new Label();
            dateTimePicker1 = new DateTimePicker();
            dateTimePicker2 = new DateTimePicker();
            btnclose = new Button();
            btnok = new Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(82, 92);
            label1.Name = "label1";
            label1.Size = new Size(69, 17);
            label1.TabIndex = 0;
            label1.Text = "From Date";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(82, 137);
            label2.Name = "label2";
            label2.Size = new Size(53, 17);
            label2.TabIndex = 1;
            label2.Text = "To Date";
            // 
            // dateTimePicker1
            // 
            dateTimePicker1.Format = DateTimePickerFormat.Short;
            dateTimePicker1.Location = new Point(167, 92);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.Size = new Size(131, 25);
            dateTimePicker1.TabIndex = 2;
            // 
            // dateTimePicker2
            // 
            dateTimePicker2.Format = DateTimePickerFormat.Short;
            dateTimePicker2.Location = new Point(167, 131);
            dateTimePicker2.Name = "dateTimePicker2";
            dateTimePicker2.Size = new Size(131, 25);
            dateTimePicker2.TabIndex = 3;
            // 
            // btnclose
            // 
            btnclose.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnclose.Image = (Image)resources.GetObject("btnclose.Image");
            btnclose.ImageAlign = ContentAlignment.TopCenter;
            btnclose.Location = new Point(216, 295);
            btnclose.Name = "btnclose";
            btnclose.Size = new Size(114, 46);
            btnclose.TabIndex = 9;
            btnclose.Text = "&Close";
            btnclose.TextAlign = ContentAlignment.BottomCenter;
            btnclose.UseVisualStyleBackColor = true;
            btnclose.Click += new EventHandler(this.btnclose_Click);
            // 
            // btnok
            // 
            btnok.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnok.Image = (Image)resources.GetObject("btnok.Image");
            btnok.ImageAlign = ContentAlignment.TopCenter;
            btnok.Location = new Point(99, 295);
            btnok.Name = "btnok";
            btnok.Size = new Size(114, 46);
            btnok.TabIndex = 8;
            btnok.Text = "&OK";
            btnok.TextAlign = ContentAlignment.BottomCenter;
            btnok.UseVisualStyleBackColor = true;
            btnok.Click += new EventHandler(this.btnok_Click);
            // 
            // frmTallyDataPosting
            // 
            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(428, 349);
            Controls.Add(this.btnclose);
            Controls.Add(this.btnok);
            Controls.Add(this.dateTimePicker2);
            Controls.Add(this.dateTimePicker1);
            Controls.Add(this.label2);
            Controls.Add(this.label1);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4);
            Name = "frmTallyDataPosting";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Tally Data Posting";
            Load += new EventHandler(this.frmTallyDataPosting_Load);
            Paint += new PaintEventHandler(frmTallyDataPosting_Paint);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
