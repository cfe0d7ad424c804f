/*
 * Holds process-wide state and helpers for a Windows Forms program: a shared SQL connection with
 * two helpers that run statements on it, static session fields and theme colours, writers that
 * append an accounting import envelope and voucher records as plain XML text to a file, a
 * reference-number incrementer, and layout helpers for forms and lists. Posting_Tally_XML1 writes
 * the envelope's opening tags and leaves them open, so voucher records appended afterwards to the
 * same path with Posting_Tally_XML2_Cost nest inside it. GetDataset and ExecuteNon both go through
 * the static conn. ResizeAll scales a form laid out at 1024x768 to the width and height read from
 * objmain.Cwidth and objmain.CHeight.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Data;
using System.Drawing;
using System.IO;
using Main;


namespace Main
{
    public class globalclass
    {

        /// <summary>
        /// Shared by GetDataset and ExecuteNon. It is created here with no connection string, so
        /// one must be assigned before either helper can reach a database, and ExecuteNon also
        /// needs the connection opened.
        /// </summary>
        public static SqlConnection conn = new SqlConnection();
        #region Global Variables

        public static bool IsPasswordok; public static string compcode; public static string Server; public static string sqluid; public static string sqlpwd;
        public static string CompName; public static string add1; public static string add2; public static string add3; public static string UID; public static int UserTyp;
        public static string BillHeader = "";
        #endregion

        #region Global Colors
        /// <summary>
        /// Theme colours kept as mutable statics, so a change made by one form is seen by every
        /// form that reads them afterwards.
        /// </summary>
        public static Color buttonbakcolor1 = Color.FromArgb(0, 0, 0);
        public static Color buttonbakcolor2 = Color.FromArgb(18, 17, 17);
        public static Color buttonforecolor = Color.White;
        public static Color formbackcolor1 = Color.White;
        public static Color formbackcolor2 = Color.Gray;
        public static Color forcolor = Color.Silver;
        public static Color mandatorycolor = Color.Brown;
        public static Color captioncolor = Color.Black;

        #endregion

        #region Conversion Helper for Tally Voucher Entry
        /// <summary>
        /// Flat all-string record for one voucher line. In this file only Posting_Tally_XML2_Cost
        /// fills it, and of its fields only VDate, LedgerName, Amount and Narrat reach the written
        /// XML; dates and amounts are stored already formatted as text.
        /// </summary>
        public class TallyData
        {
            public string RNo { get; set; }
            public string VDate { get; set; }
            public string VType { get; set; }
            public string VNo { get; set; }
            public string LedgerName { get; set; }
            public string Amount { get; set; }
            public string Spc1 { get; set; }
            public string zro { get; set; }
            public string Spc2 { get; set; }
            public string Narrat { get; set; }
            public string ActualQty { get; set; }
            public string BilledQty { get; set; }
            public string Rate { get; set; }
            public string UOM { get; set; }
            public string Inventory { get; set; }
            public string LedgerTaxName { get; set; }
        }


        #endregion

        #region Voucher Type Alias


        /// <summary>
        /// Maps a short voucher code to the voucher type name written into VCHTYPE and
        /// VOUCHERTYPENAME.
        /// </summary>
        public static string RetVoucherType(string VouType)
        {
            // Unmatched codes come back upper-cased, so "dn" gives "DN", and an empty code gives
            // an empty string; a null code throws NullReferenceException at the first ToUpper.
            string RetVou = "";
            // REC is tested by upper-casing and the rest by lower-casing, so every match ignores
            // case: "Sal", "SAL" and "sal" all give "Sales".
            if (VouType.ToUpper() == "REC")
                RetVou = "Receipt";
            else if (VouType.ToLower() == "pay")
                RetVou = "Payment";
            else if (VouType.ToLower() == "jou")
                RetVou = "Journal";
            else if (VouType.ToLower() == "sal")
                RetVou = "Sales";
            else if (VouType.ToLower() == "pur")
                RetVou = "Purchase";
            else if (VouType.ToLower() == "con")
                RetVou = "Contra";
            else if (VouType.ToLower() == "mem")
                RetVou = "Memos";
            else
                RetVou = VouType.ToUpper();
            return RetVou;
        }
        #endregion

        #region Tally Structure
        /// <summary>
        /// Ledger name, amount and cost centre for one ledger split; Posting_Tally_XML2_Cost takes
        /// a list of these as finelements.
        /// </summary>
        public class Fin_Elements
        {
            public string ledgername { get; set; }
            public double amount { get; set; }
            public string costcentre { get; set; }
        }
        /// <summary>
        /// Appends one VOUCHER element to the file at strFilePath, holding a single ledger entry
        /// for the party ledger with the whole amount. The header from Posting_Tally_XML1 must
        /// already be at that path for the voucher to sit inside TALLYMESSAGE.
        /// </summary>
        public static void Posting_Tally_XML2_Cost(string strVoucherID, string strCompany, string strFilePath,
                                    string Trans_Type, DateTime Trans_Date, string Party_LedName,
                                    double Trans_Amount, List<Fin_Elements> finelements, string Trans_Narration)
        {

            double Tally_Trans_Amount;

            int ij;

            string strTransFilName, Tally_Trans_Type;

            TallyData TD = new TallyData();

            Tally_Trans_Type = Trans_Type;

            Tally_Trans_Amount = Trans_Amount;



            // The date is written as an eight-digit year, month, day string with no separators,
            // used for both DATE and EFFECTIVEDATE.
            TD.VDate = Trans_Date.ToString("yyyyMMdd");
            TD.VType = Tally_Trans_Type;
            TD.VNo = "1";
            TD.LedgerName = Party_LedName;
            // Two decimals are kept, so 1234.5 becomes "1234.50". The text is formatted and parsed
            // back below with the current culture, so the sign test sees the same value.
            TD.Amount = Tally_Trans_Amount.ToString("0.00");
            TD.Spc1 = "";
            TD.zro = "0";
            TD.Spc2 = "";
            TD.Narrat = Trans_Narration;
            // Append mode creates the file when it is missing and otherwise adds to its end. The
            // StreamWriter owns the stream and closes it when the using block ends. An open or
            // write failure throws to the caller, since this method has no catch.
            var fileStream = new FileStream(strFilePath, FileMode.Append);

            using (StreamWriter writer = new StreamWriter(fileStream))
            {
                // The voucher ID fills REMOTEID, VOUCHERNUMBER, GUID and ALTERID alike, and the
                // type name comes from RetVoucherType.
                writer.WriteLine("<VOUCHER REMOTEID='" + strVoucherID + "' VCHTYPE='" + RetVoucherType(Trans_Type) + "' ACTION='Create'>");
                writer.WriteLine("<ISOPTIONAL>");
                writer.WriteLine("No");
                writer.WriteLine("</ISOPTIONAL>");
                writer.WriteLine("<USEFORGAINLOSS>");
                writer.WriteLine("No");
                writer.WriteLine("</USEFORGAINLOSS>");
                writer.WriteLine("<USEFORCOMPOUND>");
                writer.WriteLine("No");
                writer.WriteLine("</USEFORCOMPOUND>");
                writer.WriteLine("<VOUCHERTYPENAME>");
                writer.WriteLine(RetVoucherType(Trans_Type));
                writer.WriteLine("</VOUCHERTYPENAME>");
                writer.WriteLine("<DATE>");
                writer.WriteLine(TD.VDate);
                writer.WriteLine("</DATE>");
                writer.WriteLine("<EFFECTIVEDATE>");
                writer.WriteLine(TD.VDate);
                writer.WriteLine("</EFFECTIVEDATE>");
                writer.WriteLine("<ISCANCELLED>");
                writer.WriteLine("No");
                writer.WriteLine("</ISCANCELLED>");
                writer.WriteLine("<USETRACKINGNUMBER>");
                writer.WriteLine("No");
                writer.WriteLine("</USETRACKINGNUMBER>");
                writer.WriteLine("<ISPOSTDATED>");
                writer.WriteLine("No");
                writer.WriteLine("</ISPOSTDATED>");
                writer.WriteLine("<ISINVOICE>");
                writer.WriteLine("No");
                writer.WriteLine("</ISINVOICE>");
                writer.WriteLine("<DIFFACTUALQTY>");
                writer.WriteLine("No");
                writer.WriteLine("</DIFFACTUALQTY>");


                writer.WriteLine("<VOUCHERNUMBER>");
                writer.WriteLine(strVoucherID);
                writer.WriteLine("</VOUCHERNUMBER>");


                writer.WriteLine("<PARTYLEDGERNAME>");
                // Only ampersands are replaced here. A null ledger name or narration throws
                // NullReferenceException partway through, leaving an unfinished voucher in the
                // file.
                writer.WriteLine(TD.LedgerName.Replace("&", "&amp;"));
                writer.WriteLine("</PARTYLEDGERNAME>");

                writer.WriteLine("<NARRATION>");
                writer.WriteLine(TD.Narrat.Replace("&", "&amp;"));
                writer.WriteLine("</NARRATION>");


                writer.WriteLine("<GUID>");
                writer.WriteLine(strVoucherID);
                writer.WriteLine("</GUID>");


                writer.WriteLine("<ALTERID>");
                writer.WriteLine(strVoucherID);
                writer.WriteLine("</ALTERID>");

                writer.WriteLine("<ALLLEDGERENTRIES.LIST>");
                writer.WriteLine("<REMOVEZEROENTRIES>");
                writer.WriteLine("No");
                writer.WriteLine("</REMOVEZEROENTRIES>");
                writer.WriteLine("<ISDEEMEDPOSITIVE>");
                // Negative amounts are marked deemed positive: -250 is written as "-250.00" with
                // Yes, 250 as "250.00" with No, and zero gives No.
                if (Convert.ToDouble(TD.Amount) < 0)
                    writer.WriteLine("Yes");
                else
                    writer.WriteLine("No");
                writer.WriteLine("</ISDEEMEDPOSITIVE>");
                writer.WriteLine("<LEDGERFROMITEM>");
                writer.WriteLine("No");
                writer.WriteLine("</LEDGERFROMITEM>");

                writer.WriteLine("<LEDGERNAME>");
                writer.WriteLine(TD.LedgerName.Replace("&", "&amp;"));
                writer.WriteLine("</LEDGERNAME>");

                writer.WriteLine("<AMOUNT>");
                writer.WriteLine(TD.Amount);
                writer.WriteLine("</AMOUNT>");
                writer.WriteLine("</ALLLEDGERENTRIES.LIST>");
                writer.WriteLine("</VOUCHER>");

            }
        }
        /// <summary>
        /// Appends the opening of an import envelope, with the request header and the company name,
        /// to the file at strFilePath. Call it once per file before any voucher is appended.
        /// </summary>
        public static void Posting_Tally_XML1(string strVoucherID, string strCompany, string strFilePath,
                string Trans_Type, DateTime Trans_Date, string Party_LedName,
                double Trans_Amount)
        {
            // The stream is opened outside the try, so a failure to open the file reaches the
            // caller, while a failure while writing is only printed to the console.
            var fileStream = new FileStream(strFilePath, FileMode.Append);
            string StrPath = strFilePath;
            try
            {
                using (StreamWriter writer = new StreamWriter(fileStream))
                {
                    writer.WriteLine("<ENVELOPE>");
                    writer.WriteLine("<HEADER>");
                    writer.WriteLine("<TALLYREQUEST>");
                    writer.WriteLine("Import Data");
                    writer.WriteLine("</TALLYREQUEST>");
                    writer.WriteLine("</HEADER>");
                    writer.WriteLine("<BODY>");
                    writer.WriteLine("<IMPORTDATA>");
                    writer.WriteLine("<REQUESTDESC>");
                    writer.WriteLine("<REPORTNAME>");
                    writer.WriteLine("Vouchers");
                    writer.WriteLine("</REPORTNAME>");
                    writer.WriteLine("<STATICVARIABLES>");
                    // The tag name is written exactly as it stands. The company name is escaped
                    // for XML, like the ledger name and narration.
                    writer.WriteLine("<SVCURRENTCOMAPANY>");
                    writer.WriteLine(System.Security.SecurityElement.Escape(strCompany));
                    writer.WriteLine("</SVCURRENTCOMAPANY>");
                    writer.WriteLine("</STATICVARIABLES>");
                    writer.WriteLine("</REQUESTDESC>");
                    writer.WriteLine("<REQUESTDATA>");

                    // The writer closes here with ENVELOPE, BODY, IMPORTDATA, REQUESTDATA and
                    // TALLYMESSAGE still open, so vouchers appended next to the same path nest
                    // under TALLYMESSAGE.
                    writer.WriteLine("<TALLYMESSAGE xmlns:UDF='TallyUDF'>");
                }

            }
            catch (Exception ex) { Console.Write(ex.Message); }

        }
        #endregion


        #region utils
        /// <summary>
        /// Fills a new DataSet with the query's rows in a table named tbl. Fill opens conn itself
        /// when it is closed and returns it to closed afterwards, so no Open call is needed here,
        /// unlike ExecuteNon. Any failure, such as a bad query or no connection string, gives null
        /// rather than an exception, so callers must test the result for null.
        /// </summary>
        public static DataSet GetDataset(string strsql, string tbl)
        {
            try
            {
                SqlDataAdapter adp = new SqlDataAdapter(strsql, globalclass.conn);
                DataSet ds = new DataSet();
                adp.Fill(ds, tbl);
                return ds;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Runs a statement on the shared connection. ExecuteNonQuery needs conn to be open
        /// already. A failed statement shows its error in a message box; the caller goes on.
        /// </summary>
        public static void ExecuteNon(string strsql)
        {
            try
            {

                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = strsql;
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Runs a tab page's loader when its tab is selected, and when the form is shown with that tab
        /// selected unless its Load selected it already. Mono raises TabPage.Enter on every focus move
        /// inside the page, so a loader wired to Enter reloaded or cleared the page while the user typed.
        /// </summary>
        public static void LoadOnSelect(Form frm, TabControl tabs, TabPage page, EventHandler load)
        {
            // Shared by both handlers: once Selected has loaded the page, Shown skips it, so the
            // loader does not run twice at startup. Each call adds new handlers, so calling this
            // twice for one page runs the loader twice per event.
            bool loaded = false;
            tabs.Selected += (s, e) => { if (e.TabPage == page) { loaded = true; load(page, e); } };
            frm.Shown += (s, e) => { if (tabs.SelectedTab == page && !loaded) load(page, e); };
        }

        /// <summary>
        /// Blanks lists and drops their picks. Under Mono a list blanked by its text keeps its pick, so picking
        /// that item again leaves it blank; a bound list that leaves a later row moves to its first row on the
        /// first -1, and so takes a second.
        /// </summary>
        public static void ClearPick(params ComboBox[] lists)
        {
            foreach (ComboBox cbo in lists)
            {
                // Text is cleared before the index so each list ends with no text and no pick; a
                // null entry in lists throws NullReferenceException.
                cbo.Text = "";
                cbo.SelectedIndex = -1;
                cbo.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Returns the next reference after refno by keeping the text before the first digit and
        /// adding one to the number that follows it, padded back to its old width.
        /// </summary>
        public static string GenNextNumber(string refno)
        {
            string rettext = "";
            string srctext = refno;
            string tmptext = "";

            tmptext = srctext;
            int ktr, intno;
            int firstnum = 0;
            // Finds the first character that parses as a digit. When none does, firstnum stays 0
            // and the whole string is parsed below, which throws FormatException, as does an empty
            // string.
            for (ktr = 0; ktr <= tmptext.Length - 1; ktr++)
            {
                if (int.TryParse(tmptext.Substring(ktr, 1), out intno) == true)
                {
                    firstnum = ktr;
                    break;
                }
            }
            // A firstnum of 0 means the string starts with a digit, so there is no prefix: "0042"
            // gives "0043".
            if (firstnum > 0)
            {
                rettext = tmptext.Substring(0, firstnum);
            }
            string tmpstufix = "";

            // One zero per character from the first digit to the end records the width to pad back
            // to.
            for (ktr = firstnum; ktr < tmptext.Length; ktr++)
            {
                tmpstufix = tmpstufix + "0";
            }

            // Everything from the first digit on must be an integer: "A1B2" throws FormatException
            // and a tail above int.MaxValue throws OverflowException, while a tail of exactly
            // int.MaxValue wraps to int.MinValue in the default unchecked context.
            string num = (Convert.ToInt32(tmptext.Substring(firstnum)) + 1).ToString();
            // Example: "INV0099" has prefix "INV" and width 4, and 99 + 1 = 100 pads to "0100",
            // giving "INV0100"; "INV999" gives "INV1000", since a longer number is never cut back.
            if (tmpstufix.Length > num.Length)
            {
                num = num.PadLeft(tmpstufix.Length, '0');
            }


            rettext = rettext + num;

            return rettext;
        }
        /// <summary>
        /// Scales the form and its controls from the design size to objmain's width and height,
        /// changing width and left by the width factor and height and top by the height factor. It
        /// walks only a fixed depth of nesting, described at each branch below.
        /// </summary>
        public static void ResizeAll(Form frm)
        {
            // Design resolution: each size is multiplied by objmain.Cwidth / 1024 or
            // objmain.CHeight / 768. For example, a width of 800 with Cwidth 1280 becomes 800 ×
            // 1280 / 1024 = 1000.
            int sw = 1024;
            int sh = 768;
            frm.Width = Convert.ToInt32(Convert.ToDouble(frm.Width) * Convert.ToDouble(objmain.Cwidth) / sw);

            // Convert.ToInt32 rounds half to even, so 2.5 becomes 2 and 3.5 becomes 4. Rounding
            // happens at every control, and calling ResizeAll again on the same form scales it a
            // second time from its already scaled sizes.
            double nsize = Convert.ToInt32(Convert.ToDouble(Convert.ToDouble(frm.Height) * Convert.ToDouble(objmain.CHeight) / sh));

            frm.Height = Convert.ToInt32(nsize);

            foreach (Control ctrl in frm.Controls)
            {
                // A panel gets its direct children scaled, plus the columns of any grid among
                // them; controls nested deeper inside those children keep their size and place.
                if (ctrl is Panel)
                {
                    nsize = Convert.ToInt32(Convert.ToDouble(ctrl.Width) * Convert.ToDouble(objmain.Cwidth) / sw);
                    ctrl.Width = Convert.ToInt32(nsize);

                    nsize = Convert.ToInt32(Convert.ToDouble(ctrl.Left) * Convert.ToDouble(objmain.Cwidth) / sw);
                    ctrl.Left = Convert.ToInt32(nsize);

                    nsize = Convert.ToInt32(Convert.ToDouble(ctrl.Height) * Convert.ToDouble(objmain.CHeight) / sh);
                    ctrl.Height = Convert.ToInt32(nsize);

                    nsize = Convert.ToInt32(Convert.ToDouble(ctrl.Top) * Convert.ToDouble(objmain.CHeight) / sh);
                    ctrl.Top = Convert.ToInt32(nsize);

                    foreach (Control ctrle in ctrl.Controls)
                    {
                        nsize = Convert.ToInt32(Convert.ToDouble(ctrle.Width) * Convert.ToDouble(objmain.Cwidth) / sw);
                        ctrle.Width = Convert.ToInt32(nsize);

                        nsize = Convert.ToInt32(Convert.ToDouble(ctrle.Left) * Convert.ToDouble(objmain.Cwidth) / sw);
                        ctrle.Left = Convert.ToInt32(nsize);

                        nsize = Convert.ToInt32(Convert.ToDouble(ctrle.Height) * Convert.ToDouble(objmain.CHeight) / sh);
                        ctrle.Height = Convert.ToInt32(nsize);

                        nsize = Convert.ToInt32(Convert.ToDouble(ctrle.Top) * Convert.ToDouble(objmain.CHeight) / sh);
                        ctrle.Top = Convert.ToInt32(nsize);


                        if (ctrle is DataGridView)
                        {
                            DataGridView dgv = (DataGridView)ctrle;
                            for (int i = 0; i <= dgv.Columns.Count - 1; i++)
                            {
                                nsize = Convert.ToInt32(Convert.ToDouble(dgv.Columns[i].Width) * Convert.ToDouble(objmain.Cwidth) / sw);
                                dgv.Columns[i].Width = Convert.ToInt32(nsize);
                            }
                        }

                    }
                }
                else
                {
                    // For a tab control, the tab pages and then the controls on each page are
                    // scaled, with grid columns on a page scaled too; nesting below that is not
                    // reached.
                    if (ctrl is TabControl)
                    {
                        nsize = Convert.ToInt32(Convert.ToDouble(ctrl.Width) * Convert.ToDouble(objmain.Cwidth) / sw);
                        ctrl.Width = Convert.ToInt32(nsize);

                        nsize = Convert.ToInt32(Convert.ToDouble(ctrl.Left) * Convert.ToDouble(objmain.Cwidth) / sw);
                        ctrl.Left = Convert.ToInt32(nsize);

                        nsize = Convert.ToInt32(Convert.ToDouble(ctrl.Height) * Convert.ToDouble(objmain.CHeight) / sh);
                        ctrl.Height = Convert.ToInt32(nsize);

                        nsize = Convert.ToInt32(Convert.ToDouble(ctrl.Top) * Convert.ToDouble(objmain.CHeight) / sh);
                        ctrl.Top = Convert.ToInt32(nsize);

                        foreach (Control ctrle in ctrl.Controls)
                        {
                            nsize = Convert.ToInt32(Convert.ToDouble(ctrle.Width) * Convert.ToDouble(objmain.Cwidth) / sw);
                            ctrle.Width = Convert.ToInt32(nsize);

                            nsize = Convert.ToInt32(Convert.ToDouble(ctrle.Left) * Convert.ToDouble(objmain.Cwidth) / sw);
                            ctrle.Left = Convert.ToInt32(nsize);

                            nsize = Convert.ToInt32(Convert.ToDouble(ctrle.Height) * Convert.ToDouble(objmain.CHeight) / sh);
                            ctrle.Height = Convert.ToInt32(nsize);

                            nsize = Convert.ToInt32(Convert.ToDouble(ctrle.Top) * Convert.ToDouble(objmain.CHeight) / sh);
                            ctrle.Top = Convert.ToInt32(nsize);

                            if (ctrle is TabPage)
                            {
                                foreach (Control ctrlee in ctrle.Controls)
                                {
                                    nsize = Convert.ToInt32(Convert.ToDouble(ctrlee.Width) * Convert.ToDouble(objmain.Cwidth) / sw);
                                    ctrlee.Width = Convert.ToInt32(nsize);

                                    nsize = Convert.ToInt32(Convert.ToDouble(ctrlee.Left) * Convert.ToDouble(objmain.Cwidth) / sw);
                                    ctrlee.Left = Convert.ToInt32(nsize);

                                    nsize = Convert.ToInt32(Convert.ToDouble(ctrlee.Height) * Convert.ToDouble(objmain.CHeight) / sh);
                                    ctrlee.Height = Convert.ToInt32(nsize);

                                    nsize = Convert.ToInt32(Convert.ToDouble(ctrlee.Top) * Convert.ToDouble(objmain.CHeight) / sh);
                                    ctrlee.Top = Convert.ToInt32(nsize);

                                    if (ctrlee is DataGridView)
                                    {
                                        DataGridView dgv = (DataGridView)ctrlee;
                                        for (int i = 0; i <= dgv.Columns.Count - 1; i++)
                                        {
                                            nsize = Convert.ToInt32(Convert.ToDouble(dgv.Columns[i].Width) * Convert.ToDouble(objmain.Cwidth) / sw);
                                            dgv.Columns[i].Width = Convert.ToInt32(nsize);
                                        }
                                    }


                                }
                            }
                        }
                    }
                    else
                    {
                        // Any other top-level control has only its own bounds scaled, and its
                        // children are left as they are.
                        nsize = Convert.ToInt32(Convert.ToDouble(ctrl.Width) * Convert.ToDouble(objmain.Cwidth) / sw);
                        ctrl.Width = Convert.ToInt32(nsize);

                        nsize = Convert.ToInt32(Convert.ToDouble(ctrl.Left) * Convert.ToDouble(objmain.Cwidth) / sw);
                        ctrl.Left = Convert.ToInt32(nsize);

                        nsize = Convert.ToInt32(Convert.ToDouble(ctrl.Height) * Convert.ToDouble(objmain.CHeight) / sh);
                        ctrl.Height = Convert.ToInt32(nsize);

                        nsize = Convert.ToInt32(Convert.ToDouble(ctrl.Top) * Convert.ToDouble(objmain.CHeight) / sh);
                        ctrl.Top = Convert.ToInt32(nsize);
                    }

                    // A grid placed straight on the form also gets its column widths scaled, by
                    // the width factor only.
                    if (ctrl is DataGridView)
                    {
                        DataGridView dgv = (DataGridView)ctrl;
                        for (int i = 0; i <= dgv.Columns.Count - 1; i++)
                        {
                            nsize = Convert.ToInt32(Convert.ToDouble(dgv.Columns[i].Width) * Convert.ToDouble(objmain.Cwidth) / sw);
                            dgv.Columns[i].Width = Convert.ToInt32(nsize);
                        }
                    }


                }





            }

        }
        #endregion

    }
}
