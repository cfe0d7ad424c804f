/*
 * Holds the application's shared static state and helpers: one SqlConnection and one objmain
 * settings object used by every query and form routine below, factories for empty DataTables with
 * fixed column layouts, reference-number string helpers, bill tax reposting, and splitting and
 * merging of food-and-beverage charges. ConnectionOpen must run before the command-based helpers
 * (ExecuteScalar, ExecuteNonQuery, the log inserts, BillRepost), because they use the shared
 * connection as it is, while adapter-based reads open a closed connection themselves. splitBill
 * and MergeBill move transactions between a bill and its 'F' counterpart, rewrite FO_Bill_Mst
 * totals and then call BillRepost, which rebuilds a bill's FO_Bill_Tax rows from the transactions
 * that still carry its number. The resize and recolor routines take screen size and colors from
 * objmain.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Main;
using System.IO.Ports;
using System.Data.SqlClient;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Net.Http;
using Newtonsoft.Json;

namespace FrontOffice
{
    /// <summary>
    /// Every member except dblRecTax_SecondStep and the nested cformclass is static, so callers
    /// reach it as global.Member and all forms share the same connection, settings object and
    /// scratch tables.
    /// </summary>
    class global
    {
        /// <summary>
        /// Holds a frmmdifo instance for callers; this class never assigns it, so it stays null
        /// until a caller does.
        /// </summary>
        public static frmmdifo MDIPOS;
        /// <summary>
        /// Single objmain instance created when the type initializes; the connection string,
        /// property ID, user ID, Get_IPADD value, tax calculation, screen size and colors used
        /// below all come from it.
        /// </summary>
        public static objmain objmain = new objmain();
        /// <summary>
        /// One SqlConnection shared by every helper in this class; ConnectionOpen sets its string
        /// and opens it, ConnectionClose closes it, and nothing here creates a second one.
        /// </summary>
        public static SqlConnection conn = new SqlConnection();
        public static globalclass glc = new globalclass();
        public static DateTime AppDate;
        public static string reportflag = "";
        /// <summary>
        /// Returns a new, empty DataTable named "transaction"; callers add rows using these names
        /// and types (dt is DateTime, amount and discount are Double, time is text). Each call
        /// builds a fresh table, so tables from different calls share no rows.
        /// </summary>
        public static System.Data.DataTable trnsactionprint()
        {
            System.Data.DataTable dt = new System.Data.DataTable("transaction");

            dt.Columns.Add("refno", typeof(String));
            dt.Columns.Add("dt", typeof(DateTime));
            dt.Columns.Add("roomno", typeof(String));
            dt.Columns.Add("guestname", typeof(String));
            dt.Columns.Add("amount", typeof(Double));
            dt.Columns.Add("discount", typeof(Double));
            dt.Columns.Add("time", typeof(String));
            dt.Columns.Add("userid", typeof(String));
            return dt;
        }

        /// <summary>
        /// Builds an empty "Item" table for line items. Numeric columns are Double except TAXID, SN
        /// and Grp, which are Int32, and ITEM_RATE and ACT_RATE are kept as separate Double
        /// columns. Assigning a value that cannot be converted to a column's type makes the DataRow
        /// throw.
        /// </summary>
        public static System.Data.DataTable Item()
        {

            System.Data.DataTable dt = new System.Data.DataTable("Item");
            dt.Columns.Add("ITEMID", typeof(String));
            dt.Columns.Add("ITEM_QTY", typeof(Double));
            dt.Columns.Add("ITEM_RATE", typeof(Double));
            dt.Columns.Add("DISC", typeof(Double));
            dt.Columns.Add("TAXID", typeof(Int32));
            dt.Columns.Add("Remark", typeof(String));
            dt.Columns.Add("ACT_RATE", typeof(Double));
            dt.Columns.Add("ORD_NO", typeof(String));
            dt.Columns.Add("SN", typeof(Int32));
            dt.Columns.Add("DISCID", typeof(String));
            dt.Columns.Add("BILL_NO", typeof(String));

            dt.Columns.Add("Grp", typeof(int));
            dt.Columns.Add("ITEM_TYP", typeof(string));
            dt.Columns.Add("Extra1", typeof(string));
            dt.Columns.Add("Extra2", typeof(string));
            dt.Columns.Add("Extra3", typeof(string));
            dt.Columns.Add("COMP_TYPE", typeof(string));
            dt.Columns.Add("STS", typeof(string));
            dt.Columns.Add("ITEM_CODE", typeof(string));
            dt.Columns.Add("ITEM_DESC", typeof(string));
            dt.Columns.Add("TAX_STRU", typeof(string));


            return dt;
        }


        /// <summary>
        /// Shared holder for a room table; this class never assigns it, so it is null until a
        /// caller stores one, such as a table built by dtadrrom.
        /// </summary>
        public static System.Data.DataTable dtaddrooms;
        /// <summary>
        /// Builds the empty "Adroom" schema: one row per Room_No with meal plan, adult and child
        /// counts as text, tariff as Double and the tax structure as text.
        /// </summary>
        public static System.Data.DataTable dtadrrom()
        {
            System.Data.DataTable dt = new System.Data.DataTable("Adroom");
            dt.Columns.Add("Room_No", typeof(string));
            dt.Columns.Add("mealplan", typeof(string));
            dt.Columns.Add("adult", typeof(string));
            dt.Columns.Add("child", typeof(string));
            dt.Columns.Add("tariff", typeof(double));
            dt.Columns.Add("taxstru", typeof(string));
            return dt;
        }
        /// <summary>
        /// Shared holder for a table in the dtadpax layout; like dtaddrooms it is only declared
        /// here and stays null until a caller assigns it.
        /// </summary>
        public static System.Data.DataTable dtadpaxes;
        /// <summary>
        /// Builds the empty "AdPax" schema of people keyed by Room_No. Every column is text,
        /// including age and sn, so sorting on them compares strings: "10" comes before "9".
        /// </summary>
        public static System.Data.DataTable dtadpax()
        {
            System.Data.DataTable dt = new System.Data.DataTable("AdPax");
            dt.Columns.Add("Room_No", typeof(string));
            dt.Columns.Add("Title", typeof(string));
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("address", typeof(string));
            dt.Columns.Add("nationality", typeof(string));
            dt.Columns.Add("age", typeof(string));
            dt.Columns.Add("sex", typeof(string));
            dt.Columns.Add("relation", typeof(string));
            dt.Columns.Add("sn", typeof(string));
            dt.Columns.Add("ID_TYPE", typeof(string));
            dt.Columns.Add("ID_NO", typeof(string));
            return dt;

        }
        /// <summary>
        /// Builds a table named "billprint" with one Amount and a second Double amountc per line.
        /// dtbillPrint2 and dtbillPrint3 use the same table name, so two of these tables cannot be
        /// added to one DataSet, which rejects a second table with an existing name.
        /// </summary>
        public static System.Data.DataTable dtbillPrint()
        {
            System.Data.DataTable dt = new System.Data.DataTable("billprint");
            dt.Columns.Add("DT", typeof(DateTime));
            dt.Columns.Add("Head", typeof(string));
            dt.Columns.Add("HSN", typeof(string));
            dt.Columns.Add("Amount", typeof(Double));
            dt.Columns.Add("Ref_No", typeof(string));
            dt.Columns.Add("amountc", typeof(Double));
            dt.Columns.Add("sn", typeof(int));
            return dt;
        }

        /// <summary>
        /// Ledger layout with separate debit and credit Double columns and a balance column; the
        /// balance is only a column here, so callers must compute and fill it.
        /// </summary>
        public static System.Data.DataTable dtbillPrint2()
        {
            System.Data.DataTable dt = new System.Data.DataTable("billprint");
            dt.Columns.Add("DT", typeof(DateTime));
            dt.Columns.Add("refno", typeof(string));
            dt.Columns.Add("Head", typeof(string));
            dt.Columns.Add("sac", typeof(string));
            dt.Columns.Add("debit", typeof(Double));
            dt.Columns.Add("credit", typeof(Double));
            dt.Columns.Add("sn", typeof(int));
            dt.Columns.Add("balance", typeof(Double));
            return dt;
        }

        /// <summary>
        /// Tax breakdown layout: Amount, then a pair of Double columns for each of CGST, SGST and
        /// IGST (cgst/cgsttax and so on), then total; nothing here relates the columns, callers
        /// fill each one.
        /// </summary>
        public static System.Data.DataTable dtbillPrint3()
        {
            System.Data.DataTable dt = new System.Data.DataTable("billprint");
            dt.Columns.Add("DT", typeof(DateTime));
            dt.Columns.Add("refno", typeof(string));
            dt.Columns.Add("Head", typeof(string));
            dt.Columns.Add("sac", typeof(string));
            dt.Columns.Add("Amount", typeof(Double));
            dt.Columns.Add("cgst", typeof(Double));
            dt.Columns.Add("cgsttax", typeof(Double));
            dt.Columns.Add("sgst", typeof(Double));
            dt.Columns.Add("sgsttax", typeof(Double));
            dt.Columns.Add("igst", typeof(Double));
            dt.Columns.Add("igsttax", typeof(Double));
            dt.Columns.Add("total", typeof(Double));
            return dt;
        }

        /// <summary>
        /// Tax summary rows where taxable, tax, taxname and prnord are all text, so amounts must be
        /// formatted before they are added and any sort on prnord compares strings ("10" before
        /// "2").
        /// </summary>
        public static System.Data.DataTable dttaxprn()
        {
            System.Data.DataTable dt = new System.Data.DataTable("tax");
            dt.Columns.Add("taxable", typeof(string));
            dt.Columns.Add("tax", typeof(string));
            dt.Columns.Add("taxname", typeof(string));
            dt.Columns.Add("prnord", typeof(string));
            return dt;
        }

        /// <summary>
        /// Header-and-totals layout for a bill in which every column, including dates, times,
        /// amounts and Days, is text, so callers format each value before storing it.
        /// </summary>
        public static System.Data.DataTable dtbillPrintGeneral()
        {
            System.Data.DataTable dt = new System.Data.DataTable("billprintg");
            dt.Columns.Add("Header", typeof(string));
            dt.Columns.Add("Footer", typeof(string));
            dt.Columns.Add("GuestName", typeof(string));
            dt.Columns.Add("GuestAddress", typeof(string));
            dt.Columns.Add("CompName", typeof(string));
            dt.Columns.Add("CompAddress", typeof(string));
            dt.Columns.Add("GSTIN", typeof(string));
            dt.Columns.Add("ArrivalDate", typeof(string));
            dt.Columns.Add("ArrivalTime", typeof(string));
            dt.Columns.Add("Depdate", typeof(string));
            dt.Columns.Add("DepTime", typeof(string));
            dt.Columns.Add("Adult", typeof(string));
            dt.Columns.Add("mealplan", typeof(string));
            dt.Columns.Add("regno", typeof(string));
            dt.Columns.Add("billno", typeof(string));

            dt.Columns.Add("nationality", typeof(string));
            dt.Columns.Add("billdate", typeof(string));
            dt.Columns.Add("roomno", typeof(string));
            dt.Columns.Add("BillAmount", typeof(string));
            dt.Columns.Add("Advance", typeof(string));
            dt.Columns.Add("Balance", typeof(string));
            dt.Columns.Add("Discount", typeof(string));
            dt.Columns.Add("subtotal", typeof(string));
            dt.Columns.Add("phone", typeof(string));
            dt.Columns.Add("email", typeof(string));
            dt.Columns.Add("uid", typeof(string));
            dt.Columns.Add("Days", typeof(string));
            dt.Columns.Add("roomcategory", typeof(string));
            return dt;
        }

        /// <summary>
        /// Runs strsql on the shared connection and returns the first column of the first row as
        /// text. A DBNull result becomes "" through ToString; no rows leave o null, and o.ToString
        /// then throws, which the catch turns into null, just like a closed connection or SQL
        /// error. Callers therefore see null for both "no row" and "failed".
        /// </summary>
        public static string ExecuteScalar(string strsql)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = strsql;
                cmd.Connection = conn;
                object o = cmd.ExecuteScalar();
                return o.ToString();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Fills a new DataTable named tbl. SqlDataAdapter.Fill opens the shared connection if it
        /// is closed and returns it to its earlier state afterwards, so this works before
        /// ConnectionOpen; any exception is swallowed and null is returned.
        /// </summary>
        public static DataTable GetDataTable(string strsql, String tbl)
        {
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(strsql, conn);
                DataTable dt = new DataTable(tbl);
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Same as GetDataTable but returns a DataSet whose first table is named tbl; a failure
        /// returns null, so callers that index Tables[0] throw NullReferenceException on it.
        /// </summary>
        public static DataSet GetDataset(string strsql, String tbl)
        {
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(strsql, conn);
                DataSet ds = new DataSet();
                da.Fill(ds, tbl);
                return ds;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Parameterized overload: prms are attached to the select command before Fill, so SqlPrm
        /// values reach SQL Server as parameters. A SqlParameter can belong to one command only, so
        /// passing the same parameter objects to a second call raises an exception, which is caught
        /// here and turns into null.
        /// </summary>
        public static DataSet GetDataset(string strsql, String tbl, params SqlParameter[] prms)
        {
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(strsql, conn);
                da.SelectCommand.Parameters.AddRange(prms);
                DataSet ds = new DataSet();
                da.Fill(ds, tbl);
                return ds;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Runs a statement that returns no rows. On any failure it shows the SQL text in a message
        /// box titled "Query" and returns normally, so the caller carries on as if the statement
        /// had run.
        /// </summary>
        public static void ExecuteNonQuery(string strsql)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = strsql;
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                MessageBox.Show(strsql, "Query");
            }
        }
        /// <summary>
        /// Parameterized form used by the bill routines; failures are reported the same way, and
        /// the message shows only the SQL text, not the parameter values.
        /// </summary>
        public static void ExecuteNonQuery(string strsql, params SqlParameter[] prms)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = strsql;
                cmd.Connection = conn;
                cmd.Parameters.AddRange(prms);
                cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                MessageBox.Show(strsql, "Query");
            }
        }
        /// <summary>
        /// Every parameter becomes a string: null turns into "", DBNull from a DataRow also turns
        /// into "" through ToString, and numbers or dates are sent in the current culture's text
        /// form for SQL Server to convert.
        /// </summary>
        private static SqlParameter SqlPrm(string name, object value)
        {
            return new SqlParameter(name, value == null ? "" : value.ToString());
        }

        /// <summary>
        /// Looks up a tax name by ID. If several rows match, the last row read wins; if none match
        /// the result is "". A failed query makes GetDataset return null, and the loop then throws
        /// NullReferenceException.
        /// </summary>
        public static string findtaxname(string taxid)
        {
            string taxname = "";
            DataSet aset = GetDataset("select TaxName from POS_TAXCODE where ID=@ID", "tbl", SqlPrm("@ID", taxid));
            foreach (DataRow dtr1 in aset.Tables[0].Rows)
            {
                taxname = dtr1["TaxName"].ToString();
            }
            return taxname;
        }
        /// <summary>
        /// Same lookup against POS_TAXSTRU returning TaxStruName, with the same last-row-wins,
        /// empty-string and null-DataSet behavior as findtaxname.
        /// </summary>
        public static string findtaxtemplatename(string taxid)
        {
            string taxname = "";
            DataSet aset = GetDataset("select TaxStruName from POS_TAXSTRU where ID=@ID", "tbl", SqlPrm("@ID", taxid));
            foreach (DataRow dtr1 in aset.Tables[0].Rows)
            {
                taxname = dtr1["TaxStruName"].ToString();
            }
            return taxname;
        }
        /// <summary>
        /// Closes the shared connection only when it is Open; a connection in any other state is
        /// left as it is.
        /// </summary>
        public static void ConnectionClose()
        {
            if (conn.State == ConnectionState.Open) conn.Close();
        }
        /// <summary>
        /// Opens the shared connection only when objmain supplies a non-null, non-empty connection
        /// string and the connection is Closed. ConnectionString may only be set while closed,
        /// which is why the assignment sits inside the state check; calling this while already open
        /// does nothing, and a null or empty string leaves the connection closed without an error.
        /// </summary>
        public static void ConnectionOpen()
        {

            if (objmain.Get_ConnectionString() != null)
            {
                if (objmain.Get_ConnectionString() != "")
                {
                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.ConnectionString = objmain.Get_ConnectionString();
                        conn.Open();
                    }
                }
            }

        }
        /// <summary>
        /// Increments the number at the end of a reference while keeping its width. For "AB0099":
        /// pos is 2, strkot keeps "AB", txtdisp gets Length - pos + 1 = 5 zeros, the digits "0099"
        /// parse to 99 and become "100", which is left-padded to 5 - 1 = 4 characters, giving
        /// "AB0100". When the count grows, as in "A99", the padding test fails and the result is
        /// "A100".
        /// </summary>
        public static string GenNextNumber(string refno)
        {
            string strkot = "";
            string bb = refno;
            string txtnew = "";
            txtnew = bb;
            int pos = 0;
            // Finds the first digit. If the first character is a digit, or no character is, pos
            // stays 0 and there is no text prefix.
            for (int ln = 0; ln <= txtnew.Length - 1; ln++)
            {
                if (int.TryParse(txtnew.Substring(ln, 1), out int n))
                {
                    pos = ln;
                    break;
                }
            }
            if (pos > 0)
            {
                strkot = txtnew.Substring(0, pos);
            }
            string txtdisp = "";
            // The loop runs from pos through Length inclusive, so txtdisp ends one character
            // longer than the digit run.
            for (int w = pos; w <= txtnew.Length; w++)
            {
                txtdisp = txtdisp + "0";
            }

            // Everything from pos to the end must parse as an Int32: input with no digits, letters
            // after the first digit (as in "A1B2") or a value above Int32.MaxValue makes
            // Convert.ToInt32 throw, and nothing here catches it.
            string Lasttra = (Convert.ToInt32(txtnew.Substring(pos)) + 1).ToString();
            // Subtracting one from txtdisp.Length restores the original digit count, so leading
            // zeros survive the increment.
            if (txtdisp.Length > Lasttra.Length)
            {
                Lasttra = Lasttra.PadLeft(txtdisp.Length - 1, '0');
            }
            strkot = strkot + Lasttra;
            return strkot;
        }
        /// <summary>
        /// Reverses the UTF-16 code units of text; a null argument passes straight through as null.
        /// </summary>
        public static string Reverse(string text)
        {
            if (text == null) return null;
            char[] array = text.ToCharArray();
            Array.Reverse(array);
            return new String(array);
        }
        /// <summary>
        /// Returns the run of digits at the end of refno. The string is reversed so the scan starts
        /// at the last character, and pos ends on the last consecutive digit. For "AB0100" the
        /// reversed text is "0010BA", pos becomes 3, the first four characters are taken and
        /// reversed back to "0100".
        /// </summary>
        public static string GetPrefix(string refno)
        {
            string strkot = "";
            string bb = Reverse(refno);
            string txtnew = "";
            txtnew = bb;
            int pos = 0;
            for (int ln = 0; ln <= txtnew.Length - 1; ln++)
            {

                // pos is updated for each digit and the scan stops at the first non-digit, so only
                // the unbroken trailing run counts.
                if (int.TryParse(txtnew.Substring(ln, 1), out int n))
                {
                    pos = ln;
                }
                else
                {

                    break;
                }
            }
            // pos > 0 means at least two trailing digits were seen: a single trailing digit
            // ("AB5") and no trailing digit both give "", and an all-digit input returns itself. A
            // null refno makes Reverse return null, and txtnew.Length then throws.
            if (pos > 0)
            {
                strkot = txtnew.Substring(0, pos + 1);
            }
            return Reverse(strkot);
        }
        /// <summary>
        /// Rebuilds the FO_Bill_Tax rows of one bill: it loads the active tax codes into a table of
        /// running totals, deletes the bill's existing tax rows, runs objmain.CalculateTax on each
        /// of the bill's transactions whose Status is not 'C', adds each returned tax into the slot
        /// with the same name, and inserts one row per tax dated DT. Because the delete comes
        /// first, rerunning it replaces the rows instead of adding to them. Its readers use the
        /// shared connection directly, so it must already be open, and their exceptions are not
        /// caught here.
        /// </summary>
        public static void BillRepost(string BillNo, DateTime DT)
        {
            double DISCAMT = 0;

            int aa = 0;
            // The first reader only counts the active tax codes, so the two-dimensional array can
            // be sized before the second reader fills it.
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "Select count(*) from POS_TAXCODE where status='A'";
            sqlCmd.Connection = conn;
            SqlDataReader MyReader = sqlCmd.ExecuteReader();
            if (MyReader.Read())
            {
                aa = Convert.ToInt32(MyReader[0].ToString());
            }
            // Each reader is disposed before the next command runs, because the shared connection
            // allows one open reader at a time unless the connection string enables MARS.
            MyReader.Dispose();
            sqlCmd.Dispose();
            string[,] aTX = new string[aa, 5];
            // Uses the same status='A' filter as the count and fills one aTX row per tax code in
            // read order, with ir as the row index.
            sqlCmd.CommandText = "Select Taxname,IS_Manual,ID from POS_TAXCODE where status='A'";
            sqlCmd.Connection = conn;
            int ir = 0;
            MyReader = sqlCmd.ExecuteReader();
            while (MyReader.Read())
            {
                aTX[ir, 0] = MyReader[0].ToString();
                aTX[ir, 3] = MyReader[1].ToString();
                aTX[ir, 4] = MyReader[2].ToString();
                ir++;
            }
            MyReader.Dispose();
            sqlCmd.Dispose();
            // The delete goes through the wrapper, so if it fails only a message box appears and
            // the inserts below still run.
            ExecuteNonQuery("Delete From FO_Bill_Tax where Bill_No=@BillNo", SqlPrm("@BillNo", BillNo));
            // Transactions are selected by Bill_No, so once splitBill has renumbered food rows to
            // the 'F' bill they no longer count toward this bill.
            DataSet dft = GetDataset("Select DT,Amount,TRN_REFNO,a.Disc,a.Tax_Stru from FO_BILL_TRN a where  a.Bill_No=@BillNo and a.Status<>'C' order by DT", "tl", SqlPrm("@BillNo", BillNo));
            foreach (DataRow dfr in dft.Tables[0].Rows)
            {
                double actamt = 0;
                double tamt = 0;
                double disamt = 0;
                double discamat = 0, taxamt = 0;
                ArrayList dsched = new ArrayList();
                string tax = "";
                bool sc1 = false;

                int isunit = 0;
                double svalue = 0;

                sc1 = false;

                // Disc is a percentage: Amount 2000 with Disc 10 gives disamt 200, and the same
                // 200 is passed to CalculateTax as text for the discount amount.
                double discamt = Convert.ToDouble(dfr["Disc"]);
                actamt = Convert.ToDouble(dfr["Amount"]);
                disamt = discamt * Convert.ToDouble(actamt) / 100;
                tax = objmain.CalculateTax(dfr["Tax_Stru"].ToString(), Convert.ToDouble(actamt).ToString(), (discamt * Convert.ToDouble(actamt) / 100).ToString(), null);
                // CalculateTax returns one string: entries are separated by the character with
                // code 2 and fields within an entry by the character with code 1. Field 0 is
                // matched to a tax name, field 1 is added to the tax amount and field 2 to the
                // taxable amount.
                string[] dd = tax.Split(Convert.ToChar(2));
                for (int i = 0; i <= dd.Length - 1; i++)
                {
                    string[] ee = dd[i].Split(Convert.ToChar(1));
                    for (int j = 0; j <= aa - 1; j++)
                    {
                        if (ee[0] != null)
                        {
                            // Matching uses exact, case-sensitive tax names; an entry whose name
                            // is not among the active codes is ignored, and if two active codes
                            // share a name both slots receive it.
                            if (ee[0].ToString() == aTX[j, 0])
                            {
                                // Totals are reformatted to two decimals after every addition, so
                                // rounding happens per transaction: adding 0.004 three times stays
                                // at "0.00", whereas rounding the exact sum 0.012 would give 0.01.
                                aTX[j, 1] = (Convert.ToDouble(aTX[j, 1]) + Convert.ToDouble(ee[1])).ToString("0.00");
                                aTX[j, 2] = (Convert.ToDouble(aTX[j, 2]) + Convert.ToDouble(ee[2])).ToString("0.00");
                            }
                        }
                    }
                }

                double ttl = 0;
                ttl = actamt + svalue - disamt;
                double ttlamt = 0;

            }
            // The totals in aTX run over all the bill's transactions; once every transaction is
            // added in, one row per tax is inserted. Any tax whose total is exactly 0 is skipped.
            for (int j = 0; j <= aa - 1; j++)
            {
                if (Convert.ToDouble(aTX[j, 1]) == 0) continue;
                // The date is written as yyyy/MM/dd text, TAXPER is the literal 0, and TAXONAMT
                // and TAXAMT take the running totals already formatted to two decimals.
                ExecuteNonQuery("insert into FO_Bill_Tax(Property_ID,Bill_No,DT,TAXCODE,TAXONAMT,TAXAMT,TAXPER) values(@PropertyID,@BillNo,'" + DT.ToString("yyyy/MM/dd") + "',@TaxCode," +
                        "'" + aTX[j, 2] + "','" + aTX[j, 1] + "',0)",
                        SqlPrm("@PropertyID", objmain.getPropertyID()), SqlPrm("@BillNo", BillNo), SqlPrm("@TaxCode", aTX[j, 4]));
            }
        }
        /// <summary>
        /// Splits a bill into a non-food part that keeps BillNo and a food-and-beverage part
        /// numbered 'F' + BillNo. For each master row of BillNo it recomputes that master's totals
        /// from the registration's non-food transactions, renumbers the registration's food
        /// transactions to the 'F' bill, reposts taxes for BillNo, inserts an 'F' master row with
        /// the food totals and reposts taxes for that too. MergeBill undoes these steps.
        /// </summary>
        public static void splitBill(string BillNo)
        {
            // Used only as the repost date; it is replaced by the master row's DT before any
            // repost, and when BillNo has no master row nothing else in the method runs.
            DateTime brepostdt = DateTime.Now;
            DataSet aTax = GetDataset("Select * from FO_Bill_MST where Bill_No=@BillNo", "tbl", SqlPrm("@BillNo", BillNo));
            foreach (DataRow dr1 in aTax.Tables[0].Rows)
            {
                brepostdt = Convert.ToDateTime(dr1["DT"]);
                double cgst = 0, sgst = 0, igst = 0, cess = 0; double amt = 0;
                // The tax and amount columns are summed over live (Status not 'C') non-food
                // transactions of the same registration, each amount less its Disc percentage
                // (as BillRepost reads it). SUM over no rows returns NULL, which
                // becomes "" through ToString, so each guard leaves that total at 0.
                DataSet ds1 = GetDataset("Select sum(CGST) as cgst,sum(SGST) as sgst,sum(IGST) as Igst,sum(Cess) as cess,sum(Amount-Amount*Disc/100) as amount from FO_Bill_Trn where Status<>'C' and reg_No=@RegNo and TRN_Type Not in(Select Code from FO_Transaction_Head_Mst  where Head='Food & Beverage')", "tbl", SqlPrm("@RegNo", dr1["Reg_No"]));
                // An aggregate without GROUP BY returns exactly one row even when nothing matches,
                // so this loop runs once and the master is updated, with zero totals if the
                // registration has no non-food transactions.
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    if (dr["cgst"].ToString() != "") cgst = Convert.ToDouble(dr["cgst"]);
                    if (dr["sgst"].ToString() != "") sgst = Convert.ToDouble(dr["sgst"]);
                    if (dr["igst"].ToString() != "") igst = Convert.ToDouble(dr["igst"]);
                    if (dr["cess"].ToString() != "") cess = Convert.ToDouble(dr["cess"]);
                    if (dr["amount"].ToString() != "") amt = Convert.ToDouble(dr["amount"]);
                    // Example: net amount 5000 with CGST 125 and SGST 125 gives amt 5250, stored
                    // as Total "5250.00" and as Amount through Math.Round. Math.Round rounds
                    // halves to even by default, so 5250.5 would become 5250 and 5251.5 would
                    // become 5252.
                    amt = amt + cgst + sgst + igst + cess;
                    // Flags the remaining bill IS_Split=1 and IS_Food=0; the tax and amount
                    // figures are placed into the SQL text through their current ToString form.
                    ExecuteNonQuery("Update FO_Bill_Mst set cgst='" + cgst + "',sgst='" + sgst + "',igst='" + igst + "',cess='" + cess + "',Amount='" + Math.Round(amt, 0) + "',Total='" + amt.ToString("0.00") + "',IS_Split=1,IS_Food=0 where Bill_No=@BillNo", SqlPrm("@BillNo", BillNo));
                }
                cgst = 0; sgst = 0; igst = 0; cess = 0; amt = 0;
                // The food totals are read before the rows are renumbered; the filter uses reg_No
                // rather than Bill_No, so the renumbering does not change what this query sums.
                DataSet ds2 = GetDataset("Select sum(CGST) as cgst,sum(SGST) as sgst,sum(IGST) as Igst,sum(Cess) as cess,sum(Amount-Amount*Disc/100) as amount from FO_Bill_Trn where reg_No=@RegNo and Status<>'C' and TRN_Type  in(Select Code from FO_Transaction_Head_Mst  where Head='Food & Beverage')", "tbl", SqlPrm("@RegNo", dr1["Reg_No"]));
                // This renumbering must come before BillRepost(BillNo), which selects transactions
                // by Bill_No and so then covers only the non-food charges.
                ExecuteNonQuery("Update FO_Bill_Trn set Bill_no='F'+@BillNo where reg_No=@RegNo and Status<>'C' and TRN_Type  in(Select Code from FO_Transaction_Head_Mst  where Head='Food & Beverage')", SqlPrm("@BillNo", BillNo), SqlPrm("@RegNo", dr1["Reg_No"]));
                BillRepost(BillNo, brepostdt);

                // Again one aggregate row, so an 'F' master row is inserted even when the
                // registration has no food charges, with zero totals. It copies Reg_No, Status,
                // Property_ID, UID and Remark from the original master, sets Discount to 0, sets
                // IS_Split and IS_Food to 1 and stamps TRN_Time with the current time.
                foreach (DataRow dr in ds2.Tables[0].Rows)
                {
                    if (dr["cgst"].ToString() != "") cgst = Convert.ToDouble(dr["cgst"]);
                    if (dr["sgst"].ToString() != "") sgst = Convert.ToDouble(dr["sgst"]);
                    if (dr["igst"].ToString() != "") igst = Convert.ToDouble(dr["igst"]);
                    if (dr["cess"].ToString() != "") cess = Convert.ToDouble(dr["cess"]);
                    if (dr["amount"].ToString() != "") amt = Convert.ToDouble(dr["amount"]);
                    amt = amt + cgst + sgst + igst + cess;
                    ExecuteNonQuery("Insert into FO_Bill_Mst(Bill_No,Reg_No,DT,Amount,Discount,Status,CGST,SGST,IGST,Cess,Property_ID,UID,TRN_Time,Remark,Total,IS_Split,IS_Food) values('F'+@BillNo,@RegNo,'" + Convert.ToDateTime(dr1["DT"]).ToString("yyyy/MM/dd") + "','" + Math.Round(amt, 0) + "',"
                        + "'0',@Status,'" + cgst + "','" + sgst + "','" + igst + "','" + cess + "',@PropertyID,@UID,'" + DateTime.Now.ToString("yyyy/MM/dd HH:mm") + "',"
                        + "@Remark,'" + amt.ToString("0.00") + "',1,1)",
                        SqlPrm("@BillNo", BillNo), SqlPrm("@RegNo", dr1["Reg_No"]), SqlPrm("@Status", dr1["Status"]),
                        SqlPrm("@PropertyID", dr1["Property_ID"]), SqlPrm("@UID", dr1["UID"]), SqlPrm("@Remark", dr1["Remark"]));
                }
                // Builds the 'F' bill's tax rows from the transactions renumbered above, dated
                // with the original bill's date.
                BillRepost("F" + BillNo, brepostdt);
            }
        }
        /// <summary>
        /// Undoes splitBill: moves the registration's food transactions back to BillNo, deletes the
        /// 'F' + BillNo master and tax rows, then recomputes the master's totals from every live
        /// transaction of the registration with no head filter, sets IS_Split and IS_Food to 0 and
        /// reposts taxes. regno drives the move, while the totals use Reg_No read from the master
        /// row.
        /// </summary>
        public static void MergeBill(string BillNo, string regno)
        {
            DateTime brepostdt = DateTime.Now;
            // The move must precede BillRepost below, which finds transactions by Bill_No.
            ExecuteNonQuery("Update FO_Bill_Trn set Bill_no=@BillNo where Status<>'C' and reg_No=@RegNo and TRN_Type  in(Select Code from FO_Transaction_Head_Mst  where Head='Food & Beverage')", SqlPrm("@BillNo", BillNo), SqlPrm("@RegNo", regno));
            // The 'F' rows are deleted without first checking that they exist; a delete that
            // matches nothing completes without error.
            ExecuteNonQuery("Delete From FO_Bill_Mst  where Bill_No='F'+@BillNo", SqlPrm("@BillNo", BillNo));
            ExecuteNonQuery("Delete From FO_Bill_Tax  where Bill_No='F'+@BillNo", SqlPrm("@BillNo", BillNo));
            DataSet aTax = GetDataset("Select * from FO_Bill_MST where Bill_No=@BillNo", "tbl", SqlPrm("@BillNo", BillNo));
            foreach (DataRow dr1 in aTax.Tables[0].Rows)
            {
                brepostdt = Convert.ToDateTime(dr1["DT"]);
                double cgst = 0, sgst = 0, igst = 0, cess = 0; double amt = 0;
                DataSet ds1 = GetDataset("Select sum(CGST) as cgst,sum(SGST) as sgst,sum(IGST) as Igst,sum(Cess) as cess,sum(Amount-Amount*Disc/100) as amount from FO_Bill_Trn where Status<>'C' and reg_No=@RegNo", "tbl", SqlPrm("@RegNo", dr1["Reg_No"]));
                // One aggregate row, so the update and the repost run once for each master row of
                // BillNo.
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    if (dr["cgst"].ToString() != "") cgst = Convert.ToDouble(dr["cgst"]);
                    if (dr["sgst"].ToString() != "") sgst = Convert.ToDouble(dr["sgst"]);
                    if (dr["igst"].ToString() != "") igst = Convert.ToDouble(dr["igst"]);
                    if (dr["cess"].ToString() != "") cess = Convert.ToDouble(dr["cess"]);
                    if (dr["amount"].ToString() != "") amt = Convert.ToDouble(dr["amount"]);
                    amt = amt + cgst + sgst + igst + cess;
                    ExecuteNonQuery("Update FO_Bill_Mst set cgst='" + cgst + "',sgst='" + sgst + "',igst='" + igst + "',cess='" + cess + "',Amount='" + Math.Round(amt, 0) + "',Total='" + amt.ToString("0.00") + "',IS_Split=0,IS_Food=0 where Bill_No=@BillNo", SqlPrm("@BillNo", BillNo));
                    // BillRepost deletes and rebuilds this bill's tax rows, now counting the food
                    // transactions moved back above.
                    BillRepost(BillNo, brepostdt);
                }
                cgst = 0; sgst = 0; igst = 0; cess = 0; amt = 0;
            }

        }
        /// <summary>
        /// Paints a new bitmap the size of the button with a vertical white-to-silver gradient,
        /// sets it as the background image and switches the text to black; ColorButtonleave draws
        /// the configured gradient with white text. The bitmap is sized at call time, and a button
        /// with zero width or height makes the Bitmap constructor throw ArgumentException.
        /// </summary>
        public static void ColorButtonfocus(Button btn)
        {

            //Once you've hit the limits of system colors, it's time to brush up on how to create gradient colors in .NET:
            Bitmap bmp = new Bitmap(btn.Width, btn.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                Rectangle R = new Rectangle(0, 0,
                    bmp.Width, bmp.Height);
                using (LinearGradientBrush B = new LinearGradientBrush(R, Color.White, Color.Silver, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(B, R);
                }
            }
            btn.BackgroundImage = bmp;
            btn.ForeColor = Color.Black;
        }
        /// <summary>
        /// Same drawing as ColorButtonfocus, but the gradient runs from Get_btnbackcolor1() at the
        /// top to Get_btnbackcolor2() at the bottom, and the text becomes white.
        /// </summary>
        public static void ColorButtonleave(Button btn)
        {

            //Once you've hit the limits of system colors, it's time to brush up on how to create gradient colors in .NET:
            Bitmap bmp = new Bitmap(btn.Width, btn.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                Rectangle R = new Rectangle(0, 0,
                    bmp.Width, bmp.Height);
                using (LinearGradientBrush B = new LinearGradientBrush(R, objmain.Get_btnbackcolor1(), objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    g.FillRectangle(B, R);
                }
            }
            btn.BackgroundImage = bmp;
            btn.ForeColor = Color.White;
        }

        /// <summary>
        /// Scales a form and its controls to the screen size held in objmain. The form's width is
        /// multiplied by Get_Mdi_width()/1024 and its height by Get_Mdi_Height()/746, the form is
        /// centered, and each control's Left, Top, Width and Height are multiplied by the ratio of
        /// the new form size to the size captured on entry. It reaches direct children, one level
        /// inside Panels and GroupBoxes, and TabPage contents inside a TabControl; deeper controls
        /// keep their size. Each call starts from the current size, so a second call on the same
        /// form scales again.
        /// </summary>
        public static void ResizeAll(Form frm)
        {
            int WidthCaptured = frm.Width;
            int HeightCaptured = frm.Height;
            // Example: a form 800 wide with Get_Mdi_width() returning 1280 becomes 800 * 1280 /
            // 1024 = 1000 wide, so every horizontal value below is multiplied by 1000 / 800 =
            // 1.25: a control at Left 100 with Width 200 moves to 125 and grows to 250.
            frm.Width = Convert.ToInt32(Convert.ToDouble(frm.Width) * objmain.Get_Mdi_width() / 1024);
            double zxx;
            // Convert.ToInt32 on a double rounds to the nearest integer with halves to even, so
            // each scaled value can shift by up to half a pixel per call.
            double zyy = Convert.ToInt32(Convert.ToDouble(Convert.ToDouble(frm.Height) * objmain.Get_Mdi_Height() / 746));
            frm.Height = Convert.ToInt32(zyy);
            // Centers the form within the screen size using the already scaled width and height.
            frm.Left = Convert.ToInt32(objmain.Get_Mdi_width() - frm.Width) / 2;
            frm.Top = Convert.ToInt32(Convert.ToDouble(objmain.Get_Mdi_Height() - frm.Height) / 2);
            foreach (Control ctrl in frm.Controls)
            {
                #region panel start
                // Panels and GroupBoxes are handled alike: their own bounds, then each direct
                // child's bounds, then the column widths of any DataGridView among those children.
                if (ctrl is Panel)
                {
                    // The ratio divides the already resized frm.Width by the width captured before
                    // the resize, giving new over old.
                    zxx = Convert.ToInt32(Convert.ToDouble(ctrl.Width) * Convert.ToDouble(frm.Width) / WidthCaptured);
                    ctrl.Width = Convert.ToInt32(zxx);

                    zxx = Convert.ToInt32(Convert.ToDouble(ctrl.Left) * Convert.ToDouble(frm.Width) / WidthCaptured);
                    ctrl.Left = Convert.ToInt32(zxx);

                    zyy = Convert.ToInt32(Convert.ToDouble(ctrl.Height) * Convert.ToDouble(frm.Height) / HeightCaptured);
                    ctrl.Height = Convert.ToInt32(zyy);

                    zyy = Convert.ToInt32(Convert.ToDouble(ctrl.Top) * Convert.ToDouble(frm.Height) / HeightCaptured);
                    ctrl.Top = Convert.ToInt32(zyy);
                    foreach (Control c in ctrl.Controls)
                    {
                        zxx = Convert.ToInt32(Convert.ToDouble(c.Width) * Convert.ToDouble(frm.Width) / WidthCaptured);
                        c.Width = Convert.ToInt32(zxx);

                        zxx = Convert.ToInt32(Convert.ToDouble(c.Left) * Convert.ToDouble(frm.Width) / WidthCaptured);
                        c.Left = Convert.ToInt32(zxx);

                        zyy = Convert.ToInt32(Convert.ToDouble(c.Height) * Convert.ToDouble(frm.Height) / HeightCaptured);
                        c.Height = Convert.ToInt32(zyy);

                        zyy = Convert.ToInt32(Convert.ToDouble(c.Top) * Convert.ToDouble(frm.Height) / HeightCaptured);
                        c.Top = Convert.ToInt32(zyy);

                        if (c is DataGridView)
                        {
                            var dgv = (DataGridView)c;
                            for (int j = 0; j <= dgv.Columns.Count - 1; j++)
                            {
                                zxx = Convert.ToInt32(Convert.ToDouble(dgv.Columns[j].Width) * Convert.ToDouble(frm.Width) / WidthCaptured);
                                dgv.Columns[j].Width = Convert.ToInt32(zxx);
                            }
                        }
                    }
                }
                #endregion
                #region groupbox start
                else if (ctrl is GroupBox)
                {
                    zxx = Convert.ToInt32(Convert.ToDouble(ctrl.Width) * Convert.ToDouble(frm.Width) / WidthCaptured);
                    ctrl.Width = Convert.ToInt32(zxx);

                    zxx = Convert.ToInt32(Convert.ToDouble(ctrl.Left) * Convert.ToDouble(frm.Width) / WidthCaptured);
                    ctrl.Left = Convert.ToInt32(zxx);

                    zyy = Convert.ToInt32(Convert.ToDouble(ctrl.Height) * Convert.ToDouble(frm.Height) / HeightCaptured);
                    ctrl.Height = Convert.ToInt32(zyy);

                    zyy = Convert.ToInt32(Convert.ToDouble(ctrl.Top) * Convert.ToDouble(frm.Height) / HeightCaptured);
                    ctrl.Top = Convert.ToInt32(zyy);
                    foreach (Control c in ctrl.Controls)
                    {
                        zxx = Convert.ToInt32(Convert.ToDouble(c.Width) * Convert.ToDouble(frm.Width) / WidthCaptured);
                        c.Width = Convert.ToInt32(zxx);

                        zxx = Convert.ToInt32(Convert.ToDouble(c.Left) * Convert.ToDouble(frm.Width) / WidthCaptured);
                        c.Left = Convert.ToInt32(zxx);

                        zyy = Convert.ToInt32(Convert.ToDouble(c.Height) * Convert.ToDouble(frm.Height) / HeightCaptured);
                        c.Height = Convert.ToInt32(zyy);

                        zyy = Convert.ToInt32(Convert.ToDouble(c.Top) * Convert.ToDouble(frm.Height) / HeightCaptured);
                        c.Top = Convert.ToInt32(zyy);

                        if (c is DataGridView)
                        {
                            var dgv = (DataGridView)c;
                            for (int j = 0; j <= dgv.Columns.Count - 1; j++)
                            {
                                zxx = Convert.ToInt32(Convert.ToDouble(dgv.Columns[j].Width) * Convert.ToDouble(frm.Width) / WidthCaptured);
                                dgv.Columns[j].Width = Convert.ToInt32(zxx);
                            }
                        }

                    }
                }
                #endregion
                #region tabcontrol start
                else if (ctrl is System.Windows.Forms.TabControl)
                {
                    zxx = Convert.ToInt32(Convert.ToDouble(ctrl.Width) * Convert.ToDouble(frm.Width) / WidthCaptured);
                    ctrl.Width = Convert.ToInt32(zxx);

                    zxx = Convert.ToInt32(Convert.ToDouble(ctrl.Left) * Convert.ToDouble(frm.Width) / WidthCaptured);
                    ctrl.Left = Convert.ToInt32(zxx);

                    zyy = Convert.ToInt32(Convert.ToDouble(ctrl.Height) * Convert.ToDouble(frm.Height) / HeightCaptured);
                    ctrl.Height = Convert.ToInt32(zyy);

                    zyy = Convert.ToInt32(Convert.ToDouble(ctrl.Top) * Convert.ToDouble(frm.Height) / HeightCaptured);
                    ctrl.Top = Convert.ToInt32(zyy);
                    foreach (Control c in ctrl.Controls)
                    {
                        zxx = Convert.ToInt32(Convert.ToDouble(c.Width) * Convert.ToDouble(frm.Width) / WidthCaptured);
                        c.Width = Convert.ToInt32(zxx);

                        zxx = Convert.ToInt32(Convert.ToDouble(c.Left) * Convert.ToDouble(frm.Width) / WidthCaptured);
                        c.Left = Convert.ToInt32(zxx);

                        zyy = Convert.ToInt32(Convert.ToDouble(c.Height) * Convert.ToDouble(frm.Height) / HeightCaptured);
                        c.Height = Convert.ToInt32(zyy);

                        zyy = Convert.ToInt32(Convert.ToDouble(c.Top) * Convert.ToDouble(frm.Height) / HeightCaptured);
                        c.Top = Convert.ToInt32(zyy);
                        // Only TabPage children have their own controls scaled; the TabPage itself
                        // has just received new bounds like any other child.
                        if (c is TabPage)
                        {
                            foreach (Control c1 in c.Controls)
                            {
                                zxx = Convert.ToInt32(Convert.ToDouble(c1.Width) * Convert.ToDouble(frm.Width) / WidthCaptured);
                                c1.Width = Convert.ToInt32(zxx);

                                zxx = Convert.ToInt32(Convert.ToDouble(c1.Left) * Convert.ToDouble(frm.Width) / WidthCaptured);
                                c1.Left = Convert.ToInt32(zxx);

                                zyy = Convert.ToInt32(Convert.ToDouble(c1.Height) * Convert.ToDouble(frm.Height) / HeightCaptured);
                                c1.Height = Convert.ToInt32(zyy);

                                zyy = Convert.ToInt32(Convert.ToDouble(c1.Top) * Convert.ToDouble(frm.Height) / HeightCaptured);
                                c1.Top = Convert.ToInt32(zyy);

                                if (c1 is DataGridView)
                                {
                                    var dgv = (DataGridView)c1;
                                    for (int j = 0; j <= dgv.Columns.Count - 1; j++)
                                    {
                                        zxx = Convert.ToInt32(Convert.ToDouble(dgv.Columns[j].Width) * Convert.ToDouble(frm.Width) / WidthCaptured);
                                        dgv.Columns[j].Width = Convert.ToInt32(zxx);
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion
                #region other controls
                else
                {
                    // Any other top-level control, a DataGridView included, gets its bounds scaled
                    // here, and the check below then also scales its columns.
                    zxx = Convert.ToInt32(Convert.ToDouble(ctrl.Width) * Convert.ToDouble(frm.Width) / WidthCaptured);
                    ctrl.Width = Convert.ToInt32(zxx);

                    zxx = Convert.ToInt32(Convert.ToDouble(ctrl.Left) * Convert.ToDouble(frm.Width) / WidthCaptured);
                    ctrl.Left = Convert.ToInt32(zxx);

                    zyy = Convert.ToInt32(Convert.ToDouble(ctrl.Height) * Convert.ToDouble(frm.Height) / HeightCaptured);
                    ctrl.Height = Convert.ToInt32(zyy);

                    zyy = Convert.ToInt32(Convert.ToDouble(ctrl.Top) * Convert.ToDouble(frm.Height) / HeightCaptured);
                    ctrl.Top = Convert.ToInt32(zyy);
                }
                #endregion
                // Runs after the if/else chain for every top-level control, so a grid placed
                // directly on the form has each column scaled by the width ratio; a 120-pixel
                // column at ratio 1.25 becomes 150.
                if (ctrl is DataGridView)
                {
                    var dgv = (DataGridView)ctrl;
                    for (int j = 0; j <= dgv.Columns.Count - 1; j++)
                    {
                        zxx = Convert.ToInt32(Convert.ToDouble(dgv.Columns[j].Width) * Convert.ToDouble(frm.Width) / WidthCaptured);
                        dgv.Columns[j].Width = Convert.ToInt32(zxx);
                    }
                }

            }
        }
        /// <summary>
        /// Appends one POS_Master_log row with the Get_IPADD value, the current time as yyyy/MM/dd
        /// HH:mm:ss text, the user ID, mst and data. Unlike the ExecuteNonQuery wrappers it catches
        /// nothing, so a closed connection or SQL error reaches the caller.
        /// </summary>
        public static void InsertMasterLog(string mst, string data)
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "Insert into POS_Master_log(IPADD,DT,UID,MST,DAT) values(@IPADD,'" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "',"
                + "@UID,@MST,@DAT)";
            sqlCmd.Parameters.Add(SqlPrm("@IPADD", objmain.Get_IPADD()));
            sqlCmd.Parameters.Add(SqlPrm("@UID", objmain.GetUID()));
            sqlCmd.Parameters.Add(SqlPrm("@MST", mst));
            sqlCmd.Parameters.Add(SqlPrm("@DAT", data));
            sqlCmd.Connection = conn;
            sqlCmd.ExecuteNonQuery();

        }
        /// <summary>
        /// Appends one POS_Transaction_log row with the same address, time and user fields plus the
        /// six caller values; each value goes through SqlPrm, so a null argument is stored as "",
        /// and exceptions reach the caller.
        /// </summary>
        public static void InsertTransactionLog(string Trn, string remark, string reason, string refno, string mod, string transtype)
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "Insert into POS_Transaction_log(IPADD,DT,UID,TRN,Remark,Reason,Ref_No,MOD,Trans_Type) values(@IPADD,'" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "',@UID,@TRN,@Remark,@Reason,@RefNo,@MOD,@TransType)";
            sqlCmd.Parameters.Add(SqlPrm("@IPADD", objmain.Get_IPADD()));
            sqlCmd.Parameters.Add(SqlPrm("@UID", objmain.GetUID()));
            sqlCmd.Parameters.Add(SqlPrm("@TRN", Trn));
            sqlCmd.Parameters.Add(SqlPrm("@Remark", remark));
            sqlCmd.Parameters.Add(SqlPrm("@Reason", reason));
            sqlCmd.Parameters.Add(SqlPrm("@RefNo", refno));
            sqlCmd.Parameters.Add(SqlPrm("@MOD", mod));
            sqlCmd.Parameters.Add(SqlPrm("@TransType", transtype));
            sqlCmd.Connection = conn;
            sqlCmd.ExecuteNonQuery();

        }
        /// <summary>
        /// Scales a form like ResizeAll, with the same Get_Mdi_width()/1024 and
        /// Get_Mdi_Height()/746 factors for the form itself, but controls are scaled by the new
        /// form size over fixed values 1028 and 671 rather than the size on entry, and the form's
        /// position is left unchanged.
        /// </summary>
        public static void ResizeAllMdi(Form frm)
        {
            // Fixed denominators: a form that ends up 1285 wide scales every horizontal value by
            // 1285 / 1028 = 1.25, so a child 80 wide becomes 100, whatever the form's width was
            // before the call.
            double WidthCaptured = 1028;
            double HeightCaptured = 671;
            frm.Width = Convert.ToInt32(Convert.ToDouble(frm.Width) * objmain.Get_Mdi_width() / 1024);
            double zxx;
            double zyy = Convert.ToInt32(Convert.ToDouble(Convert.ToDouble(frm.Height) * objmain.Get_Mdi_Height() / 746));
            frm.Height = Convert.ToInt32(zyy);
            foreach (Control ctrl in frm.Controls)
            {

                #region panel start
                if (ctrl is Panel)
                {

                    zxx = Convert.ToInt32(Convert.ToDouble(ctrl.Width) * Convert.ToDouble(frm.Width) / WidthCaptured);
                    ctrl.Width = Convert.ToInt32(zxx);

                    zxx = Convert.ToInt32(Convert.ToDouble(ctrl.Left) * Convert.ToDouble(frm.Width) / WidthCaptured);
                    ctrl.Left = Convert.ToInt32(zxx);

                    zyy = Convert.ToInt32(Convert.ToDouble(ctrl.Height) * Convert.ToDouble(frm.Height) / HeightCaptured);
                    ctrl.Height = Convert.ToInt32(zyy);

                    zyy = Convert.ToInt32(Convert.ToDouble(ctrl.Top) * Convert.ToDouble(frm.Height) / HeightCaptured);
                    ctrl.Top = Convert.ToInt32(zyy);
                    foreach (Control c in ctrl.Controls)
                    {
                        // Buttons receive the same scaling as every other child of the panel.
                        if (c is Button)
                        {
                            zxx = Convert.ToInt32(Convert.ToDouble(c.Width) * Convert.ToDouble(frm.Width) / WidthCaptured);
                            c.Width = Convert.ToInt32(zxx);

                            zxx = Convert.ToInt32(Convert.ToDouble(c.Left) * Convert.ToDouble(frm.Width) / WidthCaptured);
                            c.Left = Convert.ToInt32(zxx);

                            zyy = Convert.ToInt32(Convert.ToDouble(c.Height) * Convert.ToDouble(frm.Height) / HeightCaptured);
                            c.Height = Convert.ToInt32(zyy);

                            zyy = Convert.ToInt32(Convert.ToDouble(c.Top) * Convert.ToDouble(frm.Height) / HeightCaptured);
                            c.Top = Convert.ToInt32(zyy);
                        }
                        else
                        {
                            zxx = Convert.ToInt32(Convert.ToDouble(c.Width) * Convert.ToDouble(frm.Width) / WidthCaptured);
                            c.Width = Convert.ToInt32(zxx);

                            zxx = Convert.ToInt32(Convert.ToDouble(c.Left) * Convert.ToDouble(frm.Width) / WidthCaptured);
                            c.Left = Convert.ToInt32(zxx);

                            zyy = Convert.ToInt32(Convert.ToDouble(c.Height) * Convert.ToDouble(frm.Height) / HeightCaptured);
                            c.Height = Convert.ToInt32(zyy);

                            zyy = Convert.ToInt32(Convert.ToDouble(c.Top) * Convert.ToDouble(frm.Height) / HeightCaptured);
                            c.Top = Convert.ToInt32(zyy);
                        }
                        if (c is DataGridView)
                        {
                            var dgv = (DataGridView)c;
                            for (int j = 0; j <= dgv.Columns.Count - 1; j++)
                            {
                                zxx = Convert.ToInt32(Convert.ToDouble(dgv.Columns[j].Width) * Convert.ToDouble(frm.Width) / WidthCaptured);
                                dgv.Columns[j].Width = Convert.ToInt32(zxx);
                            }

                        }
                        // A Panel inside a Panel also has its own children scaled, one level
                        // deeper than ResizeAll reaches; grids at that depth keep their column
                        // widths.
                        if (c is Panel)
                        {
                            foreach (Control c1 in c.Controls)
                            {
                                zxx = Convert.ToInt32(Convert.ToDouble(c1.Width) * Convert.ToDouble(frm.Width) / WidthCaptured);
                                c1.Width = Convert.ToInt32(zxx);

                                zxx = Convert.ToInt32(Convert.ToDouble(c1.Left) * Convert.ToDouble(frm.Width) / WidthCaptured);
                                c1.Left = Convert.ToInt32(zxx);

                                zyy = Convert.ToInt32(Convert.ToDouble(c1.Height) * Convert.ToDouble(frm.Height) / HeightCaptured);
                                c1.Height = Convert.ToInt32(zyy);

                                zyy = Convert.ToInt32(Convert.ToDouble(c1.Top) * Convert.ToDouble(frm.Height) / HeightCaptured);
                                c1.Top = Convert.ToInt32(zyy);
                            }
                        }
                    }
                }
                #endregion
                #region groupbox start
                else if (ctrl is GroupBox)
                {

                    zxx = Convert.ToInt32(Convert.ToDouble(ctrl.Width) * Convert.ToDouble(frm.Width) / WidthCaptured);
                    ctrl.Width = Convert.ToInt32(zxx);

                    zxx = Convert.ToInt32(Convert.ToDouble(ctrl.Left) * Convert.ToDouble(frm.Width) / WidthCaptured);
                    ctrl.Left = Convert.ToInt32(zxx);

                    zyy = Convert.ToInt32(Convert.ToDouble(ctrl.Height) * Convert.ToDouble(frm.Height) / HeightCaptured);
                    ctrl.Height = Convert.ToInt32(zyy);

                    zyy = Convert.ToInt32(Convert.ToDouble(ctrl.Top) * Convert.ToDouble(frm.Height) / HeightCaptured);
                    ctrl.Top = Convert.ToInt32(zyy);
                    foreach (Control c in ctrl.Controls)
                    {
                        zxx = Convert.ToInt32(Convert.ToDouble(c.Width) * Convert.ToDouble(frm.Width) / WidthCaptured);
                        c.Width = Convert.ToInt32(zxx);

                        zxx = Convert.ToInt32(Convert.ToDouble(c.Left) * Convert.ToDouble(frm.Width) / WidthCaptured);
                        c.Left = Convert.ToInt32(zxx);

                        zyy = Convert.ToInt32(Convert.ToDouble(c.Height) * Convert.ToDouble(frm.Height) / HeightCaptured);
                        c.Height = Convert.ToInt32(zyy);

                        zyy = Convert.ToInt32(Convert.ToDouble(c.Top) * Convert.ToDouble(frm.Height) / HeightCaptured);
                        c.Top = Convert.ToInt32(zyy);

                        if (c is DataGridView)
                        {
                            var dgv = (DataGridView)c;
                            for (int j = 0; j <= dgv.Columns.Count - 1; j++)
                            {
                                zxx = Convert.ToInt32(Convert.ToDouble(dgv.Columns[j].Width) * Convert.ToDouble(frm.Width) / WidthCaptured);
                                dgv.Columns[j].Width = Convert.ToInt32(zxx);
                            }

                        }
                        // Inside a GroupBox, nested Panels and GroupBoxes have their children
                        // scaled too, again one level deeper than ResizeAll.
                        if (c is Panel)
                        {
                            foreach (Control c1 in c.Controls)
                            {
                                zxx = Convert.ToInt32(Convert.ToDouble(c1.Width) * Convert.ToDouble(frm.Width) / WidthCaptured);
                                c1.Width = Convert.ToInt32(zxx);

                                zxx = Convert.ToInt32(Convert.ToDouble(c1.Left) * Convert.ToDouble(frm.Width) / WidthCaptured);
                                c1.Left = Convert.ToInt32(zxx);

                                zyy = Convert.ToInt32(Convert.ToDouble(c1.Height) * Convert.ToDouble(frm.Height) / HeightCaptured);
                                c1.Height = Convert.ToInt32(zyy);

                                zyy = Convert.ToInt32(Convert.ToDouble(c1.Top) * Convert.ToDouble(frm.Height) / HeightCaptured);
                                c1.Top = Convert.ToInt32(zyy);
                            }
                        }
                        if (c is GroupBox)
                        {
                            foreach (Control c1 in c.Controls)
                            {
                                zxx = Convert.ToInt32(Convert.ToDouble(c1.Width) * Convert.ToDouble(frm.Width) / WidthCaptured);
                                c1.Width = Convert.ToInt32(zxx);

                                zxx = Convert.ToInt32(Convert.ToDouble(c1.Left) * Convert.ToDouble(frm.Width) / WidthCaptured);
                                c1.Left = Convert.ToInt32(zxx);

                                zyy = Convert.ToInt32(Convert.ToDouble(c1.Height) * Convert.ToDouble(frm.Height) / HeightCaptured);
                                c1.Height = Convert.ToInt32(zyy);

                                zyy = Convert.ToInt32(Convert.ToDouble(c1.Top) * Convert.ToDouble(frm.Height) / HeightCaptured);
                                c1.Top = Convert.ToInt32(zyy);
                            }
                        }

                    }
                }
                #endregion
                #region tabcontrol start
                else if (ctrl is System.Windows.Forms.TabControl)
                {
                    zxx = Convert.ToInt32(Convert.ToDouble(ctrl.Width) * Convert.ToDouble(frm.Width) / WidthCaptured);
                    ctrl.Width = Convert.ToInt32(zxx);

                    zxx = Convert.ToInt32(Convert.ToDouble(ctrl.Left) * Convert.ToDouble(frm.Width) / WidthCaptured);
                    ctrl.Left = Convert.ToInt32(zxx);

                    zyy = Convert.ToInt32(Convert.ToDouble(ctrl.Height) * Convert.ToDouble(frm.Height) / HeightCaptured);
                    ctrl.Height = Convert.ToInt32(zyy);

                    zyy = Convert.ToInt32(Convert.ToDouble(ctrl.Top) * Convert.ToDouble(frm.Height) / HeightCaptured);
                    ctrl.Top = Convert.ToInt32(zyy);
                    foreach (Control c in ctrl.Controls)
                    {
                        zxx = Convert.ToInt32(Convert.ToDouble(c.Width) * Convert.ToDouble(frm.Width) / WidthCaptured);
                        c.Width = Convert.ToInt32(zxx);

                        zxx = Convert.ToInt32(Convert.ToDouble(c.Left) * Convert.ToDouble(frm.Width) / WidthCaptured);
                        c.Left = Convert.ToInt32(zxx);

                        zyy = Convert.ToInt32(Convert.ToDouble(c.Height) * Convert.ToDouble(frm.Height) / HeightCaptured);
                        c.Height = Convert.ToInt32(zyy);

                        zyy = Convert.ToInt32(Convert.ToDouble(c.Top) * Convert.ToDouble(frm.Height) / HeightCaptured);
                        c.Top = Convert.ToInt32(zyy);
                        if (c is TabPage)
                        {
                            foreach (Control c1 in c.Controls)
                            {
                                zxx = Convert.ToInt32(Convert.ToDouble(c1.Width) * Convert.ToDouble(frm.Width) / WidthCaptured);
                                c1.Width = Convert.ToInt32(zxx);

                                zxx = Convert.ToInt32(Convert.ToDouble(c1.Left) * Convert.ToDouble(frm.Width) / WidthCaptured);
                                c1.Left = Convert.ToInt32(zxx);

                                zyy = Convert.ToInt32(Convert.ToDouble(c1.Height) * Convert.ToDouble(frm.Height) / HeightCaptured);
                                c1.Height = Convert.ToInt32(zyy);

                                zyy = Convert.ToInt32(Convert.ToDouble(c1.Top) * Convert.ToDouble(frm.Height) / HeightCaptured);
                                c1.Top = Convert.ToInt32(zyy);
                                if (c1 is DataGridView)
                                {
                                    var dgv = (DataGridView)c1;
                                    for (int j = 0; j <= dgv.Columns.Count - 1; j++)
                                    {
                                        zxx = Convert.ToInt32(Convert.ToDouble(dgv.Columns[j].Width) * Convert.ToDouble(frm.Width) / WidthCaptured);
                                        dgv.Columns[j].Width = Convert.ToInt32(zxx);
                                    }

                                }
                            }
                        }
                    }
                }
                #endregion
                #region other controls
                else
                {

                    if (ctrl is Button)
                    {
                        zxx = Convert.ToInt32(Convert.ToDouble(ctrl.Width) * Convert.ToDouble(frm.Width) / WidthCaptured);
                        ctrl.Width = Convert.ToInt32(zxx);

                        zxx = Convert.ToInt32(Convert.ToDouble(ctrl.Left) * Convert.ToDouble(frm.Width) / WidthCaptured);
                        ctrl.Left = Convert.ToInt32(zxx);

                        zyy = Convert.ToInt32(Convert.ToDouble(ctrl.Height) * Convert.ToDouble(frm.Height) / HeightCaptured);
                        ctrl.Height = Convert.ToInt32(zyy);

                        zyy = Convert.ToInt32(Convert.ToDouble(ctrl.Top) * Convert.ToDouble(frm.Height) / HeightCaptured);
                        ctrl.Top = Convert.ToInt32(zyy);
                    }
                    else
                    {
                        // Top-level ToolStrips keep their size and position; every other top-level
                        // control is scaled.
                        if (ctrl is ToolStrip)
                        {

                        }
                        else
                        {
                            zxx = Convert.ToInt32(Convert.ToDouble(ctrl.Width) * Convert.ToDouble(frm.Width) / WidthCaptured);
                            ctrl.Width = Convert.ToInt32(zxx);

                            zxx = Convert.ToInt32(Convert.ToDouble(ctrl.Left) * Convert.ToDouble(frm.Width) / WidthCaptured);
                            ctrl.Left = Convert.ToInt32(zxx);

                            zyy = Convert.ToInt32(Convert.ToDouble(ctrl.Height) * Convert.ToDouble(frm.Height) / HeightCaptured);
                            ctrl.Height = Convert.ToInt32(zyy);

                            zyy = Convert.ToInt32(Convert.ToDouble(ctrl.Top) * Convert.ToDouble(frm.Height) / HeightCaptured);
                            ctrl.Top = Convert.ToInt32(zyy);
                        }
                    }

                }
                #endregion
                // As in ResizeAll, a grid placed directly on the form also has its column widths
                // scaled by the width ratio.
                if (ctrl is DataGridView)
                {
                    var dgv = (DataGridView)ctrl;
                    for (int j = 0; j <= dgv.Columns.Count - 1; j++)
                    {
                        zxx = Convert.ToInt32(Convert.ToDouble(dgv.Columns[j].Width) * Convert.ToDouble(frm.Width) / WidthCaptured);
                        dgv.Columns[j].Width = Convert.ToInt32(zxx);
                    }

                }
            }
        }

        /// <summary>
        /// Replaces designer colors with the configured ones: a Label whose ForeColor is
        /// Color.Brown gets Get_mandatorycolor(), and Labels and some RadioButtons still at
        /// Color.Black get Get_labelforecolor(). Color equality also compares the named-color
        /// state, so a color built from ARGB 0,0,0 does not equal Color.Black and is left alone. It
        /// visits direct children, Panel and GroupBox contents, and tab page contents with their
        /// GroupBoxes.
        /// </summary>
        public static void setFormLabel(Form frm)
        {
            foreach (Control ctrl in frm.Controls)
            {
                if (ctrl is Label)
                {
                    // The Brown check runs before the Black check, so if Get_mandatorycolor()
                    // returns Color.Black the label is recolored a second time to the label color.
                    if (ctrl.ForeColor == Color.Brown)
                    {
                        ctrl.ForeColor = objmain.Get_mandatorycolor();
                    }
                    if (ctrl.ForeColor == Color.Black) { ctrl.ForeColor = objmain.Get_labelforecolor(); }

                }
                if (ctrl is TextBox)
                {
                }
                if (ctrl is ComboBox)
                {
                }
                // At the top level a RadioButton changes only while Black; RadioButtons inside a
                // GroupBox or Panel change whatever their color, as do top-level CheckBoxes.
                if (ctrl is RadioButton)
                {
                    
                    if (ctrl.ForeColor == Color.Black)
                        ctrl.ForeColor = objmain.Get_labelforecolor();
                }
                if (ctrl is CheckBox)
                {
                    ctrl.ForeColor = objmain.Get_labelforecolor();
                }
                // GroupBox contents are walked one level only; a Panel inside a GroupBox is not
                // entered.
                if (ctrl is GroupBox)
                {
                    foreach (Control c in ctrl.Controls)
                    {
                        if (c is Label)
                        {
                            if (c.ForeColor == Color.Brown)
                            {
                                c.ForeColor = objmain.Get_mandatorycolor();
                            }
                            if (c.ForeColor == Color.Black) { c.ForeColor = objmain.Get_labelforecolor(); }
                            
                        }
                        if (c is TextBox)
                        {
                        }
                        if (c is RadioButton)
                        {
                            c.ForeColor = objmain.Get_labelforecolor();
                        }
                        if (c is ComboBox)
                        {
                        }
                    }
                }
                if (ctrl is Panel)
                {
                    foreach (Control c in ctrl.Controls)
                    {
                        if (c is Label)
                        {
                            if (c.ForeColor == Color.Brown)
                            {
                                c.ForeColor = objmain.Get_mandatorycolor();
                            }
                            if (c.ForeColor == Color.Black) { c.ForeColor = objmain.Get_labelforecolor(); }
                           
                        }
                        if (c is TextBox)
                        {
                        }
                        if (c is RadioButton)
                        {
                            c.ForeColor = objmain.Get_labelforecolor();
                        }
                        if (c is ComboBox)
                        {
                        }
                        // A Panel inside a Panel is walked one more level for Labels and
                        // RadioButtons.
                        if (c is Panel)
                        {
                            foreach (Control c1 in c.Controls)
                            {
                                if (c1 is Label)
                                {
                                    if (c1.ForeColor == Color.Brown)
                                    {
                                        c1.ForeColor = objmain.Get_mandatorycolor();
                                    }
                                    if (c1.ForeColor == Color.Black) { c1.ForeColor = objmain.Get_labelforecolor(); }
                                   
                                }
                                if (c1 is TextBox)
                                {
                                }
                                if (c1 is RadioButton)
                                {
                                    c1.ForeColor = objmain.Get_labelforecolor();
                                }
                                if (c1 is ComboBox)
                                {
                                }

                            }
                        }
                    }
                }
                // Each child of a TabControl is treated as a page: its direct Labels and
                // CheckBoxes are recolored and GroupBoxes on it are walked one level, while
                // RadioButtons and Panels placed directly on a page are not handled.
                if (ctrl is TabControl)
                {

                    foreach (Control c in ctrl.Controls)
                    {
                        foreach (Control c1 in c.Controls)
                        {
                            if (c1 is GroupBox)
                            {
                                foreach (Control c2 in c1.Controls)
                                {
                                    if (c2 is Label)
                                    {
                                        if (c2.ForeColor == Color.Brown)
                                        {
                                            c2.ForeColor = objmain.Get_mandatorycolor();
                                        }
                                        if (c2.ForeColor == Color.Black) { c2.ForeColor = objmain.Get_labelforecolor(); }
                                        
                                    }
                                    if (c2 is TextBox)
                                    {
                                    }
                                    if (c2 is RadioButton)
                                    {
                                        c2.ForeColor = objmain.Get_labelforecolor();
                                    }
                                    if (c2 is ComboBox)
                                    {
                                    }
                                }
                            }


                            if (c1 is Label)
                            {
                                if (c1.ForeColor == Color.Brown)
                                {
                                    c1.ForeColor = objmain.Get_mandatorycolor();
                                }
                                if (c1.ForeColor == Color.Black) 
                                { c1.ForeColor = objmain.Get_labelforecolor(); }
                                
                            }
                            if (c1 is TextBox)
                            {
                            }
                            if (c1 is ComboBox)
                            {
                            }
                            // CheckBoxes directly on a tab page take the label color whatever
                            // their current color.
                            if(c1 is CheckBox)
                            { c1.ForeColor = objmain.Get_labelforecolor(); }

                        }
                    }
                }
            }
        }
        /// <summary>
        /// Computes one tax figure for a tax structure row: it loads the POS_taxstrutrn rows for
        /// TaxSrNo and the structure code, and for each row takes factor percent of the item amount
        /// (TaxOn "Val"), of the amount after discount ("Disc"), or of another tax in the same
        /// structure found by recursing on the row's taxNo. The last row read decides the result,
        /// and no rows give 0. Example: amount 1000, discount 100 and factor 5 on "Disc" give 45.
        /// Exceptions from Fill are not caught here.
        /// </summary>
        private double dblRecTax_SecondStep(string strTaxNo, string strTaxStruCode, double dblItemAmt, double dblDiscAmt, string strTaxCode)
        {
            // Function to Get Tax figures on Companation Computation
            SqlDataAdapter da = new SqlDataAdapter("select * from POS_taxstrutrn where TaxSrNo=@TaxSrNo and taxstrucode=@TaxStruCode", conn);
            da.SelectCommand.Parameters.Add(SqlPrm("@TaxSrNo", strTaxNo));
            da.SelectCommand.Parameters.Add(SqlPrm("@TaxStruCode", strTaxStruCode));
            double dblTaxAmt = 0;
            DataSet ds = new DataSet();
            da.Fill(ds, "TaxStru");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (dr["TaxOn"].ToString() == "Val")
                {
                    dblTaxAmt = dblItemAmt * Convert.ToDouble(dr["factor"].ToString()) / 100;
                }
                else if (dr["TaxOn"].ToString() == "Disc")
                {
                    dblTaxAmt = (dblItemAmt - dblDiscAmt) * Convert.ToDouble(dr["factor"].ToString()) / 100;
                }
                else
                {
                    // The recursion keeps the same structure code and amounts, so a chain of taxes
                    // on taxes multiplies factors: 10 percent of 1000, then 2 percent of that,
                    // then 50 percent of that gives 1000 * 0.10 * 0.02 * 0.5 = 1.
                    dblTaxAmt = dblRecTax_SecondStep(dr["taxNo"].ToString(), strTaxStruCode, dblItemAmt, dblDiscAmt, strTaxCode) * Convert.ToDouble(dr["factor"].ToString()) / 100;
                }
            }
            ds.Dispose();
            da.Dispose();
            return dblTaxAmt;
        }
        public static string printheads = "";
        public static bool poslink = false;

        /// <summary>
        /// Plain property bag in which every value, dates included, is a string, so date text is
        /// stored in whatever format the caller writes and nothing here validates it.
        /// </summary>
        public class cformclass
        {
            public string nationality { get; set; }
            public string arrivedfrom { get; set; }
            public string preceedingto { get; set; }
            public string stayduration { get; set; }
            public string passportno { get; set; }
            public string passport_issueplace { get; set; }
            public string p_issue_Date { get; set; }
            public string p_expiry_Date { get; set; }
            public string visa_type { get; set; }
            public string visa_reg_no { get; set; }
            public string v_issue_place { get; set; }
            public string v_issue_Date { get; set; }
            public string v_expiry_Date { get; set; }

        }
        /// <summary>
        /// One instance shared by the whole process; values stay set until overwritten, so a caller
        /// that fills only some properties leaves earlier values in the rest.
        /// </summary>
        public static cformclass CFORM = new cformclass();
    }
}
