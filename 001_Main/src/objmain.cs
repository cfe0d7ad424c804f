/*
 * Holds the process-wide state and the shared helper routines of a Windows Forms sales and billing
 * program that works against one SQL Server connection, globalclass.conn. Every field except the
 * byte array near the password helpers is static, so the Get_/Set_ pairs and every objmain
 * instance read and write the same values for the life of the process. Start-up must run connect
 * or Alreadyconnect first: they read startup.sys, open the connection and fill the company,
 * colour, date and flag fields that later helpers rely on. The other methods run their queries one
 * after another on that connection and dispose each reader before the next command. On top of that
 * they build tax breakdown strings, amounts in words, rounded values, voucher XML, menu
 * visibility, resized layouts, log lines, e-mail and modal dialogs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using System.Security.Cryptography;
using System.IO;
using Main;
using System.Threading;

namespace Main
{
    public class objmain
    {
        /// <summary>
        /// Module code passed to connect or Alreadyconnect. showEmpInfo compares it with "LERP" to
        /// decide which windows the employee form receives. It starts as an empty string, so the
        /// comparison works before start-up.
        /// </summary>
        public static string module="";
        /// <summary>
        /// First line of startup.sys, read only by connect. Alreadyconnect reads a file layout
        /// without this line, so after Alreadyconnect alone this stays null.
        /// </summary>
        public static string BackEnd;
        /// <summary>
        /// Raised once Alreadyconnect or connect has opened globalclass.conn. It stays true for the
        /// rest of the run, because no code here sets it back to false.
        /// </summary>
        public static bool connectflag;
        /// <summary>
        /// Set true only by Alreadyconnect, when the database has no POS_Comp table. In that case
        /// start-up returns early without loading company or configuration data. getUpdateflag
        /// exposes it.
        /// </summary>
        public static bool updageflag;
        /// <summary>
        /// The version number passed at start-up. The same number is written into the Version
        /// column of POS_Comp on every successful start.
        /// </summary>
        public static long updateVersion;
        /// <summary>
        /// Filled from POS_Comp.property_id at start-up. Get_PropertyId and getPropertyID both
        /// return this field, not the similarly named PropertyId.
        /// </summary>
        public static int propertyID;
        /// <summary>
        /// Filled from POS_Comp.Client_ID by both start-up paths and returned by getClientID.
        /// </summary>
        public static int clientid;
        /// <summary>
        /// TrnType, steward, cover, discount and numkeyvalue start as empty strings, so their
        /// getters return "" rather than null before any setter runs.
        /// </summary>
        public static string TrnType="";
       public static  string steward="";
       public static string cover="";
        public static string discount="";
        public static string numkeyvalue="";
        /// <summary>
        /// Alreadyconnect fills this from POS_COMP.retail, the same column it copies into
        /// OperationType. setOPType can overwrite it later.
        /// </summary>
        public static string opType;
        /// <summary>
        /// Written only by setSubModule. It is a different field from SubModule, which
        /// Set_SubModule and Get_SubModule use, because C# names are case-sensitive.
        /// </summary>
        public static string subModule;
        public static string RetFlag;
        public static int CHeight;
        public static int Cwidth;
        /// <summary>
        /// Corp and CORP are separate fields. Alreadyconnect fills both from POS_COMP.corp, and
        /// Get_CORP returns CORP.
        /// </summary>
        public static string Corp;
        /// <summary>
        /// Progress window created by showProgressBar. incProgressBar and CancelProgressBar use
        /// this same reference, so they must run after showProgressBar, or frm is still null.
        /// </summary>
        public static frmProgressBar frm;
        /// <summary>
        /// Colour defaults used until Alreadyconnect overwrites them from POS_Config. Go by the
        /// column rather than the field name: bakcolor takes grd_backcolor, forcolor takes
        /// grd_forecolor, and grdbackcolor and grdforecolor take the DISP_ columns. setFormLabel
        /// applies mandatorycolor, labelforecolor, txtbackcolor and txtforecolor to form controls.
        /// </summary>
        public static Color bakcolor = Color.Silver;
        public static Color forcolor = Color.White;
        public static Color mandatorycolor = Color.Brown;
        public static Color captioncolor = Color.Red;
        public static Color buttonforecolor = Color.White;
        public static Color txtbackcolor = Color.White;
        public static Color txtforecolor = Color.Black;
        public static Color labelforecolor = Color.Black;
        public static Color grdbackcolor = Color.LightYellow;
        public static Color grdforecolor = Color.White;
        /// <summary>
        /// Loaded from POS_Config.Loyality_Active by Alreadyconnect when the column is not empty.
        /// Otherwise it stays false.
        /// </summary>
        public static bool loyaltyactive = false;
      
       /// <summary>
       /// Business date from POS_Config.Sys_Date. Get_SYSDATE refreshes it from the database on
       /// every call, while Set_SYSDATE changes only this cached copy.
       /// </summary>
       public static DateTime SYSDATE;
     /// <summary>
     /// Payroll date from POS_Config. When that column is empty, Alreadyconnect sets it to the
     /// first day of the current month and stores that back.
     /// </summary>
     public static DateTime PAYROLLDATE;
       /// <summary>
       /// Shift mode flag from POS_Config.ACT_SHIFT. Only when it is true does Alreadyconnect also
       /// load intNoFShift from No_Shift.
       /// </summary>
       public static bool g_strBOS = false;
       public static string g_ShiftType;
       public static int intNoFShift;
      public static string CORP;
     public static string OperationType;
        /// <summary>
        /// Filled from POS_Comp.Property_ID next to propertyID. The property getters in this class
        /// return propertyID, not this field.
        /// </summary>
        public static int PropertyId;
      public static string strPosCode;
      public static string strPosName;
      public static string strRESTposcode;
      public static string strRESTposName;
     public static string strRESTposType;
    public static int POSCOUNT;
     public static int RESPOSCOUNT;
    public static string Numkey;
    public static string ReturnValue;
    public static double g_dblReturnTaxAmt;
    public static double g_dblReturnTaxAmtInt;
    /// <summary>
    /// Machine IPv4 address set by Set_IPADD during Alreadyconnect. InsertTransactionLog writes it
    /// into every log row, and writes an empty string instead if Set_IPADD has not run.
    /// </summary>
    public static string  IPADD;
    /// <summary>
    /// Last shift name found by Get_Shift. It keeps its earlier value when no shift row exists for
    /// the business date.
    /// </summary>
    public static string  Shift;
   public static int StrPosType;
   /// <summary>
   /// Alreadyconnect fills btnbackcolor1 and btnbackcolor2 from the Btn_Backcolor columns.
   /// Get_btnbackcolor1 and Get_btnbackcolor2 do not return them; those methods query the database
   /// each time.
   /// </summary>
   public static Color btnbackcolor1;
    public static Color btnbackcolor2;
    public static int top;
    public static string MachineName;
    /// <summary>
    /// References to the main module windows, registered through the Set_ methods so that other
    /// parts of the program can reach an open window. Each stays null until it is registered.
    /// </summary>
    public static Form frmMdibnq;
    public static Form frmMdiPos;
     public static Form billingform;
     public static Form MdiInv;
    public static Form MdiPayroll;
    public static Form MdiAccounts;
    public static Form MdiSchool;
    public static Form MdiHospital;
     public static Form frmBilling;
     public static Form mdifo;
     public static Form frmCashier;
     /// <summary>
     /// Used by Set_SubModule and Get_SubModule. It is distinct from the lower-case subModule,
     /// which setSubModule writes.
     /// </summary>
     public static string SubModule;
     /// <summary>
     /// Connection string rebuilt by connect and Alreadyconnect from the server, SQL login and
     /// database name read from startup.sys. Get_ConnectionString returns it.
     /// </summary>
     public static string connectionsting;
     public static Form FrmPos;
     public static bool DeactivateBatch;
     public static string TempFlag;
     public static string DiscFlag;
     public static int g_couponNo;
     public static string g_DiscountType;
     public static string g_CouponType="";
     public static string g_DiscountCode;
     public static double g_discPercent;
     public static bool g_dishtv=false;
      /// <summary>
      /// Size of the main window. ResizeAll, ResizeAllstart and ResizeAllMdi scale forms designed
      /// for 1024 by 746 to these values, so they must be set before any resize call; at zero a
      /// form would shrink to nothing.
      /// </summary>
      public static double Mdi_Height;
      public static double Mdi_width;
      public static int panelleft;
      public static int paneltop;
      public static string reportflag;
        /// <summary>
        /// Session number held for the whole process through Get_SessionID and Set_SessionID.
        /// </summary>
        public static int sessionid;
      /// <summary>
      /// PosConfig and AdminRights are plain flags behind their Get_/Set_ pairs. When AdminRights
      /// is true, Get_UserRight grants every operation without querying the database.
      /// </summary>
      public static bool PosConfig = false;
      public static bool AdminRights = false;
      /// <summary>
      /// Fixed at 4 here. Get_Mobiles does not read this field; it queries the Mobile column of
      /// POS_Comp instead.
      /// </summary>
      public static int Mobiles= 4;
      /// <summary>
      /// From POS_Config.stw_Man. Only Alreadyconnect loads it, so after connect alone it stays
      /// false.
      /// </summary>
      public static bool g_strstwmandatory = false;

        /// <summary>
        /// Opens the voucher-import envelope on writer and leaves five elements open for
        /// GenerateTallyVoucher to fill: ENVELOPE, BODY, IMPORTDATA, REQUESTDATA and TALLYMESSAGE.
        /// GenerateTallyVoucherFooter closes exactly those five. The calls must therefore run on
        /// the same writer in this order: header once, any number of vouchers, then footer once.
        /// </summary>
        public void GenerateTallyVoucherHeader(XmlWriter writer, string TallyPath)
        {
           
                // WriteStartDocument writes the XML declaration and must be the first thing
                // written, so the writer has to be fresh, with nothing written to it yet.
                writer.WriteStartDocument();
                writer.WriteStartElement("ENVELOPE");

                writer.WriteStartElement("HEADER");
                // HEADER holds only the import request and is closed at once. Only the BODY branch
                // stays open for the vouchers.
                writer.WriteElementString("TALLYREQUEST", "Import Data");
                writer.WriteEndElement();

                writer.WriteStartElement("BODY");
                writer.WriteStartElement("IMPORTDATA");
                writer.WriteStartElement("REQUESTDESC");
                writer.WriteElementString("REPORTNAME", "Vouchers");
                writer.WriteEndElement();

                writer.WriteStartElement("STATICVARIABLES");
                // The company name comes from globalclass.CompName, which connect and
                // Alreadyconnect load from POS_Comp. Called before start-up, this element would be
                // written empty.
                writer.WriteElementString("SVCURRENTCOMAPANY", globalclass.CompName);
                writer.WriteEndElement();


                writer.WriteStartElement("REQUESTDATA");
                writer.WriteStartElement("TALLYMESSAGE");
                // An attribute written with the xmlns prefix is emitted as the namespace
                // declaration xmlns:UDF on TALLYMESSAGE, not as an ordinary attribute. This makes
                // the UDF prefix available to everything nested inside.
                writer.WriteAttributeString("xmlns", "UDF", null, "TallyUDF");
                
            
        }
        /// <summary>
        /// Writes one complete VOUCHER inside the open TALLYMESSAGE and closes it, so vouchers can
        /// be written back to back. The party ledger entry comes first, carrying transamount,
        /// followed by one entry per item of Elelents. VoucherID fills REMOTEID, VOUCHERNUMBER,
        /// GUID and ALTERID, so each voucher needs its own ID. Amounts are written with the sign
        /// the caller gives; nothing here checks that the entries add up to zero.
        /// </summary>
        public void GenerateTallyVoucher(XmlWriter writer, string TallyPath, string VoucherID,string Trans_Type,DateTime transdate,string partyLedgerName,
            double transamount,List<TallyData> Elelents,string narration)
        {
           
                writer.WriteStartElement("VOUCHER");
                writer.WriteAttributeString("REMOTEID", VoucherID);
                writer.WriteAttributeString("VCHTYPE", Trans_Type);
                writer.WriteAttributeString("ACTION", "Create");

                writer.WriteElementString("ISOPTIONAL", "No");
                writer.WriteElementString("USEFORGAINLOSS", "No");
                writer.WriteElementString("USEFORCOMPOUND", "No");
                writer.WriteElementString("USEFORCOMPOUND", "No");

                writer.WriteElementString("VOUCHERTYPENAME", Trans_Type);
                // Dates use the compact yyyyMMdd form with no separators, and the same date fills
                // both DATE and EFFECTIVEDATE.
                writer.WriteElementString("DATE", transdate.ToString("yyyyMMdd"));
                writer.WriteElementString("VOUCHERTYPENAME", Trans_Type);
                writer.WriteElementString("EFFECTIVEDATE", transdate.ToString("yyyyMMdd"));
                writer.WriteElementString("ISCANCELLED", "No");
                writer.WriteElementString("USETRACKINGNUMBER", "No");
                writer.WriteElementString("ISPOSTDATED", "No");
                writer.WriteElementString("ISINVOICE", "No");
                writer.WriteElementString("DIFFACTUALQTY", "No");

                writer.WriteElementString("VOUCHERNUMBER", VoucherID); 
                writer.WriteElementString("PARTYLEDGERNAME", partyLedgerName);
                writer.WriteElementString("NARRATION", narration);
                writer.WriteElementString("GUID", VoucherID);
                writer.WriteElementString("ALTERID", VoucherID);

                // The party entry is the first ALLLEDGERENTRIES.LIST, and it is closed before the
                // loop adds the others.
                writer.WriteStartElement("ALLLEDGERENTRIES.LIST");

                writer.WriteElementString("REMOVEZEROENTRIES", "No");
           
             

                // A positive amount is marked ISDEEMEDPOSITIVE No, and any other amount, zero
                // included, is marked Yes. For example 500 gives No, while -500 and 0 both give
                // Yes.
                if (transamount > 0)
                    writer.WriteElementString("ISDEEMEDPOSITIVE", "No");
                else
                    writer.WriteElementString("ISDEEMEDPOSITIVE", "Yes");
                
                writer.WriteElementString("LEDGERFROMITEM", "No");
                writer.WriteElementString("LEDGERNAME", partyLedgerName);
                // Amounts are written with two decimals, so 1234.5 becomes 1234.50 and -75 becomes
                // -75.00.
                writer.WriteElementString("AMOUNT", transamount.ToString("0.00"));

                writer.WriteEndElement();
               
             


                
                // Each TallyData item becomes its own ledger entry, using the same sign rule and
                // format as the party entry. An empty list leaves the voucher with only the party
                // entry.
                foreach (TallyData R in Elelents)

                {
                    writer.WriteStartElement("ALLLEDGERENTRIES.LIST");
           writer.WriteElementString("REMOVEZEROENTRIES", "No");
                
               
                    if (R.Amount > 0)
                       writer.WriteElementString("ISDEEMEDPOSITIVE", "No");
                    else
                       writer.WriteElementString("ISDEEMEDPOSITIVE", "Yes");
                
                    writer.WriteElementString("LEDGERFROMITEM", "No");
                    writer.WriteElementString("LEDGERNAME", R.LedgerName);
                    writer.WriteElementString("AMOUNT", R.Amount.ToString("0.00"));

                    // ExpenseLedgerEntryEndElemnt
                    writer.WriteEndElement();

                }
            
               // Write Voucher End element here
               // VoucherEndElement
               writer.WriteEndElement();
            
        }
        /// <summary>
        /// Closes, innermost first, the five elements left open by GenerateTallyVoucherHeader:
        /// TALLYMESSAGE, REQUESTDATA, IMPORTDATA, BODY and ENVELOPE. Calling it without the header,
        /// or calling it twice, makes the writer throw, because no open element is left to end.
        /// </summary>
        public void GenerateTallyVoucherFooter(XmlWriter writer)
        {
           
                // Write TallyMessage End Element
                // TallyMessageEndElement
                writer.WriteEndElement();

                // Write RequestData End Element
                // RequestDataEndElement
                writer.WriteEndElement();

                // Write ImportData End Element
                // ImportDataEndElement
                writer.WriteEndElement();

                // Write Body End Element
                // BodyEndElement
                writer.WriteEndElement();

                // write Envelope End Element
                // EnvelopeEndElement
                writer.WriteEndElement();
          
        }
        /// <summary>
        /// sessionid is static, so every objmain instance reads the value most recently stored by
        /// Set_SessionID through any instance.
        /// </summary>
        public int Get_SessionID()
        {
            return sessionid;
        }
        public void Set_SessionID(int sid)
        {
            sessionid = sid;
        }
        /// <summary>
        /// Reads the Mobile column of POS_Comp. With several rows the last non-empty value wins,
        /// and with no rows or only empty values the result is 0. A value that is not an integer
        /// makes Convert.ToInt32 throw.
        /// </summary>
        public int Get_Mobiles()
        {
            int Getmobiles = 0;
            DataSet ds1 = globalclass.GetDataset("select Mobile from POS_Comp", "tbl");
            foreach (DataRow dr1 in ds1.Tables[0].Rows)
            {
                if (dr1["Mobile"].ToString() != "")
                    Getmobiles = Convert.ToInt32(dr1["Mobile"]);
            }
            return Getmobiles;
        }
        /// <summary>
        /// Returns true for a key that should be rejected, which suits assigning the result to
        /// KeyPressEventArgs.Handled. Digits, control keys such as Backspace, and '.' give false;
        /// every other character gives true. Keys are judged one at a time, so a second '.' is also
        /// accepted, as in 1.2.3.
        /// </summary>
        public bool Check_Numeric(char key)
        {
            bool Check_Numerics = false;
            if (!(char.IsControl(key) || char.IsDigit(key) || (key == '.')))
            {
                Check_Numerics = true;
            }
            return Check_Numerics;
        }
         /// <summary>
         /// Same inverted rule as Check_Numeric without the '.', so only digits and control keys
         /// give false.
         /// </summary>
         public bool Check_Integer(char key)
        {
            bool Check_Numerics = false;
            if (!(char.IsControl(key) || char.IsDigit(key) ))
            {
                Check_Numerics = true;
            }
            return Check_Numerics;
        }
         /// <summary>
         /// Spells an integer in the Indian grouping of crore, lakh, thousand and hundreds. Each
         /// word is appended with a trailing space, which the final TrimEnd removes.
         /// </summary>
         public static string NumbersToWords(int inputNumber)
         {
             int inputNo = inputNumber;

             // Zero is handled first, because every group would otherwise be skipped and the
             // result would be an empty string.
             if (inputNo == 0)
                 return "Zero";

             int[] numbr = new int[4];
             int first = 0;
             int u, h, t;
             System.Text.StringBuilder sb = new System.Text.StringBuilder();

             // A negative number gets a Minus prefix and is then spelled as its positive value, so
             // -15 gives Minus Fifteen.
             if (inputNo < 0)
             {
                 sb.Append("Minus ");
                 inputNo = -inputNo;
             }

             string[] words0 = { "", "One ", "Two ", "Three ", "Four ", "Five ", "Six ", "Seven ", "Eight ", "Nine " };
             string[] words1 = { "Ten ", "Eleven ", "Twelve ", "Thirteen ", "Fourteen ", "Fifteen ", "Sixteen ", "Seventeen ", "Eighteen ", "Nineteen " };
             string[] words2 = { "Twenty ", "Thirty ", "Forty ", "Fifty ", "Sixty ", "Seventy ", "Eighty ", "Ninety " };
             string[] words3 = { "Thousand ", "Lakh ", "Crore " };
             
             // Splits the number into groups: numbr[0] holds the last three digits, numbr[1] the
             // next two, numbr[2] the two after that, and numbr[3] everything from ten million up.
             // For 1234567 this gives 567 units; 1234 thousands less 12 times 100 gives 34; 12
             // lakhs less 0 gives 12; and 0 crores.
             numbr[0] = inputNo % 1000; // units
             numbr[1] = inputNo / 1000;
             numbr[2] = inputNo / 100000;
             numbr[1] = numbr[1] - 100 * numbr[2]; // thousands
             // The crore group is not capped at two digits. The largest int gives 214 here, which
             // is spelled Two Hundred Fourteen Crore.
             numbr[3] = inputNo / 10000000; // crores
             numbr[2] = numbr[2] - 100 * numbr[3]; // lakhs

             // Finds the highest non-zero group so the spelling starts there. When only the units
             // are set, first stays 0 and only the units group is spelled.
             for (int i = 3; i > 0; i--)
             {
                 if (numbr[i] != 0)
                 {
                     first = i;
                     break;
                 }
             }
             for (int i = first; i >= 0; i--)
             {
                 // An empty group is skipped completely, name included. For example 1000005 gives
                 // Ten Lakh Five, with no thousand part.
                 if (numbr[i] == 0) continue;
                 // Each group is split into hundreds h, tens t and ones u. For 567: u is 7, 567/10
                 // is 56, h is 5, and 56 less 10 times 5 leaves t at 6.
                 u = numbr[i] % 10; // ones
                 t = numbr[i] / 10;
                 h = numbr[i] / 100; // hundreds
                 t = t - 10 * h; // tens
                 // Only the units group can have a hundreds digit, because the higher groups hold
                 // two digits. 567 starts with Five Hundred.
                 if (h > 0) sb.Append(words0[h] + "Hundred ");
                 if (u > 0 || t > 0)
                 {
                     if (h > 0 || i == 0) sb.Append("");
                     // A tens digit of 0 uses words0 for the ones digit alone, and 1 uses the
                     // teens table indexed by the ones digit, so 14 gives Fourteen. Tens from 2 to
                     // 9 use words2 shifted down by two plus the ones word, so 67 gives Sixty
                     // Seven.
                     if (t == 0)
                         sb.Append(words0[u]);
                     else if (t == 1)
                         sb.Append(words1[u]);
                     else
                         sb.Append(words2[t - 2] + words0[u]);
                 }
                 // Thousand, Lakh or Crore follows every non-zero group above the units. The full
                 // trace of 1234567 reads Twelve Lakh Thirty Four Thousand Five Hundred Sixty
                 // Seven.
                 if (i != 0) sb.Append(words3[i - 1]);
             }
             return sb.ToString().TrimEnd();
         }
     
    
    /// <summary>
    /// Builds a rupee amount in words. It splits the number's text at the '.', spells the whole
    /// part, and spells any fractional digits as paisa, using NumbersToWords for both. For 125.5
    /// the whole part is 125 and the fraction 5, padded to 50, giving One Hundred Twenty Five
    /// Rupees and Fifty Paisa Only with a trailing space. 100 gives One Hundred Rupees Only.
    /// </summary>
    public string GenerateWordsinRs(double dbnum){
        decimal d = Convert.ToDecimal(dbnum); 
        System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo("en-IN");
       string strFormattedText = string.Format("{0:#,##0.##}", d);
            strFormattedText = strFormattedText + " " + cultureInfo.NumberFormat.CurrencySymbol.ToString();

        // The split works on double.ToString, so the whole part must fit in an int for
        // Convert.ToInt32, and the fraction is taken digit for digit as written.
        string strnum = dbnum.ToString();


        string strOutput = "";
        string strOutput1 = "";
        string strDecNum = "";
        if (strnum.Contains("."))
        {
            strDecNum = strnum.Substring(strnum.IndexOf(".") + 1);
            strnum = strnum.Remove(strnum.IndexOf("."), strnum.Length - strnum.IndexOf("."));
        }
        // The whole part is spelled before the Only suffix is chosen, so a value below one rupee,
        // such as 0.75, starts with Zero Rupees.
        string strNumword = Main.objmain.NumbersToWords(Convert.ToInt32(strnum));

        // Only follows Rupees when there is no fraction. Otherwise Only moves to the end of the
        // paisa part.
        if (!dbnum.ToString().Contains("."))
        {
            strOutput = strNumword + " Rupees Only";
        }
        else
        {
            strOutput = strNumword + " Rupees";
        }


        if (strDecNum.Length > 0)
        {
            // A one-digit fraction is tenths, so it is padded on the right: .5 becomes 50 paisa,
            // not 5.
            if (strDecNum.Length == 1)
                strDecNum = strDecNum + "0";
            string strNumDecimalword = Main.objmain.NumbersToWords(Convert.ToInt32(strDecNum));
            strOutput1 = " and " + strNumDecimalword + " Paisa Only ";
        }
       
        return strOutput + strOutput1;
    }
    //'Read_Recent_Operation subroutine start
    
    public void RecentOperation(string mnu, string mnutext,string mod)
    {
        // Records that the current user used a menu entry in a module. If a row already exists for
        // the same Name, MODI and UID, its ID is moved to one above the user's highest ID in that
        // module; otherwise a row is inserted with that ID. The most recently used entry therefore
        // always has the highest ID for that user and module.
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "Select * from POS_RECENT_OPERATION where Name=@Name and MODI=@MODI and UID=@UID";
        cmd.Parameters.AddWithValue("@Name", mnu ?? "");
        cmd.Parameters.AddWithValue("@MODI", mod ?? "");
        cmd.Parameters.AddWithValue("@UID", GetUID() ?? "");
        cmd.Connection = globalclass.conn;
        SqlDataReader dr = cmd.ExecuteReader();
        // The reader is disposed before findmaxid runs, because findmaxid opens its own reader on
        // the same connection. The connection strings built in this class do not enable multiple
        // active result sets, so only one reader can be open at a time.
        if (dr.Read())
        {
       
           dr.Dispose();
            cmd.Dispose();
            //'Update
            cmd.Parameters.Clear();
            // The update changes only ID. Caption keeps the text stored at the first insert, even
            // if mnutext differs on a later call.
            cmd.CommandText = "Update POS_RECENT_OPERATION set ID=@ID where Name=@Name and MODI=@MODI and UID=@UID ";
            cmd.Parameters.AddWithValue("@ID", findmaxid(mod).ToString());
            cmd.Parameters.AddWithValue("@Name", mnu ?? "");
            cmd.Parameters.AddWithValue("@MODI", mod ?? "");
            cmd.Parameters.AddWithValue("@UID", GetUID() ?? "");
            cmd.Connection = globalclass.conn;
           cmd.ExecuteNonQuery();

           
        }
        else
        {
            //'Insert
           dr.Dispose();
            cmd.Dispose();
            cmd.Parameters.Clear();
            // A new row stores the caption too, so the first call for a menu entry fixes the text
            // kept for it.
            cmd.CommandText = "insert into POS_RECENT_OPERATION(ID,Name,Caption,ModI,UID) values(@ID,@Name,@Caption,@ModI,@UID)";
            cmd.Parameters.AddWithValue("@ID", findmaxid(mod).ToString());
            cmd.Parameters.AddWithValue("@Name", mnu ?? "");
            cmd.Parameters.AddWithValue("@Caption", mnutext ?? "");
            cmd.Parameters.AddWithValue("@ModI", mod ?? "");
            cmd.Parameters.AddWithValue("@UID", GetUID() ?? "");
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

           
        }
    }
   
    /// <summary>
    /// Returns the next free ID among the current user's entries for a module: max(id)+1, or 1 when
    /// the user has none. For example, existing IDs 3 and 7 give 8.
    /// </summary>
    private int findmaxid(string mod)
    {
        int max = 1;
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "select max(id) from POS_RECENT_OPERATION where modI=@modI and UID=@UID";
        cmd.Parameters.AddWithValue("@modI", mod ?? "");
        cmd.Parameters.AddWithValue("@UID", GetUID() ?? "");
        cmd.Connection = globalclass.conn;
        SqlDataReader dr = cmd.ExecuteReader();
        if (dr.Read())
        {
            // max over no rows returns NULL, which reads as an empty string, so the default of 1
            // is kept.
            if (dr[0].ToString() != "")
                max = Convert.ToInt32(dr[0]) + 1;
        }
        dr.Dispose();
        cmd.Dispose();
        return max;
    }

         /// <summary>
         /// Reads server_path from POS_comp. An empty value falls back to the program's start-up
         /// folder, but when the table has no row the result stays an empty string.
         /// </summary>
         public string ServerPath()
    {
        string SPath = "";
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "select server_path from POS_comp";
        cmd.Connection = globalclass.conn;
        SqlDataReader dr = cmd.ExecuteReader();
        if (dr.Read())
        {
            if (dr[0].ToString() != "")
                SPath = dr[0].ToString();
            else
                SPath = Application.StartupPath;
            
        }
        dr.Dispose();
        cmd.Dispose();
        return SPath;
    }
        
        
    /// <summary>
    /// Rounds Value to a multiple of Roundby. strBy H rounds up, B rounds to the nearest step with
    /// a value at the midpoint or above going up, and L rounds down. Any other code returns the
    /// two-decimal value unchanged.
    /// </summary>
    public double RoundOff(double Value, double Roundby, string strBy)
     {
         double outAmount = 0;
         double Rem = 0;
         // A step of 0 returns Value exactly as given, skipping even the two-decimal cut below.
         if (Roundby == 0)
         {
             return Value;
         }
         else
         {
             // Value is first cut to two decimals through its text form, so 123.456 becomes 123.46
             // before any rounding.
             Value = Convert.ToDouble(Value.ToString("0.00"));
             // Steps of 1 or more work on the whole value. For Value 123.45 and Roundby 5, Rem is
             // 24, because 123.45/5 is 24.69.
             if (Math.Floor(Roundby) > 0)
             {
                 Rem = (Convert.ToDouble(Math.Floor(Value / Roundby)));
                 if (strBy == "H")
                 {
                     // H: any remainder moves the value up to the next step, so 123.45 by 5 gives
                     // 125, while 120 stays 120.
                     if ((Value / Roundby) - Rem > 0)
                     {
                         outAmount = Rem * Roundby + Roundby;
                     }
                     else
                     {
                         outAmount = Rem * Roundby;
                     }
                 }
                 else if (strBy == "B")
                 {
                     // B: the value is compared with the midpoint of its step. 123.45 is above
                     // 122.5 and goes to 125, 122.4 stays at 120, and exactly 122.5 also goes up.
                     if (((Rem * Roundby) + (Roundby / 2)) > Value)
                     {
                         outAmount = (Rem * Roundby);
                     }
                     else
                     {
                         outAmount = (Rem * Roundby) + Roundby;
                     }
                 }
                 else if (strBy == "L")
                 {
                     // L: always the lower step, so 123.45 by 5 gives 120.
                     outAmount = Rem * Roundby;
                 }
                 else
                 {
                     outAmount = Value;
                 }
             }
             else
             {
                 // A step below 1 acts only on the fractional part. The step is cut to two
                 // decimals, and the whole part Math.Floor(Value) is added back at the end.
                 Roundby = Convert.ToDouble(Roundby.ToString("0.00"));
                 // Rem here is the fraction to two decimals, not a count of steps. For 10.3 by
                 // 0.25, Rem is 0.30, which holds one whole step of 0.25 with 0.05 left over.
                 Rem = Convert.ToDouble((Value - Math.Floor(Value)).ToString("0.00"));
                 if (strBy == "H")
                 {
                     // H adds one more step when the fraction is not an exact multiple, so 10.3 by
                     // 0.25 gives 0.25 + 0.25 + 10 = 10.5, while 10.25 stays 10.25.
                     if ((Rem - Math.Floor(Rem / Roundby) * Roundby) > 0)
                     {
                         outAmount = Convert.ToDouble(Math.Floor(Rem / Roundby) * Roundby + Roundby + Math.Floor(Value));
                     }
                     else
                     {
                         outAmount = Convert.ToDouble(Math.Floor(Rem / Roundby) * Roundby + Math.Floor(Value));
                     }
                 }
                 else if (strBy == "B")
                 {
                     // B: 10 + 0.25 + 0.125 = 10.375 is above 10.3, so 10.3 rounds to 10.25. 10.4
                     // is above 10.375 and goes to 10.5.
                     if ((Math.Floor(Rem / Roundby) * Roundby + Math.Floor(Value) + (Roundby / 2)) > Value)
                     {
                         outAmount = Convert.ToDouble(Math.Floor(Rem / Roundby) * Roundby + Math.Floor(Value));
                     }
                     else
                     {
                         outAmount = Convert.ToDouble(Math.Floor(Rem / Roundby) * Roundby + Roundby + Math.Floor(Value));
                     }
                 }
                 else if (strBy == "L")
                 {
                     // L: 10.3 by 0.25 gives 10.25, and 10.49 gives 10.25.
                     outAmount = Convert.ToDouble(Math.Floor(Rem / Roundby) * Roundby + Math.Floor(Value));
                 }
                 else
                 {
                     outAmount = Value;
                 }
             }
             return outAmount;
         }

     }
    /// <summary>
    /// Returns the back-end name from the first line of startup.sys as read by connect. It is null
    /// if only Alreadyconnect has run.
    /// </summary>
    public string get_BackEnd()
    {
        return BackEnd;
    }
     /// <summary>
     /// Builds the tax breakdown for one amount as a string of records. Each record holds tax name,
     /// amount and taxable base, with fields separated by the character of code 1 and each record
     /// ended by the character of code 2. The taxes are active codes ordered by PrnORD, taken from
     /// the tax structure or, when strtaxes is given, from that list of tax code IDs. An empty
     /// result means no matching code.
     /// </summary>
     public string CalculateTax(string strTaxStruCode ,string dblItemAmount, string dblDiscountAmount,List<string> strtaxes=null) 
     { 
         string  tax;
         
             SqlDataAdapter da;
             // With no list, the codes are those linked to the structure through POS_TAXSTRUTRN.
             if(strtaxes==null)
             {
             da = new SqlDataAdapter("select * from POS_taxcode where status='A' and ID in(select TAXCODEID from POS_TAXSTRUTRN where TAXSTRUID=@TAXSTRUID)  order by PrnORD", globalclass.conn);
             da.SelectCommand.Parameters.AddWithValue("@TAXSTRUID", strTaxStruCode ?? "");
             }
             else
             {
                 // With a list, each ID becomes its own SQL parameter, and the structure still
                 // supplies the rates in dblTaxFirstStep_Calculation.
                 string taxCodes="";
                 List<SqlParameter> taxParams = new List<SqlParameter>();
                 foreach(string s in strtaxes)
                 {
                     // Builds the placeholders @tax0, @tax1 and so on. The parameter name is
                     // computed before Add, so each placeholder and its parameter carry the same
                     // index.
                     taxCodes+="@tax"+taxParams.Count+",";
                     taxParams.Add(new SqlParameter("@tax"+taxParams.Count, s ?? ""));
                 }
                 if(taxCodes!="")
                 taxCodes = taxCodes.Substring(0, taxCodes.Length - 1);
                 // An empty list gives a query with where 1=2. It returns the table's columns with
                 // no rows, so the loop runs zero times and the result is an empty string.
                 if(taxCodes=="")
                  da = new SqlDataAdapter("select * from POS_taxcode where 1=2  order by PrnORD", globalclass.conn);
                     else
                 {
                 da = new SqlDataAdapter("select * from POS_taxcode where status='A' and ID in("+taxCodes+")    order by PrnORD", globalclass.conn);
                 da.SelectCommand.Parameters.AddRange(taxParams.ToArray());
                 }
             }
             DataSet ds = new DataSet();
             da.Fill(ds);
             // Six slots are kept per tax: sequence, ID, type, name, amount and taxable base. Only
             // name, amount and base go into the returned string.
             string[,]  taxStruct=new string[ds.Tables[0].Rows.Count,6];
             int i = 0;
             foreach (DataRow dr in ds.Tables[0].Rows)
             {
                 taxStruct[i, 0] = (i + 1).ToString();
                 taxStruct[i, 1] = dr["ID"].ToString();
                 taxStruct[i, 2] = dr["Taxtype"].ToString();
                 taxStruct[i, 3] = dr["taxname"].ToString().ToString();
                 double dblTaxable =0;
                 if (strtaxes == null)
                 {


                     // Both arms make the same call, so here a code marked Is_Manual is computed
                     // like any other. CalculateTaxManual is the variant in which that flag
                     // changes the amount.
                     if (Convert.ToBoolean(dr["Is_Manual"].ToString()))

                         taxStruct[i, 4] = dblTaxFirstStep_Calculation(strTaxStruCode, Convert.ToDouble(dblItemAmount), Convert.ToDouble(dblDiscountAmount), dr["ID"].ToString(), out dblTaxable).ToString("0.00");
                     else
                         taxStruct[i, 4] = dblTaxFirstStep_Calculation(strTaxStruCode, Convert.ToDouble(dblItemAmount), Convert.ToDouble(dblDiscountAmount), dr["ID"].ToString(), out dblTaxable).ToString("0.00");

                 }
                 else
                 {
                     if (Convert.ToBoolean(dr["Is_Manual"].ToString()))

                         taxStruct[i, 4] = dblTaxFirstStep_Calculation(strTaxStruCode, Convert.ToDouble(dblItemAmount), Convert.ToDouble(dblDiscountAmount), dr["ID"].ToString(), out dblTaxable, strtaxes).ToString("0.00");
                     else
                         taxStruct[i, 4] = dblTaxFirstStep_Calculation(strTaxStruCode, Convert.ToDouble(dblItemAmount), Convert.ToDouble(dblDiscountAmount), dr["ID"].ToString(), out dblTaxable, strtaxes).ToString("0.00");
           

                 }
                 // dblTaxable is the base the tax was charged on, taken from the out value. Under
                 // Disc, an item of 1000 with 100 discount gives 900.
                 taxStruct[i, 5] = dblTaxable.ToString("0.00");


                 i = i + 1;
             }

             SqlCommand cmd = new SqlCommand();
             tax = "";
             for (int i2 = 0; ((i2 <= (i - 1))); i2++)
             {
                 // Records are joined with control characters rather than commas, so tax names
                 // containing commas or spaces need no escaping. A reader splits on code 2 for
                 // records and on code 1 for fields.
                 tax = tax + taxStruct[i2, 3] + Convert.ToChar(1) + taxStruct[i2, 4] + Convert.ToChar(1) + taxStruct[i2, 5] + Convert.ToChar(2);
             }
         return tax;
    }
     /// <summary>
     /// Same query, structure and output format as CalculateTax. The difference is that a tax code
     /// flagged Is_Manual takes dblItemAmount itself as its amount and keeps a taxable base of
     /// 0.00; every other code is computed through dblTaxFirstStep_Calculation.
     /// </summary>
     public string CalculateTaxManual(string strTaxStruCode, string dblItemAmount, string dblDiscountAmount, List<string> strtaxes = null)
     {
         string tax;

         SqlDataAdapter da;
         if (strtaxes == null)
         {
             da = new SqlDataAdapter("select * from POS_taxcode where status='A' and ID in(select TAXCODEID from POS_TAXSTRUTRN where TAXSTRUID=@TAXSTRUID)  order by PrnORD", globalclass.conn);
             da.SelectCommand.Parameters.AddWithValue("@TAXSTRUID", strTaxStruCode ?? "");
         }
         else
         {
             string taxCodes = "";
             List<SqlParameter> taxParams = new List<SqlParameter>();
             foreach (string s in strtaxes)
             {
                 taxCodes += "@tax" + taxParams.Count + ",";
                 taxParams.Add(new SqlParameter("@tax" + taxParams.Count, s ?? ""));
             }
             if (taxCodes != "")
                 taxCodes = taxCodes.Substring(0, taxCodes.Length - 1);
             if (taxCodes == "")
                 da = new SqlDataAdapter("select * from POS_taxcode where 1=2  order by PrnORD", globalclass.conn);
             else
             {
                 da = new SqlDataAdapter("select * from POS_taxcode where status='A' and ID in(" + taxCodes + ")    order by PrnORD", globalclass.conn);
                 da.SelectCommand.Parameters.AddRange(taxParams.ToArray());
             }
         }
         DataSet ds = new DataSet();
         da.Fill(ds);
         string[,] taxStruct = new string[ds.Tables[0].Rows.Count, 6];
         int i = 0;
         foreach (DataRow dr in ds.Tables[0].Rows)
         {
             taxStruct[i, 0] = (i + 1).ToString();
             taxStruct[i, 1] = dr["ID"].ToString();
             taxStruct[i, 2] = dr["Taxtype"].ToString();
             taxStruct[i, 3] = dr["taxname"].ToString().ToString();
             double dblTaxable = 0;
             if (strtaxes == null)
             {


                 // For a manual code the passed amount string is copied unchanged, so the caller
                 // decides the manual tax. A value of 50 appears as 50, not 50.00.
                 if (Convert.ToBoolean(dr["Is_Manual"].ToString()))

                     taxStruct[i, 4] = dblItemAmount;
                 else
                     taxStruct[i, 4] = dblTaxFirstStep_Calculation(strTaxStruCode, Convert.ToDouble(dblItemAmount), Convert.ToDouble(dblDiscountAmount), dr["ID"].ToString(), out dblTaxable).ToString("0.00");

             }
             else
             {
                 if (Convert.ToBoolean(dr["Is_Manual"].ToString()))

                     taxStruct[i, 4] = dblItemAmount;
                 else
                     taxStruct[i, 4] = dblTaxFirstStep_Calculation(strTaxStruCode, Convert.ToDouble(dblItemAmount), Convert.ToDouble(dblDiscountAmount), dr["ID"].ToString(), out dblTaxable, strtaxes).ToString("0.00");


             }
             // dblTaxable stays at its initial 0 for manual codes, because no calculation ran for
             // them.
             taxStruct[i, 5] = dblTaxable.ToString("0.00");


             i = i + 1;
         }

         SqlCommand cmd = new SqlCommand();
         tax = "";
         for (int i2 = 0; ((i2 <= (i - 1))); i2++)
         {
             tax = tax + taxStruct[i2, 3] + Convert.ToChar(1) + taxStruct[i2, 4] + Convert.ToChar(1) + taxStruct[i2, 5] + Convert.ToChar(2);
         }
         return tax;
     }
    /// <summary>
    /// Tax breakdown from an explicit table of tax code IDs taken from column 0 of dttax, limited
    /// to active codes not marked Is_Manual. The IDs are used twice: as SQL parameters for the code
    /// lookup here, and as a quoted literal list passed on to dblTaxFirstStep_CalculationEdit for
    /// its nested lookup. A null or empty table yields an empty string.
    /// </summary>
    public string CalculateTaxEdit(string strTaxStruCode ,string dblItemAmount, string dblDiscountAmount,DataTable dttax) 
     { 
         string  tax;
         string strTaxCodes = "";
         string strTaxParams = "";
         List<SqlParameter> taxParams = new List<SqlParameter>();
         // A null table skips the loop, leaving both lists empty, which leads to the where 1=2
         // query below.
         if (dttax != null)
         {
             foreach (DataRow dr in dttax.Rows)
             {
                 // Each ID is wrapped in quotes with any embedded quote doubled, the SQL way of
                 // writing a string literal, so O'X becomes 'O''X'.
                 strTaxCodes = strTaxCodes + "'" + dr[0].ToString().Replace("'", "''") + "',";
                 strTaxParams = strTaxParams + "@tax" + taxParams.Count + ",";
                 taxParams.Add(new SqlParameter("@tax" + taxParams.Count, dr[0].ToString()));
             }
             if (strTaxCodes.Length > 0)
             {
                 strTaxCodes = strTaxCodes.Substring(0, strTaxCodes.Length - 1);
                 strTaxParams = strTaxParams.Substring(0, strTaxParams.Length - 1);
             }
         }
         SqlDataAdapter da;
         // No IDs means no rows, so the loop below adds nothing and the result is empty.
         if (strTaxParams == "")
             da = new SqlDataAdapter("select * from POS_taxcode where 1=2 order by PrnORD", globalclass.conn);
         else
         {
             da = new SqlDataAdapter("select * from POS_taxcode where status='A' and Is_Manual=0 and ID in(" + strTaxParams + ") order by PrnORD", globalclass.conn);
             da.SelectCommand.Parameters.AddRange(taxParams.ToArray());
         }
             
             DataSet ds = new DataSet();
             da.Fill(ds);
             string[,]  taxStruct=new string[ds.Tables[0].Rows.Count,6];
             int i = 0;
             foreach(DataRow dr in ds.Tables[0].Rows)
             {
                 taxStruct[i,0]=(i+1).ToString();
                 taxStruct[i,1]=dr["ID"].ToString();
                 taxStruct[i,2]=dr["Taxtype"].ToString();
                 taxStruct[i, 3] = dr["taxname"].ToString().ToString();
                 double dblTaxable = 0;
                 // The amount uses the default double format rather than two decimals, so 12.5
                 // appears as 12.5 and a third keeps all its digits. The taxable base is still
                 // written with two decimals.
                 taxStruct[i, 4] = dblTaxFirstStep_CalculationEdit(strTaxStruCode, Convert.ToDouble(dblItemAmount), Convert.ToDouble(dblDiscountAmount), dr["ID"].ToString(),out dblTaxable,strTaxCodes).ToString();
               
                     taxStruct[i, 5] = dblTaxable.ToString("0.00");
                 
                 
                 i = i + 1;    
             }

             SqlCommand cmd = new SqlCommand();
             tax = "";
             for(int i2=0;((i2<=(i-1)));i2++)
             {
                    tax = tax + taxStruct[i2, 3] + Convert.ToChar(1) + taxStruct[i2, 4] + Convert.ToChar(1) + taxStruct[i2, 5] + Convert.ToChar(2);
             }
         return tax;
    }

    /// <summary>
    /// Resolves the amount of the tax that a compound tax refers to. It finds the structure row
    /// whose TaxSrNo is strtaxNo among the codes in strtaxes and charges its factor as a percentage
    /// on the item value (Val) or on the value after discount (Disc). A row of kind Tax is resolved
    /// further by dblRecTaxSecondStep without the code filter. No row gives 0, and with several
    /// rows the last one's result is kept.
    /// </summary>
    private double dblRecTaxSecondStepEdit(int strtaxNo, string StrtaxStru, double dblItemamt, double dbldisc, string strtaxcode, string strtaxes) 
     { 
         double retdblRecTaxSecondStepEdit = 0;
         // strtaxes is inserted into the query as written, so it must already be a comma-separated
         // list of quoted literals such as CalculateTaxEdit builds. CalculateTaxEdit reaches this
         // only when its list is not empty, because an empty list returns no codes to calculate.
         SqlDataAdapter dr = new SqlDataAdapter("select * from POS_taxstrutrn where TaxSrNo=" + strtaxNo.ToString() + " and taxstruID=@taxstruID and TaxCodeID in(" + strtaxes + ") ", globalclass.conn);
         dr.SelectCommand.Parameters.AddWithValue("@taxstruID", StrtaxStru ?? "");
             DataSet ds = new DataSet();
            dr.Fill(ds);

             foreach (DataRow r in ds.Tables[0].Rows)
             {
                 if (r["TaxOn"].ToString() == "Val")
                 {
                     retdblRecTaxSecondStepEdit = dblItemamt * Convert.ToDouble(r["factor"]) / 100;
                 }

                 if (r["TaxOn"].ToString() == "Disc")
                 {
                     retdblRecTaxSecondStepEdit = (dblItemamt - dbldisc) * Convert.ToDouble(r["factor"]) / 100;
                 }
                 if (r["TaxOn"].ToString() == "Tax")
                 {
                     // A nested Tax row returns the deeper tax's amount as it stands; this level's
                     // factor is not applied to it.
                     retdblRecTaxSecondStepEdit = dblRecTaxSecondStep(Convert.ToInt32(r["taxNo"]), StrtaxStru, dblItemamt, dbldisc, strtaxcode);
                 }

             }
         
    return retdblRecTaxSecondStepEdit;
}
     /// <summary>
     /// Computes one tax code's amount within a structure and returns its taxable base through
     /// taxable. It follows dblTaxFirstStep_Calculation with two differences: compound taxes are
     /// resolved through dblRecTaxSecondStepEdit restricted to strtaxes, and there is no Amount
     /// case, so such a code yields 0 here. No structure row gives 0 for both results.
     /// </summary>
     public double dblTaxFirstStep_CalculationEdit(string StrtaxStru, double dblItemamt, double dbldisc, string strtaxcode,out double taxable,string strtaxes) 
     { 
         double retfirstcal = 0;
         taxable = 0;
         SqlDataAdapter dr = new SqlDataAdapter("select base,TaxOn,Factor,taxNo,CalCulatedOn from POS_TAXSTRUTRN where taxcodeID=@taxcodeID and taxstruID=@taxstruID", globalclass.conn);
         dr.SelectCommand.Parameters.AddWithValue("@taxcodeID", strtaxcode ?? "");
         dr.SelectCommand.Parameters.AddWithValue("@taxstruID", StrtaxStru ?? "");
             DataSet ds = new DataSet();
            dr.Fill(ds);

             foreach (DataRow r in ds.Tables[0].Rows)
             {
                 if (r["TaxOn"].ToString() == "Val")
                 {
                     taxable = dblItemamt;
                     retfirstcal = dblItemamt * Convert.ToDouble(r["factor"]) / 100;
                 }

                 if (r["TaxOn"].ToString() == "Disc")
                 {
                     retfirstcal = (dblItemamt - dbldisc) * Convert.ToDouble(r["factor"]) / 100;
                     taxable = dblItemamt - dbldisc;
                 }

                 if (r["TaxOn"].ToString() == "Tax")
                 {
                     retfirstcal = dblRecTaxSecondStepEdit(Convert.ToInt32(r["taxNo"].ToString()), StrtaxStru, dblItemamt, dbldisc, strtaxcode, strtaxes);
                     if (r["CalCulatedOn"].ToString() == "B")
                     {
                         taxable = (dblItemamt - dbldisc) * Convert.ToDouble(r["base"]) / 100 + retfirstcal;
                         retfirstcal = ((dblItemamt - dbldisc) * Convert.ToDouble(r["base"]) / 100 + retfirstcal) * Convert.ToDouble(r["factor"]) / 100;

                     }

                     else if (r["CalCulatedOn"].ToString() == "S")
                     {
                         taxable = (dblItemamt + retfirstcal - dbldisc) * Convert.ToDouble(r["base"]) / 100;
                         retfirstcal = (dblItemamt + retfirstcal - dbldisc) * Convert.ToDouble(r["base"]) / 100 * Convert.ToDouble(r["factor"]) / 100;

                     }
                     else
                     {
                         taxable = retfirstcal;
                         retfirstcal = retfirstcal * Convert.ToDouble(r["factor"]) / 100;
                     }
                 }

             }



             return retfirstcal;
    }
    
     /// <summary>
     /// Lists every active non-manual tax code with its rate. Each record holds tax type, rate,
     /// amount and taxable base, with fields separated by code 1 and records ended by code 2. Every
     /// such code is listed whether or not it belongs to the structure; a code outside it finds no
     /// structure row and shows rate, amount and base as zero.
     /// </summary>
     public string CalculateTaxRate(string strTaxStruCode, string dblItemAmount, string dblDiscountAmount) 
     { 
         string tax;

         // The query has no structure filter and no ORDER BY, so the records come in the
         // database's order.
         SqlDataAdapter da = new SqlDataAdapter("select * from POS_taxcode where status='A' and Is_Manual=0", globalclass.conn);
             
             DataSet ds = new DataSet();
             da.Fill(ds);
             string[,]  taxStruct=new string[ds.Tables[0].Rows.Count,6];
             int i = 0;
             foreach(DataRow dr in ds.Tables[0].Rows)
             {
                 taxStruct[i,0]=(i+1).ToString();
                 taxStruct[i,1]=dr["ID"].ToString();
                 taxStruct[i,2]=dr["Taxtype"].ToString();
                 taxStruct[i, 3] = dr["taxname"].ToString().ToString();
                 double dblTaxable = 0;
                 double dblRate = 0;
                 // This calls the overload that also returns the rate; it applies no code-list
                 // filter to compound taxes.
                 taxStruct[i, 4] = dblTaxFirstStep_Calculation(strTaxStruCode, Convert.ToDouble(dblItemAmount), Convert.ToDouble(dblDiscountAmount), dr["ID"].ToString(), out dblTaxable, out dblRate).ToString();
               
                 taxStruct[i, 5] = dblTaxable.ToString("0.00");
                 // Slot 3 is reused for the rate, replacing the tax name, so the name does not
                 // appear in this output.
                 taxStruct[i, 3] = dblRate.ToString();
                 i = i + 1;    
             }

             tax = "";
             for(int i2=0;((i2<=(i-1)));i2++)
             {
                    // The amount uses the default double format, while the base is fixed to two
                    // decimals. A 5 percent tax on 1000 could read 5, 50, 1000.00.
                    tax = tax + taxStruct[i2, 2] + Convert.ToChar(1) + taxStruct[i2, 3] + Convert.ToChar(1)+ taxStruct[i2, 4] + Convert.ToChar(1) + taxStruct[i2, 5] + Convert.ToChar(2);
             }
         return tax;
    }
     /// <summary>
     /// Amount of the tax that a compound tax is based on. It reads the structure row with TaxSrNo
     /// strtaxNo, restricted to the codes in strtaxes when a list is given, and charges that row's
     /// factor as a percentage on the item value (Val) or on the value less discount (Disc). For
     /// example, Disc with factor 9 on 1000 less 100 gives 81. No row gives 0.
     /// </summary>
     private double dblRecTaxSecondStep(int strtaxNo, string StrtaxStru, double dblItemamt, double dbldisc, string strtaxcode, List<string> strtaxes = null)
     { 
         double retdblRecTaxSecondStep = 0;
         SqlDataAdapter da;
         DataSet ds;
         if (strtaxes == null)
         {
             // strtaxNo is an int, so writing it straight into the query text can only add digits.
             // The structure ID goes as a parameter.
             da = new SqlDataAdapter("select * from POS_taxstrutrn where TaxSrNo=" + strtaxNo.ToString() + " and taxstruID=@taxstruID", globalclass.conn);
             da.SelectCommand.Parameters.AddWithValue("@taxstruID", StrtaxStru ?? "");
         }
       
         else
         {
             string strtaxcodes="";
             List<SqlParameter> taxParams = new List<SqlParameter>();
                 foreach(string s in strtaxes)
                 {
                     strtaxcodes=strtaxcodes+"@tax"+taxParams.Count+",";
                     taxParams.Add(new SqlParameter("@tax"+taxParams.Count, s ?? ""));
                 }
                 if(strtaxcodes!="")
                     strtaxcodes=strtaxcodes.Substring(0,strtaxcodes.Length-1);
             // Within this class, a list reaches here only from CalculateTax after that list
             // produced at least one code, so the IN clause is not empty on that path.
             da = new SqlDataAdapter("select * from POS_taxstrutrn where TaxSrNo=" + strtaxNo.ToString() + " and taxstruID=@taxstruID and TaxcodeID in(" + strtaxcodes + ")", globalclass.conn);
             da.SelectCommand.Parameters.AddWithValue("@taxstruID", StrtaxStru ?? "");
             da.SelectCommand.Parameters.AddRange(taxParams.ToArray());
         }
             ds = new DataSet();
            da.Fill(ds);

             foreach (DataRow r in ds.Tables[0].Rows)
             {
                 if (r["TaxOn"].ToString() == "Val")
                 {
                     retdblRecTaxSecondStep = dblItemamt * Convert.ToDouble(r["factor"]) / 100;
                 }

                 if (r["TaxOn"].ToString() == "Disc")
                 {
                     retdblRecTaxSecondStep = (dblItemamt - dbldisc) * Convert.ToDouble(r["factor"]) / 100;
                 }
                 // When the referenced row is itself of kind Tax, the method calls itself with
                 // that row's taxNo. A chain therefore resolves one level per call, and the deeper
                 // amount is returned unchanged.
                 if (r["TaxOn"].ToString() == "Tax")
                 {
                     retdblRecTaxSecondStep = dblRecTaxSecondStep(Convert.ToInt32(r["taxNo"]), StrtaxStru, dblItemamt, dbldisc, strtaxcode,strtaxes);
                 }

             }
         
    return retdblRecTaxSecondStep;
}

    /// <summary>
    /// Tax amount for one code in a structure, with the base it was charged on returned through
    /// taxable. The code's POS_TAXSTRUTRN row chooses the method: Val charges factor percent on the
    /// item value, Disc on the value less discount, Amount gives a fixed sum, and Tax builds on
    /// another tax in the same structure. No row gives 0 for both results, and with several rows
    /// the last one decides.
    /// </summary>
    public double dblTaxFirstStep_Calculation(string StrtaxStru, double dblItemamt, double dbldisc, string strtaxcode, out double taxable, List<string> strtaxes = null) 
    { 
         double retfirstcal = 0;
         taxable = 0;
         SqlDataAdapter dr = new SqlDataAdapter("select base,TaxOn,Factor,taxNo,CalCulatedOn from POS_TAXSTRUTRN where taxcodeID=@taxcodeID and taxstruID=@taxstruID", globalclass.conn);
         dr.SelectCommand.Parameters.AddWithValue("@taxcodeID", strtaxcode ?? "");
         dr.SelectCommand.Parameters.AddWithValue("@taxstruID", StrtaxStru ?? "");
             DataSet ds = new DataSet();
            dr.Fill(ds);

             foreach (DataRow r in ds.Tables[0].Rows)
             {
                 // Val: an item of 1000 at factor 5 gives 50, with a taxable base of 1000.
                 if (r["TaxOn"].ToString() == "Val")
                 {
                     taxable = dblItemamt;
                     retfirstcal = dblItemamt * Convert.ToDouble(r["factor"]) / 100;
                 }

                 else if (r["TaxOn"].ToString() == "Disc")
                 {
                     // Disc: 1000 less 100 at factor 5 gives 45, with a taxable base of 900.
                     retfirstcal = (dblItemamt - dbldisc) * Convert.ToDouble(r["factor"]) / 100;
                     taxable = dblItemamt - dbldisc;
                 }
                 else if (r["TaxOn"].ToString() == "Amount")
                 {
                     // Amount: a zero item amount takes the factor itself as the tax; otherwise
                     // the item amount passed in is the tax. Factor 20 with item 0 gives 20, item
                     // 35 gives 35, and the taxable base equals the tax.
                     if(dblItemamt==0)
                     retfirstcal = Convert.ToDouble(r["factor"]);
                     else
                         retfirstcal = Convert.ToDouble(dblItemamt);
                     taxable = retfirstcal;
                 }
                 else if (r["TaxOn"].ToString() == "Tax")
                 {
                     // Tax: the referenced tax is worked out first, with the row's taxNo matched
                     // against TaxSrNo and the lookup restricted to strtaxes when that list is
                     // given.
                     if (strtaxes == null)
                         retfirstcal = dblRecTaxSecondStep(Convert.ToInt32(r["taxNo"].ToString()), StrtaxStru, dblItemamt, dbldisc, strtaxcode);
                     else
                         retfirstcal = dblRecTaxSecondStep(Convert.ToInt32(r["taxNo"].ToString()), StrtaxStru, dblItemamt, dbldisc, strtaxcode,strtaxes);
                     // B: the taxable base is base percent of the discounted value plus the
                     // referenced tax. For item 1000, discount 100, base 50, referenced tax 90 and
                     // factor 10: taxable is 450 + 90 = 540 and the tax is 54.
                     if (r["CalCulatedOn"].ToString() == "B")
                     {
                         taxable = (dblItemamt - dbldisc) * Convert.ToDouble(r["base"]) / 100 + retfirstcal;
                         retfirstcal = ((dblItemamt - dbldisc) * Convert.ToDouble(r["base"]) / 100 + retfirstcal) * Convert.ToDouble(r["factor"]) / 100;
                     }
                     else if (r["CalCulatedOn"].ToString() == "S")
                     {
                         // S: the taxable base is base percent of item plus referenced tax less
                         // discount. The same figures give (1000 + 90 - 100) times 50 percent =
                         // 495, and a tax of 49.5.
                         taxable = (dblItemamt + retfirstcal - dbldisc) * Convert.ToDouble(r["base"]) / 100;
                         retfirstcal = (dblItemamt + retfirstcal - dbldisc) * Convert.ToDouble(r["base"]) / 100 * Convert.ToDouble(r["factor"]) / 100;

                     }
                     else
                     {
                         // Any other CalCulatedOn value charges the factor on the referenced tax
                         // alone: 90 at factor 10 gives 9, with a taxable base of 90.
                         taxable = retfirstcal;
                         retfirstcal = retfirstcal * Convert.ToDouble(r["factor"]) / 100;
                     }
                 }

             }



    return retfirstcal;
}

 /// <summary>
 /// Same calculation as the list overload, except that it also reports the structure row's factor
 /// through Rate and has no Amount case. An Amount code therefore gives 0 while its factor still
 /// appears in Rate. Compound taxes are resolved without a code filter. CalculateTaxRate is the
 /// caller within this class.
 /// </summary>
 public double dblTaxFirstStep_Calculation(string StrtaxStru, double dblItemamt, double dbldisc, string strtaxcode,out double taxable,out double Rate)
{
    double retfirstcal = 0;
    Rate = 0;
    taxable = 0;
    SqlDataAdapter dr = new SqlDataAdapter("select base,TaxOn,Factor,taxNo,CalCulatedOn from POS_TAXSTRUTRN where taxcodeID=@taxcodeID and taxstruID=@taxstruID", globalclass.conn);
    dr.SelectCommand.Parameters.AddWithValue("@taxcodeID", strtaxcode ?? "");
    dr.SelectCommand.Parameters.AddWithValue("@taxstruID", StrtaxStru ?? "");
             DataSet ds=new DataSet();
             dr.Fill(ds);
    
             foreach(DataRow r in ds.Tables[0].Rows)
             {
                // Rate is the raw factor, such as 5 for five percent, taken from the last row
                // read.
                Rate = Convert.ToDouble(r["factor"]);
                if (r["TaxOn"].ToString() == "Val")
                {
                    taxable = dblItemamt;
                    retfirstcal = dblItemamt * Convert.ToDouble(r["factor"]) / 100;
                }

                if (r["TaxOn"].ToString() == "Disc")
                {
                    retfirstcal = (dblItemamt - dbldisc) * Convert.ToDouble(r["factor"]) / 100;
                    taxable = dblItemamt - dbldisc;
                }

                if (r["TaxOn"].ToString() == "Tax")
                {
                    retfirstcal = dblRecTaxSecondStep(Convert.ToInt32(r["taxNo"].ToString()), StrtaxStru, dblItemamt, dbldisc, strtaxcode);
                    if (r["CalCulatedOn"].ToString() == "B")
                    {
                         taxable = (dblItemamt-dbldisc)*Convert.ToDouble(r["base"])/100+retfirstcal;
                         retfirstcal=((dblItemamt-dbldisc)*Convert.ToDouble(r["base"])/100 + retfirstcal)*Convert.ToDouble(r["factor"])/100;
        
                    }

                    else if (r["CalCulatedOn"].ToString() == "S")
                    {
                        taxable = (dblItemamt + retfirstcal - dbldisc) * Convert.ToDouble(r["base"]) / 100 ;
                        retfirstcal = (dblItemamt + retfirstcal - dbldisc) * Convert.ToDouble(r["base"]) / 100* Convert.ToDouble(r["factor"]) / 100 ;

                    }
                    else
                    {
                        taxable = retfirstcal;
                        retfirstcal = retfirstcal * Convert.ToDouble(r["factor"]) / 100;
                    }
                }

             }



    return retfirstcal;
}
    
      /// <summary>
      /// Sends an HTTP GET to the full URL given, so the message and recipient must already be
      /// encoded in it, and returns the response body read as UTF-8.
      /// </summary>
      public static string SendSMSMessage(string sURL)
        {
      
            System.Net.HttpWebRequest wrq = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(sURL);
            // At most four automatic redirects are followed. A longer chain ends in an exception,
            // and its message is returned.
            wrq.MaximumAutomaticRedirections = 4;
            // The request carries the Windows credentials of the current process, for servers that
            // ask for them.
            wrq.Credentials = System.Net.CredentialCache.DefaultCredentials;
            try
            {
                System.Net.HttpWebResponse wrs = (System.Net.HttpWebResponse)wrq.GetResponse();
                System.IO.Stream ReceiveStream = wrs.GetResponseStream();
                System.IO.StreamReader reader = new System.IO.StreamReader(ReceiveStream, System.Text.Encoding.UTF8);
                string sResponse = reader.ReadToEnd();
                wrs.Close();
                reader.Close();
                return sResponse;
            }
            catch (Exception ex)
            {
                // Any failure returns the exception message in place of a body, including an error
                // status that makes GetResponse throw. A caller therefore receives failures as
                // ordinary strings and must tell them apart by their content.
                string sResponse = ex.Message;
                return sResponse;
            }
        }
        //******************user Administration start ******************
      
      public string CheckUserPermission(string Module,string OP,string opflag)
      {
          // Asks for an authorising user through the modal frmUserPermission and returns the user
          // ID the dialog passes to its getuserid callback. If the dialog closes without calling
          // it, the result is an empty string.
          string UserID = "";
          frmUserPermission objfrmUserPermission = new frmUserPermission();
          objfrmUserPermission.op = OP;
          objfrmUserPermission.mod = Module;
          objfrmUserPermission.opflag = opflag;
          // The lambda writes the local UserID; this closure is how the dialog hands back its
          // answer.
          objfrmUserPermission.getuserid = (string uid) =>
          {
              UserID = uid;
          };
          // ShowDialog blocks until the dialog closes, so UserID is final when it is returned.
          objfrmUserPermission.ShowDialog();
          return UserID;
      }

        
      /// <summary>
      /// Grants everything when AdminRights is set. Otherwise it reads the column named by opflag
      /// from the user's POS_USER_Right row for the given module and operation. No row gives false.
      /// </summary>
      public bool Get_UserRight(string UserId,string Operation,string Module, string opflag)
        {
            bool rvar = false;
            SqlCommand cmd = new SqlCommand();

            if (Get_AdminRights() == false)
            {


                // QuoteIdentifier wraps the column name in brackets, so Add becomes [Add]. Only a
                // name that matches an existing column works.
                cmd.CommandText = "select " + new SqlCommandBuilder().QuoteIdentifier(opflag) + " from POS_USER_Right where UserId=@UserId and MODule=@MODule and OP=@OP";
                cmd.Parameters.AddWithValue("@UserId", UserId ?? "");
                cmd.Parameters.AddWithValue("@MODule", Module ?? "");
                cmd.Parameters.AddWithValue("@OP", Operation ?? "");

                cmd.Connection = globalclass.conn;
                SqlDataReader dr = cmd.ExecuteReader();
                // Only the first matching row is read. A NULL in that column fails the boolean
                // conversion with an exception.
                if (dr.Read())
                {
                    rvar = Convert.ToBoolean(dr[0]);
                }
                dr.Dispose();
                cmd.Dispose();
            }
            else
            {
                rvar = true;
            }
            return rvar;

        }

        /// <summary>
        /// User type 0 is allowed everything without a query. Any other type reads the column named
        /// op from POS_menu_Mst for the menu code, module and type ID, and no row means false.
        /// </summary>
        public bool Get_UserPermission(string formname, int usertyp, string module, string op)
        {
            bool permission = false;

            if (usertyp == 0)
            {
                permission = true;
            }
            else
            {
                SqlCommand cmd = new SqlCommand();
                // The type number goes into the query text as a quoted literal, while the module
                // and menu code go as parameters. The op column name is bracket-quoted, as in
                // Get_UserRight.
                cmd.CommandText = "select " + new SqlCommandBuilder().QuoteIdentifier(op) + " from POS_menu_Mst where module=@module and ID='" + usertyp + "' and Menu_Code=@Menu_Code";
                cmd.Parameters.AddWithValue("@module", module ?? "");
                cmd.Parameters.AddWithValue("@Menu_Code", formname ?? "");
                cmd.Connection = globalclass.conn;
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    permission = Convert.ToBoolean(dr[0]);
                }
                dr.Dispose();
                cmd.Dispose();
            }
            return permission;
        }
        
        public bool Get_PosConfig()
        {
            return PosConfig;
        }

        
        public void Set_PosConfig(bool posconfig)
        {
            PosConfig = posconfig;
        }

       
        /// <summary>
        /// Unlike ServerPath, this reads POS_Config rather than POS_comp and has no fallback, so an
        /// empty column or no row gives an empty string.
        /// </summary>
        public string Get_ServerPath()
        {
            string serverpath = "";
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Select Server_Path from POS_Config";
            cmd.Connection = globalclass.conn;
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                serverpath = dr["Server_Path"].ToString();
            }
            dr.Dispose();
            cmd.Dispose();
            return serverpath;
        }

        public bool Get_AdminRights()
        {
            return AdminRights;
        }

       
        public void Set_AdminRights(bool admrights)
        {
            AdminRights = admrights;
        }

       
        /// <summary>
        /// The accessors from here on only read or write the shared static fields. A value set
        /// through one objmain instance is therefore seen through every other instance.
        /// </summary>
        public string Get_strRestPosCode()
        {
            return strRESTposcode;
        }

        public string Get_strRestPosType()
        {
         return strRESTposType;
    }

        public void Set_StrRestPosCode(string strposcod)
        {
            strRESTposcode =strposcod;
        }
        
        public string Get_StrRestPosName()
        {
            return strRESTposName;
        }
        
        public void Set_RestPosName(string strposnam)
        {
            strRESTposName = strposnam;
        }

        /// <summary>
        /// Returns the string last built by connect or Alreadyconnect, which includes the SQL login
        /// and password read from startup.sys.
        /// </summary>
        public string Get_ConnectionString()
        {
            return  connectionsting;
        }

        /// <summary>
        /// Registering a window lets other modules reach it later. The matching getters return null
        /// until a window has been set.
        /// </summary>
        public void Set_FrmPos(Form frmpos)
        {
            FrmPos = frmpos;
        }

        public void Set_FrmBilling(Form frmpos)
        {
            frmBilling = frmpos;
        }

        public Form Get_FrmBilling()
        {
            return frmBilling;
        }

        public Form Get_FrmPos()
        {
            return FrmPos;
        }
       

        public void Set_MdiHospital(Form mdihosp)
        {
             MdiHospital=mdihosp;
        }

        public Form Get_Mdihospital()
        {
            return MdiHospital;
        }

        public void Set_MdiSchool(Form mdischool)
        {
             MdiSchool=mdischool;
        }

        
        public Form Get_MdiSchool()
        {
            return MdiSchool;
        }

       
        public void Set_MdiAccounts(Form mdifin)
        {
             MdiAccounts=mdifin;
        }

        
        public Form Get_MdiAccounts()
        {
            return MdiAccounts;
        }

        /// <summary>
        /// The cashier accessors use the frmCashier field. Set_BillingForm and Get_BillingForm use
        /// billingform, which is separate from frmBilling behind Set_FrmBilling and Get_FrmBilling.
        /// </summary>
        public void Set_MdiCashier(Form mdifin)
        {
            frmCashier = mdifin;
        }


        public Form Get_MdiCashier()
        {
            return frmCashier;
        }

        public void Set_BillingForm(Form mdifin)
        {
            billingform = mdifin;
        }


        public Form Get_BillingForm()
        {
            return billingform;
        }

        public void Set_MdiPayroll(Form mdipay)
        {
             MdiPayroll=mdipay ;
        }

       
        public Form Get_MdiPayroll() 
        {
            return MdiPayroll;
        }

        public void Set_Mdipos(Form mdipos)
        {
             frmMdiPos=mdipos;
        }

       
        public Form Get_Mdipos() 
        {
            return frmMdiPos;
        }
        public void Set_Mdifo(Form mdipos)
        {
            mdifo = mdipos;
        }
        public Form Get_Mdifo()
        {
            return mdifo;
        }
        public void Set_MdiBNQ(Form mdipos)
        {
             frmMdibnq=mdipos;
        }

        public Form Get_MdiBNQ()
        {
            return frmMdibnq;
        }

        public void Set_MdiInv(Form mdiinv)
        {
             MdiInv=mdiinv ;
        }

        
        public Form Get_MdiInv()
        {
            return MdiInv;
        }

        public bool Get_loyaltyactive() 
        {
            return loyaltyactive;
        }

       
        public void Set_loyaltyactive()
        {
        }

        /// <summary>
        /// Opens the printer setup dialog modally and returns only after the user closes it.
        /// </summary>
        public void showprinterconfiguration()
        {
            frmPrinterSetup objfrmprinterconfiguration = new frmPrinterSetup();
            objfrmprinterconfiguration.ShowDialog();
        }
       
        /// <summary>
        /// Reads Sys_Date from POS_Config on every call and caches it in SYSDATE. With several rows
        /// the last wins; with none, the previously cached date is returned, which is
        /// DateTime.MinValue if nothing was ever set.
        /// </summary>
        public DateTime Get_SYSDATE()
        {
            DataSet dscomboLocalItem = globalclass.GetDataset("Select Sys_Date from POS_Config", "tbl");
            foreach (DataRow DR in dscomboLocalItem.Tables[0].Rows)
            {
                // The column text is parsed with the current culture's date rules through
                // Convert.ToDateTime.
                SYSDATE = Convert.ToDateTime(DR["SYS_Date"].ToString());
            }
            return SYSDATE;
        }
        /// <summary>
        /// Same pattern over FO_Config.APP_Date, but the result is not cached, and an empty table
        /// gives the current local time.
        /// </summary>
        public DateTime Get_FODATE()
        {
            DateTime FODATE = DateTime.Now;
            DataSet dscomboLocalItem = globalclass.GetDataset("Select APP_Date from FO_Config", "tbl");
            foreach (DataRow DR in dscomboLocalItem.Tables[0].Rows)
            {
                FODATE = Convert.ToDateTime(DR["APP_Date"].ToString());
            }
            return FODATE;
        }
        
        /// <summary>
        /// Changes only the in-memory date. The next Get_SYSDATE call replaces it with the database
        /// value again.
        /// </summary>
        public void Set_SYSDATE(DateTime dt)
        {
            SYSDATE = dt;
        }
       
        public DateTime Get_PAYROLLDATE()
        {
            return PAYROLLDATE;
        }
        
        public void Set_PAYROLLDATE(DateTime dt)
        {
            PAYROLLDATE = dt;
        }
        
        public bool Get_g_strBOS()
        {
            return g_strBOS;
        }
       
        public void Set_g_strBOS()
        {
        }
        
        public string Get_g_ShiftType()
        {
            return g_ShiftType;
        }
        
        public void Set_g_ShiftType()
        {
        }
       
        public int Get_intNoFShift()
        {
            return intNoFShift;
        }
        
        public void Set_intNoFShift()
        {
        }
       
        public string Get_CORP()
        {
            return CORP;
        }
        
        public void Set_CORP()
        {
        }
        
        
        public string Get_OperationType()
        {
            return OperationType;
        }
        
        public void Set_OperationType(string optype)
        {
            OperationType = optype;
        }
       
        /// <summary>
        /// Returns propertyID, the field loaded from property_id, not the similarly named
        /// PropertyId.
        /// </summary>
        public int Get_PropertyId()
        {
            return propertyID;
        }
        
        public void Set_PropertyId()
        {
        }
        
        public string Get_strPosCode()
        {
            return strPosCode;
        }
        
        public void Set_strPosCode(string poscode)
        {
             strPosCode=poscode;
        }
       
        public string Get_strPosName()
        {
            return strPosName;
        }
       
        public void Set_strPosName(string posname)
        {
            strPosName=posname;
        }
        
        public int Get_POSCOUNT()
        {
            return POSCOUNT;
        }
       
        public void Set_POSCOUNT(int poscont)
        {
            POSCOUNT=poscont;
        }
        
        public int Get_RESPOSCOUNT()
        {
            return RESPOSCOUNT;
        }
        
        public void Set_RESPOSCOUNT(int resposcont)
        {
            RESPOSCOUNT=resposcont ;
        }
        
        public string Get_Numkey()
        {
            return Numkey;
        }
        
        public void Set_Numkey(string numkey)
        {
             Numkey=numkey;
        }
        
        public string Get_ReturnValue()
        {
            return ReturnValue;
        }
        
        public void Set_ReturnValue(string retval)
        {
            ReturnValue=retval;
        }
        
        public double Get_g_dblReturnTaxAmt()
        {
            return g_dblReturnTaxAmt;
        }
        
        public void Set_g_dblReturnTaxAmt()
        {

        }
       
        public double Get_g_dblReturnTaxAmtInt()
        {
            return g_dblReturnTaxAmtInt;
        }
        
        public void Set_g_dblReturnTaxAmtInt()
        {
        }
       
        public string Get_IPADD()
        {
            return IPADD;
        }
        
        public void Set_IPADD()
        {
            System.Net.IPAddress ip = System.Net.Dns.GetHostAddresses(System.Net.Dns.GetHostName()).FirstOrDefault(a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork);
            IPADD = (ip ?? System.Net.IPAddress.Loopback).ToString();
        }
       
        /// <summary>
        /// Finds the shift for the current business date. It calls Get_SYSDATE, whose query
        /// finishes before this reader opens, then reads all POS_SHIFT_OP rows for that date
        /// ordered by S_Name ascending and Flag descending. Each row overwrites Shift through
        /// Set_Shift, so the last row wins: names A and B give B. With no rows, Shift keeps its
        /// earlier value.
        /// </summary>
        public string Get_Shift()
        {
            SqlCommand cmd = new SqlCommand();
            // The date goes into the query text in yyyy/MM/dd form for the comparison with DT.
            cmd = new SqlCommand("Select * from POS_SHIFT_OP where DT = '" + Get_SYSDATE().ToString("yyyy/MM/dd") + "' Order By S_Name asc,Flag Desc", globalclass.conn);
          
            SqlDataReader dr = cmd.ExecuteReader();

            while (dr.Read())
            {
                Set_Shift(dr["S_Name"].ToString());
            }
            dr.Dispose();
            cmd.Dispose();
            return Shift;
        }
       
        public void Set_Shift(string shft)
        {
            Shift=shft;
        }
       
        public string Get_TrnType()
        {
            return TrnType;
        }
        
        public void Set_TrnType(string trntyp)
        {
            TrnType=trntyp;
        }
       
        public string Get_Steward()
        {
            return steward;
        }
        
        public void Set_Steward(string trntyp)
        {
            steward=trntyp;
        }
        
        public string Get_Cover()
        {
            return cover;
        }
        
        public void Set_Cover(string trntyp)
        {
            cover=trntyp;
        }
        
        public string Get_Discount()
        {
            return discount;
        }
        
        public void Set_Discount(string trntyp)
        {
            discount=trntyp;
        }
        
        public string Get_NumkeyVal()
        {
            return numkeyvalue;
        }
        
        public void Set_NumkeyVal(string trntyp)
        {
            numkeyvalue=trntyp;
        }
       
        public int Get_StrPosType()
        {
            return StrPosType;
        }
        
        public void Set_StrPosType(int postype)
        {
             StrPosType=postype;
        }
        
        public Color Get_bakcolor()
        {
            return bakcolor;
        }
        
        public void Set_backcolor(Color bkcolor)
        {
             bakcolor=bkcolor;
        }
        
        public Color Get_forcolor()
        {
            return forcolor;
        }
        
        public void Set_forcolor(Color forcol)
        {
             forcolor=forcol;
        }
        
        public Color Get_mandatorycolor()
        {
            return mandatorycolor;
        }
       
        public void Set_mandatorycolor(Color mancolor)
        {
            mandatorycolor=mancolor;
        }
       
        public Color Get_captioncolor()
        {
          return captioncolor;
        }
        
        public void Set_captioncolor(Color capcolor)
        {
            captioncolor=capcolor;
        }
        
        /// <summary>
        /// Reads BUTTON_FORECOLOR fresh from POS_Config instead of returning the buttonforecolor
        /// field. The stored integer is an ARGB value for Color.FromArgb, and an empty column or no
        /// row gives white.
        /// </summary>
        public Color Get_buttonforecolor()
        {
            Color temp = Color.White; ;
           DataSet dscomboLocalItem = globalclass.GetDataset("Select BUTTON_FORECOLOR from POS_Config", "tbl");
           foreach (DataRow DR in dscomboLocalItem.Tables[0].Rows)
           {
               // With several rows the last non-empty value wins. An empty value keeps whatever
               // colour the loop had so far.
               if (DR[0].ToString() != "")
                   temp = Color.FromArgb(Convert.ToInt32(DR[0].ToString()));
           }
            return temp;
        }
        
        public void Set_buttonforecolor(Color buttonforcol)
        {
            buttonforecolor=buttonforcol;
        }
        
        public Color Get_txtbackcolor()
        {
            return txtbackcolor;
        }
        
        public void Set_txtbackcolor(Color txtbkcol)
        {
            txtbackcolor=txtbkcol;
        }
        
        public Color Get_txtforecolor()
        {
            return txtforecolor;
        }
        
        public void Set_txtforecolor(Color txtforcol)
        {
            txtforecolor=txtforcol;
        }
        
        public Color Get_labelforecolor()
        {
            return labelforecolor;
        }
        
        public void Set_labelforecolor(Color lblfor)
        {
             labelforecolor=lblfor;
        }
        
        public Color Get_grdbackcolor()
        {
            return grdbackcolor;
        }
        
        public void Set_grdbackcolor(Color grdbak)
        {
            grdbackcolor=grdbak;
        }
       
        public Color Get_grdforecolor()
        {
            return grdforecolor;
        }
       
        public void Set_grdforecolor(Color grdfor)
        {
            grdforecolor=grdfor ;
        }
       
        public int Get_top()
        {
            return top;
        }
        
        public void Set_top(int toop)
        {
            top = toop;
        }
        
        public string Get_MachineName()
        {
            return MachineName;
        }

       
        public void Set_MachineName()
        {
        }
        
        public string Get_SubModule()
        {
            return SubModule;
        }
        
        public void Set_SubModule(string submod)
        {
            SubModule=submod;
        }
        
        public bool Get_DeactivateBatch()
        {
            return DeactivateBatch;
        }
       
        public void Set_DeactivateBatch(bool bt)
        {
             DeactivateBatch=bt;
        }
       
        public string Get_TempFlag()
        {
            return TempFlag;
        }
        
        public void Set_TempFlag(string str)
        {
            TempFlag=str;
        }
       
        public string Get_DiscFlag()
        {
            return DiscFlag;
        }
       
        public void Set_DiscFlag(string df)
        {
             DiscFlag=df;
        }
        
        public int Get_g_couponNo()
        {
            return g_couponNo;
        }
        
        public void Set_g_couponNo(int couponno)
        {
            g_couponNo=couponno;
        }
       
        public string Get_g_CouponType()
        {
            return g_CouponType;
        }
        
        public void Set_g_CouponType(string coupontyp)
        {
             g_CouponType=coupontyp;
        }
        
        public string Get_g_DiscountType()
        {
            return g_DiscountType;
        }

        public void Set_g_DiscountType(string disctyp)
        {
            g_DiscountType=disctyp;
        }

       
         /// <summary>
         /// Appends one line to a log file that covers one calendar month. The file sits in the Log
         /// folder under the program folder and is named from the abbreviated month and the
         /// four-digit year; the folder and file are created when absent.
         /// </summary>
         public void insertFileLog(string param)
        {

        
            // The folder is tested as Log and the file path uses log; Windows file names ignore
            // case, so both refer to the same folder there.
            if (!System.IO.Directory.Exists(Application.StartupPath + "/Log"))
                System.IO.Directory.CreateDirectory(Application.StartupPath + "/Log");
            // File.Create returns an open stream. Disposing it at once releases the file so that
            // the StreamWriter below can open it for appending.
            if(!System.IO.File.Exists(Application.StartupPath+"/log/"+DateTime.Now.ToString("MMMyyyy")+".log"))
                System.IO.File.Create(Application.StartupPath+"/log/"+DateTime.Now.ToString("MMMyyyy")+".log").Dispose();
            // The true argument appends rather than overwrites. Each call opens and closes the
            // file, so nothing stays open between calls.
            System.IO.StreamWriter objstreamWriter = new System.IO.StreamWriter(Application.StartupPath + "/log/" + DateTime.Now.ToString("MMMyyyy") + ".log", true);
            // The line is the current time text followed directly by param, with no separator, so
            // callers supply their own spacing.
            objstreamWriter.WriteLine(DateTime.Now.ToString() + param);
            objstreamWriter.Close();
            objstreamWriter.Dispose();
        }
        /// <summary>
        /// Rounds value with the store's settings. The step (Round_Dbl) and mode (Round_By) come
        /// from POS_Config, last row winning, and the database scalar function dbo.GetRoundOff does
        /// the rounding, not RoundOff in this class. With no config row the step is 0 and the mode
        /// empty.
        /// </summary>
        public double GetRoundOff(double value)
        {
            double dblRoundOff = 0;
            double RoundBy = 0;
            string Round_By = "";
            SqlDataAdapter cda = new SqlDataAdapter("Select Round_Dbl,Round_By from POS_Config", globalclass.conn);
            DataSet cds = new DataSet();
            cda.Fill(cds);
            foreach (DataRow cdr in cds.Tables[0].Rows)
            {
                RoundBy = Convert.ToDouble(cdr["Round_Dbl"]);
                Round_By = cdr["Round_By"].ToString();
            }
            SqlCommand cmd = new SqlCommand();
            SqlDataAdapter tda = new SqlDataAdapter();
            // All three values go as parameters, so the function receives them as typed values
            // rather than as text spliced into the query.
            SqlCommand cmdn = new SqlCommand("SELECT dbo.GetRoundOff(@val,@Roundby,@strBy)", globalclass.conn);
            cmdn.Parameters.AddWithValue("@val", value);
            cmdn.Parameters.AddWithValue("@Roundby",RoundBy );
            cmdn.Parameters.AddWithValue("@strBy", Round_By);
           
            dblRoundOff = Convert.ToDouble(cmdn.ExecuteScalar().ToString());
            
            return dblRoundOff;
        }
        
        public string Get_g_DiscountCode()
        {
            return g_DiscountCode;
        }
        
        public void Set_g_DiscountCode(string disccod)
        {
             g_DiscountCode=disccod;
        }
        
        public double Get_g_discPercent()
        {
            return g_discPercent;
        }
        
        public void Set_g_discPercent(double discper)
        {
             g_discPercent=discper;
        }
        
        public bool Get_g_dishtv() 
        {
            return g_dishtv;
        }

        
        public void Set_g_dishtv()
        {
        }
        
        public double Get_Mdi_Height()
        {
            return Mdi_Height ;
        }
        
        public void Set_Mdi_Height(double ht)
        {
            Mdi_Height=ht;
        }
        
        public double Get_Mdi_width()
        {
            return Mdi_width ;
        }
        
        public void Set_Mdi_width(double width)
        {
            Mdi_width=width;
        }
        
        public int Get_panelleft()
        {
            return panelleft;
        }
        
        public void Set_panelleft()
        {
        }
       
        public int Get_paneltop()
        {
            return paneltop;
        }

        
        public void Set_paneltop()
        {
        }
       
        public string Get_reportflag()
        {
            return reportflag;
        }
       
        public void Set_reportflag(string repflg)
        {
             reportflag=repflg ;
        }
      
        /// <summary>
        /// Like Get_buttonforecolor, this reads BTN_BACKCOLOR1 from the database on each call and
        /// defaults to black when the column is empty.
        /// </summary>
        public Color Get_btnbackcolor1()
        {
           Color temp = Color.FromArgb(0,0,0);
           DataSet dscomboLocalItem = globalclass.GetDataset("Select BTN_BACKCOLOR1 from POS_Config", "tbl");
           foreach (DataRow DR in dscomboLocalItem.Tables[0].Rows)
           {
               if(DR[0].ToString()!="")
               temp = Color.FromArgb(Convert.ToInt32(DR[0].ToString()));
           }
            return temp; 
        }
        /// <summary>
        /// The form background colours come from the TXT_BACKCOLOR and TXT_ForeColor columns, the
        /// same columns connect copies into globalclass.formbackcolor1 and formbackcolor2. Each
        /// getter has its own default for an empty column.
        /// </summary>
        public Color Get_FormBackColor1()
        {
            Color temp = Color.FromArgb(245, 247, 246);
            DataSet dscomboLocalItem = globalclass.GetDataset("Select TXT_BACKCOLOR from POS_Config", "tbl");
            foreach (DataRow DR in dscomboLocalItem.Tables[0].Rows)
            {
                if (DR[0].ToString() != "")
                    temp = Color.FromArgb(Convert.ToInt32(DR[0].ToString()));
            }
            return temp;
        }
        public Color Get_FormBackColor2()
        {
            Color temp = Color.FromArgb(250, 247, 252);
            DataSet dscomboLocalItem = globalclass.GetDataset("Select TXT_ForeColor from POS_Config", "tbl");
            foreach (DataRow DR in dscomboLocalItem.Tables[0].Rows)
            {
                if (DR[0].ToString() != "")
                    temp = Color.FromArgb(Convert.ToInt32(DR[0].ToString()));
            }
            return temp;
        }
        public void Set_btnbackcolor1(Color btnbak1)
        {
             btnbackcolor1=btnbak1;
        }
        
        /// <summary>
        /// Reads BTN_BACKCOLOR2 on each call, defaulting to a near-black colour when the column is
        /// empty.
        /// </summary>
        public Color Get_btnbackcolor2()
        {
             Color temp = Color.FromArgb(18, 17, 17);
            DataSet dscomboLocalItem = globalclass.GetDataset("Select BTN_BACKCOLOR2 from POS_Config", "tbl");
            foreach (DataRow DR in dscomboLocalItem.Tables[0].Rows)
            {
                if (DR[0].ToString() != "")
                    temp = Color.FromArgb(Convert.ToInt32(DR[0].ToString()));
            }
            return temp; 
        }
        
        /// <summary>
        /// Same query and white default as Get_buttonforecolor, kept under a second name.
        /// </summary>
        public Color Get_btnForecolor()
        {
            Color temp = Color.White;;
           DataSet dscomboLocalItem = globalclass.GetDataset("Select BUTTON_FORECOLOR from POS_Config", "tbl");
           foreach (DataRow DR in dscomboLocalItem.Tables[0].Rows)
           {
               if (DR[0].ToString() != "")
                   temp = Color.FromArgb(Convert.ToInt32(DR[0].ToString()));
           }
            return temp;
        }
        
        public void Set_btnbackcolor2(Color btnbak2)
        {
            btnbackcolor2=btnbak2;
        }
        
        /// <summary>
        /// Returns the Visible flag of POS_Menu_Mst for a menu code, module and ID. No row gives
        /// false, so menushow hides a menu item that has no entry.
        /// </summary>
        public bool returnmenuflag(string menu,string module,string uid)
        {
            bool vchr=false;
            SqlCommand cmdj=new SqlCommand();
            cmdj.CommandText="select * from POS_Menu_Mst where menu_Code=@menu_Code and Module=@Module and ID=@ID";
            cmdj.Parameters.AddWithValue("@menu_Code", menu ?? "");
            cmdj.Parameters.AddWithValue("@Module", module ?? "");
            cmdj.Parameters.AddWithValue("@ID", uid ?? "");
            cmdj.Connection=globalclass.conn;
            SqlDataReader drj=cmdj.ExecuteReader();
            
            
                if(drj.Read())
                {
                    vchr=Convert.ToBoolean(drj["Visible"]);
                }
                drj.Dispose();
                cmdj.Dispose();
            return vchr;
        }
        
        /// <summary>
        /// Sets the visibility of every item on the form's MenuStrip controls, three levels deep:
        /// top items, their drop-down items, and those items' drop-downs. Each item costs one query
        /// through returnmenuflag. A hidden parent still has its children processed.
        /// </summary>
        public void menushow(Form frmmdi,string module,string uid)
        {
           
            foreach(Control c in frmmdi.Controls)
            {
                if(c is MenuStrip )
                {
                    MenuStrip myMenu=(MenuStrip)c;
                    foreach(ToolStripMenuItem toolstrip in myMenu.Items )
                    {
                        
                            // The item's Name, not its displayed text, is the key looked up in
                            // POS_Menu_Mst.
                            toolstrip.Visible=returnmenuflag(toolstrip.Name,module,uid);
                            foreach(ToolStripItem tool in toolstrip.DropDownItems)
                            {
                                    tool.Visible=returnmenuflag(tool.Name,module,uid);
                                    
                                        // Every second-level entry is cast to ToolStripMenuItem,
                                        // so a separator or any other ToolStripItem at that level
                                        // throws InvalidCastException. Menus handled here need
                                        // plain menu items at their second level.
                                        ToolStripMenuItem toolstrip1=(ToolStripMenuItem)tool;
                            
                                        foreach(ToolStripItem tool1 in toolstrip1.DropDownItems)
                                        {
                                                tool1.Visible=returnmenuflag(tool1.Name,module,uid);
                                            
                                        }
                            }
                        
                    }
                    
                }
            }
        }
        
        //'*********************Server Date Check Start ***********************
        public static DateTime GetServerDate()
        {
            //'Server date
            SqlCommand cmc = new SqlCommand("GetServerDate", globalclass.conn);
            // Runs the GetServerDate stored procedure and returns its @ServerDate output, giving
            // the database server's clock rather than this machine's. The output parameter must be
            // added before execution and is read after it.
            cmc.CommandType = CommandType.StoredProcedure;
            SqlParameter parm = new SqlParameter("@ServerDate", SqlDbType .DateTime);
            parm.Size = 10;
            parm.Direction =ParameterDirection .Output;
            cmc.Parameters.Add(parm);

            cmc.ExecuteNonQuery();
            // A NULL output value fails Convert.ToDateTime, so the procedure must always set it.
            return Convert.ToDateTime(parm.Value);
        }
        //'*********************Server Date Check End ***********************
        
    
        public string getCompCode()
        {
            // Returns the database name that the start-up methods read from startup.sys.
            return globalclass.compcode;
        }
       
        public string GetRetFlag()
        {
            return RetFlag;
        }
      
       public void setOPType(string optyp)
       {
           opType = optyp;
       }
        
        public void setHeight(int ht)
        {
            CHeight=ht;
        }
        public void setWidth(int width)
        {
            Cwidth=width;
        }
        public void setSubModule(string submod)
        {
            subModule=submod;
        }
        
        /// <summary>
        /// getServerName, getSqlUid and getSqlpwd return the values read from startup.sys, so they
        /// are filled only after connect or Alreadyconnect has run.
        /// </summary>
        public string getServerName()
         {
             return globalclass.Server;
         }
       
        public string getSqlUid()
         {
             return globalclass.sqluid;
         }
       
        public string getSqlpwd()
         {
             return globalclass.sqlpwd;
         }
         
        public int getPropertyID()
         {
             return propertyID;
         }
       
        public string getCompName()
         {
             return  globalclass.CompName;
         }
       
        public string add1()
         {
             return  globalclass.add1;
         }
      
      public string add2()
         {
             return globalclass.add2;
         }
        public string add3()
         {
             return globalclass.add3;
         }
        /// <summary>
        /// GetUID returns the user recorded at start-up or through SetUID. RecentOperation,
        /// findmaxid and InsertTransactionLog all key their rows on it.
        /// </summary>
        public string GetUID()
        {
            return globalclass.UID ;
        }
       
      public int GetUserTyp()
        {
            return globalclass.UserTyp;
        }
        /// <summary>
        /// Changing the user here changes whose entries RecentOperation updates and whose name
        /// InsertTransactionLog writes from then on.
        /// </summary>
        public void SetUID(string uid)
        {
            globalclass.UID=uid;
        }
       
       public void SetUserTyp(int utyp)
        {
            globalclass.UserTyp=utyp;
        }
       
        /// <summary>
        /// User type 0, or a POS_user_Typ row for the user's type with AdminRights set, returns a
        /// fixed admin marker string. Every other case returns an empty string, so callers can test
        /// for non-empty.
        /// </summary>
        public string GetUserAdmin()
        {
            string admintype="";
            if (globalclass.UserTyp == 0)
            {
                admintype = "VELRITOR";
            }
            else
            {
                // The type number goes into the query text as a quoted literal. Any matching row
                // with AdminRights true sets the marker, and later rows cannot clear it.
                SqlDataAdapter da = new SqlDataAdapter("select * from POS_user_Typ where ID='" + globalclass.UserTyp.ToString() + "'", globalclass.conn);
                DataSet ds = new DataSet();
                da.Fill(ds);
                foreach (DataRow dr in ds.Tables[0].Rows)

                {
                    if (Convert.ToBoolean(dr["AdminRights"]))
                    {
                        admintype = "VELRITOR";
                    }

                }
            }
            return admintype;
        }
        
        /// <summary>
        /// True only after Alreadyconnect found no POS_Comp table and returned early.
        /// </summary>
        public bool getUpdateflag()
        {
            return updageflag;
        }
        
        public bool getConnectFlag()
        {
            return connectflag;
        }
       
        public int getClientID()
        {
            return clientid;
        }

        public string getModule()
        {
            return module;
        }

        /// <summary>
        /// Start-up path for callers that supply a user ID. It reads startup.sys as database name,
        /// server, SQL user and password, with no back-end line, unlike connect, then opens
        /// globalclass.conn. Next it loads company data from POS_COMP and stamps the version.
        /// Except for modules LERP and SCH, it also loads colours, flags and dates from POS_Config
        /// into the static fields.
        /// </summary>
        public bool Alreadyconnect(string app, long version, string mod, string uid)
        {

            try
            {
                updateVersion = version;
                try
                {
                    module = mod;
                    // startup.sys is read line by line in a fixed order. A line that is not there
                    // makes ReadLine return null, and the ToString on the server line then throws,
                    // which the catch below reports.
                    StreamReader str = new StreamReader(app + @"\startup.sys");
                    globalclass.compcode = str.ReadLine();
                    // An empty first line means no database is configured yet, so frmDataSource is
                    // shown modally before the file is read again.
                    if (globalclass.compcode == "")
                    {
                        str.Close();
                        frmDataSource objdc = new frmDataSource();
                        objdc.ShowDialog();
                        objdc.Dispose();
                        // The dialog wrote startup.sys afresh: read on from what it wrote.
                        str = new StreamReader(app + @"\startup.sys");
                        globalclass.compcode = str.ReadLine();
                    }
                    // The remaining lines come in the same order whether or not the dialog rewrote
                    // the file.
                    globalclass.Server = str.ReadLine().ToString();
                    globalclass.sqluid = str.ReadLine();
                    globalclass.sqlpwd = str.ReadLine();
                    str.Close();
                    // Connect Timeout=0 makes opening the connection wait without limit instead of
                    // giving up.
                    connectionsting = "server=" + globalclass.Server + ";uid=" + globalclass.sqluid + ";password=" + globalclass.sqlpwd + ";database=" + globalclass.compcode + ";Connect Timeout=0;";
                        globalclass.conn.ConnectionString = "server=" + globalclass.Server + ";uid=" + globalclass.sqluid + ";password=" + globalclass.sqlpwd + ";database=" + globalclass.compcode+";Connect Timeout=0;";
                    globalclass.conn.Open();

                    // The user ID is recorded right after the connection opens, so the user-keyed
                    // helpers work from here on.
                    globalclass.UID = uid;
                    // Set_IPADD runs here so that InsertTransactionLog has the machine address
                    // from the first log row on.
                    Set_IPADD();
                    connectflag = true;
                    SqlDataReader dr;
                    SqlCommand cmd = new SqlCommand();
                    // The sysobjects query checks whether a table named POS_Comp exists in this
                    // database before anything reads from it.
                    cmd.CommandText = "select * from sysobjects where name='POS_Comp'";
                    cmd.Connection = globalclass.conn;
                    dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        // Each reader is disposed before the next command runs, because the shared
                        // connection allows only one open reader.
                        dr.Dispose();
                        cmd.Dispose();
                        cmd.CommandText = "Select * from POS_COMP";
                        cmd.Connection = globalclass.conn;
                        dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            // retail fills both opType and OperationType, corp fills both Corp and
                            // CORP, and property_id fills both propertyID and PropertyId.
                            opType = dr["retail"].ToString();
                            Corp = dr["corp"].ToString();
                            globalclass.CompName = dr["Comp_Name"].ToString();
                            // Client_ID and property_id must hold integers. A NULL or text value
                            // throws, and the catch below then ends the application.
                            clientid = Convert .ToInt32(dr["Client_ID"]);
                            propertyID = Convert.ToInt32(dr["property_id"].ToString());
                            globalclass.CompName = dr["Comp_Name"].ToString();
                            globalclass.add1 = dr["add1"].ToString();
                            globalclass.add2 = dr["add2"].ToString();
                            globalclass.add3 = dr["add3"].ToString();
                            CORP = dr["corp"].ToString();
                            OperationType = dr["retail"].ToString();
                            PropertyId =Convert .ToInt32(dr["Property_ID"].ToString());
                        }
                        dr.Dispose();
                        cmd.Dispose();
                    }
                    else
                    {
                        dr.Dispose();
                        cmd.Dispose();
                        // A database without POS_Comp is treated as one still to be set up. The
                        // flag is raised and true is returned at once, skipping the version,
                        // company and config loading.
                        updageflag = true;
                        connectflag = true;
                        return true;
                    }
                    // Every successful start writes its version into every row of POS_Comp.
                    cmd.CommandText = "Update POS_Comp set Version=" + version.ToString();
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    // LERP and SCH skip POS_Config here, so for them the colour fields keep their
                    // defaults and SYSDATE and PAYROLLDATE are not set.
                    if (mod != "LERP" && mod != "SCH")
                    {
                        //To initialise Color ::
                        cmd.CommandText = "select * from POS_Config";
                        cmd.Connection = globalclass.conn;
                        dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            // Each setting is applied only when its column is not empty; an empty
                            // column keeps the default. Flags go through Convert.ToBoolean.
                            if(dr["stw_Man"].ToString()!="")
                                g_strstwmandatory = Convert.ToBoolean(dr["stw_Man"]);
                            // Colours are stored as ARGB integers and rebuilt with Color.FromArgb,
                            // so a stored value carries its alpha byte too.
                            if (dr["grd_backcolor"].ToString() != "")
                                bakcolor = Color.FromArgb(Convert.ToInt32(dr["grd_backcolor"].ToString()));
                            if (dr["grd_forecolor"].ToString() != "")
                                forcolor = Color.FromArgb(Convert.ToInt32(dr["grd_forecolor"].ToString()));
                            if (dr["mandatory_Color"].ToString() != "")
                                mandatorycolor = Color.FromArgb(Convert.ToInt32(dr["mandatory_Color"].ToString()));
                            if (dr["Caption_Color"].ToString() != "")
                                captioncolor = Color.FromArgb(Convert.ToInt32(dr["Caption_Color"].ToString()));
                            if (dr["button_forecolor"].ToString() != "")
                                buttonforecolor = Color.FromArgb(Convert.ToInt32(dr["button_forecolor"].ToString()));
                           
                            if (dr["label_Forecolor"].ToString() != "")
                                labelforecolor = Color.FromArgb(Convert.ToInt32(dr["label_Forecolor"].ToString()));
                            if (dr["Txt_Backcolor"].ToString() != "")
                                txtbackcolor = Color.FromArgb(Convert.ToInt32(dr["Txt_Backcolor"].ToString()));
                            if (dr["Txt_Forecolor"].ToString() != "")
                                txtforecolor = Color.FromArgb(Convert.ToInt32(dr["Txt_Forecolor"].ToString()));
                            if (dr["Deactivate_Batch"].ToString() != "")
                                DeactivateBatch = Convert.ToBoolean(dr["Deactivate_Batch"]);
                            if (dr["DISP_backcolor"].ToString() != "")
                                grdbackcolor = Color.FromArgb(Convert.ToInt32(dr["DISP_backcolor"].ToString()));
                            if (dr["DISP_forecolor"].ToString() != "")
                                grdforecolor = Color.FromArgb(Convert.ToInt32(dr["DISP_forecolor"].ToString()));
                            if (dr["Btn_Backcolor1"].ToString() != "")
                                btnbackcolor1 = Color.FromArgb(Convert.ToInt32(dr["Btn_Backcolor1"].ToString()));
                            if (dr["Btn_Backcolor2"].ToString() != "")
                                btnbackcolor2 = Color.FromArgb(Convert.ToInt32(dr["Btn_Backcolor2"].ToString()));
                            // ACT_SHIFT switches shift mode; Shift_On gives the shift type when
                            // present.
                            if (dr["ACT_SHIFT"].ToString() != "")
                                g_strBOS = Convert.ToBoolean(dr["ACT_SHIFT"].ToString());
                            if (dr["Shift_On"].ToString() != "")
                                g_ShiftType = dr["Shift_On"].ToString();
                            // No_Shift is read only when shift mode is on, so with ACT_SHIFT false
                            // intNoFShift keeps its earlier value.
                            if (g_strBOS == true)
                                intNoFShift = Convert.ToInt32(dr["No_Shift"].ToString());
                            bool bldatenull = false;

                            // bldatenull records an empty payroll date so that it can be written
                            // only after the reader is closed.
                            if (dr["Loyality_Active"].ToString() != "")
                                loyaltyactive = Convert.ToBoolean(dr["Loyality_Active"]);
                            if (dr["PAYROLLDATE"].ToString() != "")
                            {
                                PAYROLLDATE = Convert.ToDateTime(dr["PayrollDate"].ToString());
                            }
                            else
                            {
                                bldatenull = true;
                            }
                            // An empty Sys_Date is set to today and written back. The reader is
                            // disposed first so that the UPDATE can run on the same connection.
                            if (dr["Sys_Date"].ToString() == "")
                            {
                                dr.Dispose();
                                cmd.Dispose();
                                SYSDATE = DateTime.Now;
                                cmd.CommandText = "Update POS_Config set Sys_Date='" + DateTime.Now.ToString("yyyy/MM/dd") + "'";
                                cmd.Connection = globalclass.conn;
                                cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                SYSDATE = Convert.ToDateTime(dr["sys_date"].ToString());

                                dr.Dispose();
                                cmd.Dispose();
                            }
                            // An empty payroll date becomes the first day of the current month,
                            // built from the current year and month with day 01, and is written
                            // back as yyyy/MM/dd. Both readers are already closed at this point.
                            if (bldatenull == true)
                            {
                                PAYROLLDATE = Convert.ToDateTime(DateTime.Now.ToString("yyyy") + "/" + DateTime.Now.ToString("MM") + "/01");
                                cmd.CommandText = "Update POS_Config set PAYROLLDATE='" + Convert.ToDateTime(DateTime.Now.ToString("yyyy") + "/" + DateTime.Now.ToString("MM") + "/01").ToString("yyyy/MM/dd") + "'";
                                cmd.Connection = globalclass.conn;
                                cmd.ExecuteNonQuery();
                            }
                        }
                        dr.Dispose();
                        cmd.Dispose();
                    }

                    // connectflag was raised after the connection opened, so a normal pass returns
                    // true.
                    return connectflag;
                }
                catch (Exception e)
                {
                    // A bad startup.sys, an unreachable server or an unexpected column value shows
                    // the message and asks the application to close. Application.Exit only ends
                    // the message loops, so false is still returned to the caller.
                    MessageBox.Show(e.Message.ToString(), "POS");
                    Application.Exit();
                    return false;
                }
            }
            catch
            {
                // The outer catch sees only errors raised while reporting in the inner handler,
                // because everything else is caught inside.
                return false;
            }
        }

        //'*************database part start ********************************
        public bool connect(string app, long version, string mod)
        {

            // Start-up path that reads startup.sys as back end, database, server, SQL user and
            // password. It reopens globalclass.conn, loads client, property and company name from
            // POS_Comp, and copies colours into globalclass fields rather than the objmain statics
            // that Alreadyconnect fills, then stamps the version. On success it raises connectflag
            // and returns true.
            try
            {
                updateVersion = version;
                // Without startup.sys no connection is attempted; the data-source dialog is shown
                // and false is returned below.
                if (System.IO.File.Exists(app + @"\startup.sys"))
                {
                    try
                    {
                        module = mod;
                        StreamReader str = new StreamReader(app + @"\startup.sys");
                        // The first line is the back-end name. From the database name on, the
                        // order matches the file Alreadyconnect reads.
                        BackEnd = str.ReadLine().ToString(); //BackEnd Field
                        globalclass.compcode = str.ReadLine();
                        if (globalclass.compcode == "")
                        {
                            str.Close();
                            frmDataSource objdc = new frmDataSource();
                            objdc.ShowDialog();
                            objdc.Dispose();
                            // The dialog wrote startup.sys afresh, database first: read on from what it wrote.
                            str = new StreamReader(app + @"\startup.sys");
                            globalclass.compcode = str.ReadLine();
                        }
                        // A line that is not there makes ReadLine return null, and ToString then
                        // throws into the catch, which ends the application.
                        globalclass.Server = str.ReadLine().ToString();
                        globalclass.sqluid = str.ReadLine();
                        globalclass.sqlpwd = str.ReadLine();
                        str.Close();
                        bool State = false;
                        connectionsting = "server=" + globalclass.Server + ";uid=" + globalclass.sqluid + ";password=" + globalclass.sqlpwd + ";database=" + globalclass.compcode + ";Connect Timeout=0";
                        
                        // An open connection is disposed first, because ConnectionString cannot be
                        // changed while the connection is open. The same object is then given the
                        // new string and opened again.
                        if (globalclass.conn.State.ToString() == "Open")
                        {
                            globalclass.conn.Dispose();
                            State = true;
                        }

                        if(BackEnd =="SQL SERVER" )
                            globalclass.conn.ConnectionString = "server=" + globalclass.Server + ";uid=" + globalclass.sqluid + ";password=" + globalclass.sqlpwd + ";database=" + globalclass.compcode + ";connect Timeout=0";
                        else 
                            globalclass.conn.ConnectionString = "server=" + globalclass.Server + ";uid=" + globalclass.sqluid + ";password=" + globalclass.sqlpwd + ";database=" + globalclass.compcode + ";connect Timeout=0";


                        // Connect Timeout=0 in the string makes this open wait without limit.
                        globalclass.conn.Open();
                        SqlCommand cmd = new SqlCommand();
                        SqlDataReader dr;
                        // With several POS_Comp rows, the last row's values remain. Client_ID and
                        // Property_ID must be integers, or the conversion throws.
                        DataSet ds = globalclass.GetDataset("select * from POS_Comp", "tbl");
                        foreach (DataRow drr in ds.Tables[0].Rows)
                        {
                            clientid = Convert.ToInt32(drr["Client_ID"]);
                            propertyID = Convert.ToInt32(drr["Property_ID"]);
                            globalclass.CompName = drr["Comp_Name"].ToString();
                        }
                        // Only non-empty colour columns replace the globalclass defaults. The
                        // values are ARGB integers for Color.FromArgb.
                        DataSet ds1 = globalclass.GetDataset("Select BTN_BACKCOLOR1,BTN_BACKCOLOR2,BUTTON_FORECOLOR,TXT_BACKCOLOR,TXT_ForeColor from POS_Config", "tbl");
                        foreach (DataRow DR in ds1.Tables[0].Rows)
                        {
                            if (DR["BTN_BACKCOLOR1"].ToString() != "")
                                globalclass.buttonbakcolor1 = Color.FromArgb(Convert.ToInt32(DR["BTN_BACKCOLOR1"].ToString()));
                            if(DR["BTN_BACKCOLOR2"].ToString() != "")
                                globalclass.buttonbakcolor2 = Color.FromArgb(Convert.ToInt32(DR["BTN_BACKCOLOR2"].ToString()));
                            if (DR["BUTTON_FORECOLOR"].ToString() != "")
                                globalclass.buttonforecolor = Color.FromArgb(Convert.ToInt32(DR["BUTTON_FORECOLOR"].ToString()));
                            if (DR["TXT_BACKCOLOR"].ToString() != "")
                                globalclass.formbackcolor1 = Color.FromArgb(Convert.ToInt32(DR["TXT_BACKCOLOR"].ToString()));
                            if (DR["TXT_ForeColor"].ToString() != "")
                                globalclass.formbackcolor2 = Color.FromArgb(Convert.ToInt32(DR["TXT_ForeColor"].ToString()));
                        }
                        // As in Alreadyconnect, every successful start writes its version into
                        // every POS_Comp row.
                        cmd.CommandText = "Update POS_Comp set Version=" + version.ToString();
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                        cmd.Dispose();
                        // LERP reads its four colours from LERP_Config. SCH and every other module
                        // read the same four columns from POS_Config.
                        if (mod =="LERP")
                        {
                            cmd.CommandText = "select * from LERP_Config";
                            cmd.Connection = globalclass.conn;
                            dr = cmd.ExecuteReader();
                            if (dr.Read())
                            {
                                if (dr["grd_forecolor"].ToString() != "")
                                    globalclass.forcolor = Color.FromArgb(Convert.ToInt32(dr["grd_forecolor"].ToString()));
                                if (dr["mandatory_Color"].ToString() != "")
                                    globalclass.mandatorycolor = Color.FromArgb(Convert.ToInt32(dr["mandatory_Color"].ToString()));
                                if (dr["Caption_Color"].ToString() != "")
                                    globalclass.captioncolor = Color.FromArgb(Convert.ToInt32(dr["Caption_Color"].ToString()));
                                if (dr["button_forecolor"].ToString() != "")
                                    globalclass.buttonforecolor = Color.FromArgb(Convert.ToInt32(dr["button_forecolor"].ToString()));
                            }
                            dr.Dispose();
                            cmd.Dispose();
                        }

                        else if (mod =="SCH")
                        {
                            cmd.CommandText = "select * from POS_Config";
                            cmd.Connection = globalclass.conn;
                            dr = cmd.ExecuteReader();
                            if (dr.Read())
                            {
                                if (dr["grd_forecolor"].ToString() != "")
                                    globalclass.forcolor = Color.FromArgb(Convert.ToInt32(dr["grd_forecolor"].ToString()));
                                if (dr["mandatory_Color"].ToString() != "")
                                    globalclass.mandatorycolor = Color.FromArgb(Convert.ToInt32(dr["mandatory_Color"].ToString()));
                                if (dr["Caption_Color"].ToString() != "")
                                    globalclass.captioncolor = Color.FromArgb(Convert.ToInt32(dr["Caption_Color"].ToString()));
                                if (dr["button_forecolor"].ToString() != "")
                                    globalclass.buttonforecolor = Color.FromArgb(Convert.ToInt32(dr["button_forecolor"].ToString()));
                            }
                            dr.Dispose();
                            cmd.Dispose();
                        }
                        else
                        {
                            //To initialise Color ::

                            cmd.CommandText = "select * from POS_Config";
                            cmd.Connection = globalclass.conn;
                            dr = cmd.ExecuteReader();
                            if (dr.Read())
                            {
                                if (dr["grd_forecolor"].ToString() != "")
                                    globalclass.forcolor = Color.FromArgb(Convert.ToInt32(dr["grd_forecolor"].ToString()));
                                if (dr["mandatory_Color"].ToString() != "")
                                    globalclass.mandatorycolor = Color.FromArgb(Convert.ToInt32(dr["mandatory_Color"].ToString()));
                                if (dr["Caption_Color"].ToString() != "")
                                    globalclass.captioncolor = Color.FromArgb(Convert.ToInt32(dr["Caption_Color"].ToString()));
                                if (dr["button_forecolor"].ToString() != "")
                                    globalclass.buttonforecolor = Color.FromArgb(Convert.ToInt32(dr["button_forecolor"].ToString()));
                            }
                            dr.Dispose();
                            cmd.Dispose();
                        }
                        
                        // connectflag is raised only after all reads succeed, so an exception
                        // above leaves it unchanged.
                        connectflag = true;
                        return true;
                    }
                    catch (Exception e)
                    {
                        // A failure while reading or connecting shows the message, asks the
                        // application to close and returns false.
                        MessageBox.Show(e.Message.ToString(), "POS");
                        Application.Exit();
                        return false;
                    }
                }
                else
                {
                    // The data-source dialog is shown modally and no connection is made on this
                    // call.
                    frmDataSource objdc = new frmDataSource();
                    objdc.ShowDialog();
                    return false;
                }
            }
            catch
            {
                // Anything escaping the inner handlers, such as an error from a dialog, also leads
                // to the data-source dialog and false.
                frmDataSource objdc = new frmDataSource();
                objdc.ShowDialog();
                return false;
            }
           
        }
        /// <summary>
        /// Serves as both the DES key and the initialization vector for Encrypt_Password and
        /// Decrypt_Password. Text encrypted by one method decrypts only with this same array.
        /// </summary>
        byte[] bytes = System.Text.Encoding.ASCII.GetBytes("CHANGEME");
        /// <summary>
        /// Reverses Encrypt_Password: the Base64 text is decoded and decrypted with DES in CBC
        /// mode.
        /// </summary>
        public string Decrypt_Password(string strPass)
        {

            DESCryptoServiceProvider descrypt = new DESCryptoServiceProvider();
            // Input that is not valid Base64 throws FormatException here, before any decryption
            // starts.
            MemoryStream mstream = new MemoryStream(Convert.FromBase64String(strPass));

            descrypt.Mode = CipherMode.CBC;

            // The same array is passed as key and IV, matching Encrypt_Password, and CBC is also
            // the provider's default mode.
            CryptoStream cstream = new CryptoStream(mstream, descrypt.CreateDecryptor(bytes, bytes), CryptoStreamMode.Read);
            StreamReader reader = new StreamReader(cstream);

            return reader.ReadToEnd();
        }

        /// <summary>
        /// Opens a modeless progress window with the given maximum. It must run before
        /// incProgressBar or CancelProgressBar, which use the same static frm.
        /// </summary>
        public void showProgressBar(int maxrec)
        {
            frm = new frmProgressBar();
            frm.progressBar1.Maximum =maxrec;
            frm.Show();
        }

        /// <summary>
        /// Advances the bar by one and wraps around. Once the value reaches the maximum, the next
        /// call resets it to 0 and then adds one, so with Maximum 3 the values run 1, 2, 3, 1, 2.
        /// </summary>
        public void incProgressBar()
        {
            if (frm.progressBar1.Value == frm.progressBar1.Maximum)
            {
                frm.progressBar1.Value = 0;
            }
            frm.progressBar1.Value = frm.progressBar1.Value + 1;
            
        }

        /// <summary>
        /// Closes the window opened by showProgressBar. The static reference stays set afterwards.
        /// </summary>
        public void CancelProgressBar()
        {
            frm.Close();
        }
        
        /// <summary>
        /// Encrypts the text with DES in CBC mode and returns the result as Base64. The
        /// StreamWriter writes UTF-8 without a byte-order mark, which Decrypt_Password's
        /// StreamReader reads back.
        /// </summary>
        public string Encrypt_Password(string strPass)
        {
            DESCryptoServiceProvider descrypt = new DESCryptoServiceProvider();
            MemoryStream mstream = new MemoryStream();
            CryptoStream cstream = new CryptoStream(mstream, descrypt.CreateEncryptor(bytes, bytes), CryptoStreamMode.Write);

            descrypt.Mode = CipherMode.CBC;
            StreamWriter writer = new StreamWriter(cstream);
            writer.Write(strPass);
            writer.Flush();
            // FlushFinalBlock writes the last padded block. Without it the output would be cut
            // short and could not be decrypted.
            cstream.FlushFinalBlock();
            writer.Flush();
            // GetBuffer may be longer than the data written, so only mstream.Length bytes are
            // encoded.
            return Convert.ToBase64String(mstream.GetBuffer(), 0, (int)mstream.Length);
        }

        /// <summary>
        /// Maps a party kind to a one-letter code: Buyer and Guest both give G, Company gives C,
        /// Vendor V and Store S. Any other text, including a different letter case, gives an empty
        /// string.
        /// </summary>
        public static string findrerunflag(string str)
        {
            string strrerunno = "";
            if (str == "Buyer")
            {
                strrerunno = "G";
            }
            if (str == "Guest")
            {
                strrerunno = "G";
            }
            if (str == "Company")
            {
                strrerunno = "C";
            }
            if (str == "Vendor")
            {
                strrerunno = "V";
            }
            if (str == "Store")
            {
                strrerunno = "S";
            }
            return strrerunno;
        }
      
        /// <summary>
        /// Reads the reference number held in the POS_Config column named trntype and returns it
        /// with its width preserved. The prefix before the first digit is kept, and the numeric
        /// rest is re-padded with zeros to its original width. For example INV0042 gives INV0042,
        /// INV42 gives INV42, and A00 gives A00.
        /// </summary>
        public static string FindNextRefNo(string trntype)
        {
            try
            {
                string strRefNo="";
                SqlCommand cmd = new SqlCommand();
                string strResult = "";
                string strTemp = "";
                 // trntype names a column, so it is bracket-quoted with QuoteIdentifier rather
                 // than passed as a parameter.
                 cmd.CommandText = "Select " + new SqlCommandBuilder().QuoteIdentifier(trntype) + " from POS_Config";
                 cmd.Connection = globalclass.conn;
                 SqlDataReader dr = cmd.ExecuteReader();
                 if (dr.Read())
                 {
                     strResult = dr[0].ToString();
                 }
                 dr.Dispose();
                 cmd.Dispose();
                 strTemp = strResult;
                int intL;
                int iloop;
                int indexof=0;
                 // Scans for the first character that parses as a digit and records its position
                 // as the start of the number.
                 for(iloop=0;iloop<=strTemp.Length-1;iloop++)
                 {
                     if (int .TryParse(strTemp.Substring(iloop, 1),out intL))
                     {
                         indexof = iloop;
                         break;
                     }
      
                 }
                 // A value that starts with a digit has no prefix, because indexof stays 0.
                 if (indexof > 0)
                 {
                     strRefNo = strTemp.Substring(0, indexof);
                 }
                 string strZeros = "";
                 // strZeros only records the width of the numeric part, one 0 per character after
                 // the prefix.
                 for (iloop = indexof; iloop < strTemp.Length; iloop++)
                 {
                     strZeros = strZeros + "0";
                 }
                 // A value with no digits, a letter after the first digit, or nothing at all fails
                 // this conversion. The catch then shows the error and returns an empty string.
                 strResult = Convert.ToInt32(strTemp.Substring(indexof)).ToString();
                 // Leading zeros removed by the conversion are restored, so 0042 comes back as
                 // 0042 and not 42.
                 if (strZeros.Length > strResult.Length)
                 {
                     strResult = strResult.PadLeft(strZeros.Length, '0');
                 }
                 strRefNo = strRefNo + strResult;

                return strRefNo;
              
               
              
            }
            catch (Exception e)
            {

            
                MessageBox.Show(e.Message.ToString());
                return "";
            }
           
        }

        /// <summary>
        /// This and the show methods after it each create a new dialog and show it modally,
        /// returning once the user closes it.
        /// </summary>
        public void showOnlineMaster(string flag)
        {
            frmonlinemaster objfrmmailmaster = new frmonlinemaster();
            objfrmmailmaster.strFlag = flag;
            objfrmmailmaster.ShowDialog();
        }
        public void showCompInfo()
        {
            frmcompinfo objfrmcomp = new frmcompinfo();
            objfrmcomp.ShowDialog();
        }
        public void showUnitofMeasurement()
        {
            frmUnitmst objunitmst = new frmUnitmst();
            objunitmst.ShowDialog();
        }
        public void showMiscelleneousMaster()
        {
            frmmiscelleneous objfrmmisce = new frmmiscelleneous();
            objfrmmisce.ShowDialog();
        }
        public void ShowSendWhatsApp()
        {
            frmSendSMSWhatsapp objfrmSendSMSWhatsapp = new frmSendSMSWhatsapp();
            objfrmSendSMSWhatsapp.ShowDialog();
        }
        public void HideMain()
        {
        }

        public void ShowInit()
        {
            frmtrnReset objfrmreset = new frmtrnReset();
            objfrmreset.ShowDialog();
        }

        public void ShowConfig(Form mdi)
        {
            frmConfig objfrmconfig = new frmConfig();
            objfrmconfig.ShowDialog();
        }
        public void ShowBackUpRestore()
        {
            frmbackuprestore objfrmbackuprestore = new frmbackuprestore();
            objfrmbackuprestore.ShowDialog();
        }
        public void showDaybook(Form mdi)
        {
        }
        public void ShowTaxCodeMaster()
        {
            TaxCodeMaster objfrmtax = new TaxCodeMaster();
            objfrmtax.ShowDialog();
        }

       
        public void ShowTaxStructureMaster(string module)
        {
            frmtaxtemplate objfrmtaxtemp = new frmtaxtemplate(module);
            objfrmtaxtemp.ShowDialog();
        }
        public void showSettlementMaster()
        {
            frmsettlementmaster objfrmsettmst = new frmsettlementmaster();
            objfrmsettmst.ShowDialog();
        }

        public void showExpenseMaster()
        {
            frmExpenseHeadMaster objfrmExpense = new frmExpenseHeadMaster();
            objfrmExpense.ShowDialog();
        }
        public void showExpenseEntry()
        {
            frmExpenseEntry objfrmExpenseEntry = new frmExpenseEntry();
            objfrmExpenseEntry.ShowDialog();
        }
        /// <summary>
        /// Shows the report without blocking and returns at once, unlike showReportViewerModal. An
        /// error while setting up the viewer appears in a message box instead of being thrown.
        /// </summary>
        public void showReportViewer(CrystalDecisions.CrystalReports.Engine.ReportDocument rpt)
        {
            try
            {
                frmreportViewer objfrmrprtviewer = new frmreportViewer();
                objfrmrprtviewer.crystalReportViewer1.ReportSource = rpt;
                objfrmrprtviewer.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(),"Error");
            }

        }
        /// <summary>
        /// Modal counterpart of showReportViewer, returning only after the viewer closes.
        /// </summary>
        public void showReportViewerModal(CrystalDecisions.CrystalReports.Engine.ReportDocument rpt)
        {
            try
            {
                frmreportViewer objfrmrprtviewer = new frmreportViewer();
                objfrmrprtviewer.crystalReportViewer1.ReportSource = rpt;
                objfrmrprtviewer.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(),"Error");
            }

        }

        public void showPropertyMaster()
        {
            frmproperymaster objfrmpropertymst = new frmproperymaster();
            objfrmpropertymst.ShowDialog();

        }
        public void ShowEmail(Form mdi)
        {
        }
        public void ShowSendEmail()
        {
            frmSendEmail objfrmSendEmail = new frmSendEmail();
            objfrmSendEmail.ShowDialog();
        }
        public void showAdminmdi()
        {
            MdiAdmin objmdiadmin = new MdiAdmin();
            objmdiadmin.ShowDialog();
        }
        /// <summary>
        /// For module LERP, only the laboratory window is handed to the employee form. Every other
        /// module passes all the other main windows, and any of them may be null if it was never
        /// registered.
        /// </summary>
        public void showEmpInfo(Form frmpos, Form frminv, Form frmPay, Form frmfin, Form frmLab, Form frmschool, Form frmHospital,Form frmbanq,Form frmfo)
        {
            frmEmployee objfrmempInfo = new frmEmployee();
            if (module == "LERP")
            {
                objfrmempInfo.frmLab = frmLab;
                objfrmempInfo.ShowDialog();
            }
            else
            {
            objfrmempInfo.frmsales = frmpos;
            objfrmempInfo.frminv = frminv;
            objfrmempInfo.frmpay = frmPay;
            objfrmempInfo.frmfin = frmfin;
            objfrmempInfo.frmSchool = frmschool;
            objfrmempInfo.frmHospital = frmHospital;
            objfrmempInfo.frmbnq=frmbanq;
            objfrmempInfo.frmfo=frmfo;
            objfrmempInfo.ShowDialog();
            }
        }
        public void showLoyaltyConfig()
        {
            frmLoyalitySetup objfrmLoyaltyConfig = new frmLoyalitySetup();
            objfrmLoyaltyConfig.ShowDialog();
        }
        public void showGeography()
        {
            frmcitycountrymst objfrmgeography = new frmcitycountrymst();
            objfrmgeography.ShowDialog();
        }
        public void showtallyPosting()
        {
            frmTallyPosting objfrmTallyPosting = new frmTallyPosting();
            objfrmTallyPosting.ShowDialog();
        }
        /// <summary>
        /// Opens a lookup dialog at the given position over a table or query and returns its
        /// returnstring once it closes. All settings are assigned before ShowDialog, which blocks
        /// until the dialog closes.
        /// </summary>
        public string Help_OneColum(string strTableName, string fieldname, string fielddescription, string Caption, int fTop, int fLeft, string Query)
         {
             frmshowonefield objfrm = new frmshowonefield();
             objfrm.Left = fLeft;
             objfrm.Top = fTop;
             objfrm.TableName = strTableName;
             objfrm.Text = Caption;
             objfrm.fieldName = fieldname;
             objfrm.fieldDescription = fielddescription;
             
             objfrm.HelpQuery = Query;
             objfrm.ShowDialog();
            
            return objfrm.returnstring;
            
        }

        /// <summary>
        /// Two-column form of Help_OneColum, with separate names and descriptions for code and
        /// description.
        /// </summary>
        public string Help_TwoColumn(string strTableName, string fieldname1,string fieldname2,string fielddescription1,string fielddescription2, string Caption, int fTop, int fLeft, string Query)
         {
             frmcodeDescription objfrm = new frmcodeDescription();
             objfrm.Left = fLeft;
             objfrm.Top = fTop;
             objfrm.TableName = strTableName;
             objfrm.Text = Caption;
             objfrm.fieldName1 = fieldname1;
             objfrm.fieldName2= fieldname2;
             objfrm.fieldDescription1 = fielddescription1;
             objfrm.fieldDescription2=fielddescription2;
             // The two descriptions also become the captions of the optcode and optDescription
             // controls on the dialog.
             objfrm.optcode.Text = fielddescription1;
             objfrm.optDescription.Text = fielddescription2;
             objfrm.HelpQuery = Query;
             objfrm.ShowDialog();
            
            return objfrm.returnstring;
            
        }
       /// <summary>
       /// The ArrayLists of field names, descriptions and lengths are handed to the dialog as they
       /// are. The call blocks until the dialog closes and returns its returnstring.
       /// </summary>
       public string Help_MultiColumn(string HelpQuery,System.Collections.ArrayList fieldName, System.Collections.ArrayList fieldDescription, string Caption, int fTop, int fLeft,System.Collections.ArrayList fieldlength)
       {

           
             frmMultiColumnHelp  objfrm = new frmMultiColumnHelp();
              
             objfrm.Left = fLeft;
             objfrm.Top = fTop;
             objfrm.HelpQuery =HelpQuery;
             objfrm.fieldname = fieldName;
             objfrm.fieldDescription = fieldDescription;
             objfrm.fieldLength=fieldlength ;
             objfrm.caption = Caption;
             objfrm.ShowDialog();
            
            return objfrm.returnstring;
            
        }
       /// <summary>
       /// Same as Help_MultiColumn, using frmMultiColumnHelpItem as the dialog.
       /// </summary>
       public string Help_MultiColumnItem(string HelpQuery, System.Collections.ArrayList fieldName, System.Collections.ArrayList fieldDescription, string Caption, int fTop, int fLeft, System.Collections.ArrayList fieldlength)
       {


           frmMultiColumnHelpItem objfrm = new frmMultiColumnHelpItem();

           objfrm.Left = fLeft;
           objfrm.Top = fTop;
           objfrm.HelpQuery = HelpQuery;
           objfrm.fieldname = fieldName;
           objfrm.fieldDescription = fieldDescription;
           objfrm.fieldLength = fieldlength;
           objfrm.caption = Caption;
           objfrm.ShowDialog();

           return objfrm.returnstring;

       }


        /// <summary>
        /// Sends an HTML mail using the SMTP server, port, account and password stored in
        /// POS_Config. Any exception returns false and success returns true: for example an empty
        /// port that fails conversion, a malformed address, an unreadable attachment or a failed
        /// send.
        /// </summary>
        public bool sendEmail(string subject, string mailtext, string tomail, string ccmail, string attpath)
        {

            try
            {
                string smtp = "";
                string email = "";
                string port = "";
                string password = "";
                SqlCommand cmd = new SqlCommand();
                // All mail settings come from the first POS_Config row. With no row the port stays
                // empty and the send fails early with false.
                cmd.CommandText = "Select * from POS_Config";
                cmd.Connection = globalclass.conn;
                SqlDataReader dr = cmd.ExecuteReader();

                if (dr.Read())
                {
                    smtp = dr["Smtp_Server"].ToString();
                    email = dr["Email"].ToString();
                    port = dr["port"].ToString();
                    password = dr["password"].ToString();
                }
                dr.Dispose();
                cmd.Dispose();

                System.Net.Mail.SmtpClient client = new System.Net.Mail.SmtpClient();
                // The port must be an integer, or Convert.ToInt32 throws into the catch.
                client.Port = Convert.ToInt32(port);
                client.Host = smtp;
                // SSL is always on and the send waits at most 10000 milliseconds. The configured
                // account is both the login and the sender address.
                client.EnableSsl = true;
                client.Timeout = 10000;
                client.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
                client.UseDefaultCredentials = false;
                client.Credentials = new System.Net.NetworkCredential(email, password);
                System.Net.Mail.MailMessage msg = new System.Net.Mail.MailMessage();
                msg.From = new System.Net.Mail.MailAddress(email);
                char[] splitter = { ',' };
                // Recipients are separated by commas. An empty tomail yields one empty address,
                // which MailAddressCollection.Add rejects, so the call returns false.
                string[] tomail1 = tomail.Split(splitter);
                foreach (string tomail2 in tomail1)
                {
                    msg.To.Add(tomail2);
                }
                // The CC field takes a single address, built as one MailAddress.
                if (ccmail != "")
                    msg.CC.Add(new System.Net.Mail.MailAddress(ccmail));
                if (attpath != "")
                {
                    // Attachment paths are separated by '#', and empty pieces are skipped.
                    char[] splitter1 = { '#' };
                    string[] attpath1 = attpath.Split(splitter1);
                    foreach (string attpath2 in attpath1)
                    {

                        if (attpath2 != "")
                        {
                            System.Net.Mail.Attachment attachment = new System.Net.Mail.Attachment(attpath2);
                            // The name is the part from the last '/' on, slash included, compared
                            // case-sensitively with known upper-case report file names to give the
                            // attachment a readable name; other files keep their own name. A path
                            // with no '/' makes Substring throw, and the whole send returns false.
                            string attachmentname = attpath2.Substring(attpath2.LastIndexOf('/'), attpath2.Length - attpath2.LastIndexOf('/'));
                            if (attachmentname == "/SALE_REPORT.PDF")
                                attachment.Name = "Sale Report";
                            else if (attachmentname == "/COLLECTION_REPORT.PDF")
                                attachment.Name = "Collection Report";
                            else if (attachmentname == "/ITEM_SALE_REPORT.PDF")
                                attachment.Name = "Item Sale Report";
                            else if (attachmentname == "/DISCOUNTED_BILL.PDF")
                                attachment.Name = "Discount Register";
                            else if (attachmentname == "/BILL_CANCELLATION_REPORT.PDF")
                                attachment.Name = "Bill Cancellation Register";
                            else if (attachmentname == "/MODIFIED_BILL.PDF")
                                attachment.Name = "Bill Modification Register";
                            else if (attachmentname == "/SALE_SUMMARY.PDF")
                                attachment.Name = "Sale Summary";
                            else if (attachmentname == "/TAX_COLLECTION_REPORT.PDF")
                                attachment.Name = "Tax Collection Register";

                            msg.Attachments.Add(attachment);
                        }
                    }

                }
                msg.BodyEncoding = System.Text.Encoding.UTF8;
                msg.DeliveryNotificationOptions = System.Net.Mail.DeliveryNotificationOptions.OnFailure;
                msg.Subject = subject;
                msg.Body = mailtext;
                // The body is sent as HTML in UTF-8, and a delivery notice is requested only on
                // failure.
                msg.IsBodyHtml = true;
                client.Send(msg);
                return true;
            }
            catch (Exception)
            {
                return false;

            }
        }
        /// <summary>
        /// Returns the name of the employee whose userid matches, taking the first row if there are
        /// several and an empty string if there are none.
        /// </summary>
        public string FindUserName(string UID)
        {
            string UserName = "";
            SqlCommand cm = new SqlCommand();
            cm.CommandText = "select Name from POS_EMP_MST where userid=@userid";
            cm.Parameters.AddWithValue("@userid", UID ?? "");
            cm.Connection = globalclass.conn;
            SqlDataReader dr = cm.ExecuteReader();
            if (dr.Read())
            {
                UserName = dr["Name"].ToString();

            }
            dr.Dispose();
            cm.Dispose();
            return UserName;
        }

        /// <summary>
        /// Reverse of FindUserName: returns the userid of the first employee with that name, or an
        /// empty string.
        /// </summary>
        public string FindUserID(string UserName)
        {
            string UserId = "";
            SqlCommand cm = new SqlCommand();
            cm.CommandText = "select userid from POS_EMP_MST where Name=@Name";
            cm.Parameters.AddWithValue("@Name", UserName ?? "");
            cm.Connection = globalclass.conn;
            SqlDataReader dr = cm.ExecuteReader();
            if (dr.Read())
            {
                UserId = dr["userid"].ToString();
            }
            dr.Dispose();
            cm.Dispose();
            return UserId;
        }
        
        /// <summary>
        /// Hides the second-level menu items that the user's type may not see. An item is hidden
        /// only when its row with Flag T has Visible false. It is never made visible here, items
        /// without a row are left alone, and top-level items are not checked.
        /// </summary>
        public void MenuHideShow(string Module, string Usrtyp, Form frm)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Select * from POS_Emp_mst where userid=@userid and status='A'";
            cmd.Parameters.AddWithValue("@userid", Usrtyp ?? "");
            cmd.Connection = globalclass.conn;
            SqlDataReader dr = cmd.ExecuteReader();
            // Usrtyp is first used as a user ID. When an active employee row matches, it is
            // replaced by that employee's UserTyp; otherwise the value passed in is used as the
            // type itself.
            if (dr.Read())
            {
                Usrtyp = dr["UserTyp"].ToString();
            }
            dr.Dispose();
            cmd.Dispose();
            foreach (Control c in frm.Controls)
            {
                if (c is MenuStrip)
                {
                    MenuStrip mymenu = (MenuStrip)c;
                    foreach (ToolStripMenuItem tool in mymenu.Items)
                    {

                        foreach (ToolStripItem tool1 in tool.DropDownItems)
                        {
                            // The command is reused for every item, so its parameters are cleared
                            // before each query. Each reader is disposed before the next one
                            // opens.
                            cmd.Parameters.Clear();
                            cmd.CommandText = "Select * from POS_Menu_Mst where Module=@Module and ID=@ID and Flag='T' and Menu_Code=@Menu_Code";
                            cmd.Parameters.AddWithValue("@Module", Module ?? "");
                            cmd.Parameters.AddWithValue("@ID", Usrtyp ?? "");
                            cmd.Parameters.AddWithValue("@Menu_Code", tool1.Name ?? "");
                            cmd.Connection = globalclass.conn;
                            dr = cmd.ExecuteReader();
                            if (dr.Read())
                            {
                                // A false Visible hides the item. A true value changes nothing, so
                                // an item hidden earlier stays hidden.
                                if(!Convert.ToBoolean(dr["Visible"]))
                                    tool1.Visible = false;
                            }
                            dr.Dispose();
                            cmd.Dispose();
                        }

                    }

                }
            }
        }

        /// <summary>
        /// Returns the store code for a store name within a property, or an empty string when none
        /// matches.
        /// </summary>
        public static string getStoreCode(string posdesc,int propertyid)
        {
            string scode="";
            SqlCommand cmd = new SqlCommand();
            // The property ID is an int written into the query text; the store name goes as a
            // parameter.
            cmd.CommandText = "Select S_CODE from POS_STORE_MST where s_name=@s_name and property_Id=" + propertyid.ToString();
            cmd.Parameters.AddWithValue("@s_name", posdesc ?? "");
            cmd.Connection = globalclass.conn;
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                scode = dr[0].ToString();
            }
            dr.Dispose();
            cmd.Dispose();

            return scode;
        }
        /// <summary>
        /// Scales a form designed for a 1024 by 746 main window to the current Mdi_width and
        /// Mdi_Height. Each child is then scaled by the ratio of the form's new size to its old
        /// size. Panels reach one level down, TabControls reach into their pages, and grid columns
        /// widen in the same ratio.
        /// </summary>
        public static void ResizeAll(Form frm)
        {
            int oriwidth = frm.Width;
            int oriheight = frm.Height;
            // An 800-wide form with Mdi_width 1366 becomes 800 times 1366 / 1024 = 1067.19, stored
            // as 1067. Convert.ToInt32 rounds halves to even.
            frm.Width = Convert .ToInt32(Convert.ToDouble(frm.Width) * Mdi_width / 1024);
            double x;
            // The height is scaled by Mdi_Height over 746 in the same way.
            double y = Convert.ToInt32(Convert.ToDouble(Convert.ToDouble(frm.Height) * Mdi_Height / 746));
            frm.Height = Convert.ToInt32(y);
            // Moves the form left by half the extra width beyond 1014. With Mdi_width 1366 that is
            // (1366 - 1014) / 2 = 176 pixels.
            frm.Left = frm.Left - Convert.ToInt32(Mdi_width - 1014) / 2;
            // Top is scaled with the height ratio, so the form keeps its relative vertical place.
            frm.Top = Convert.ToInt32(Convert.ToDouble(frm.Top) * Mdi_Height / 746);
            foreach (Control c in frm.Controls)
            {
                if (c is Panel)
                {
                    // Children use the new width over oriwidth, here 1067 / 800, so a 200-wide
                    // panel becomes 266.75, stored as 267.
                    x = Convert.ToInt32(Convert.ToDouble(c.Width) * Convert.ToDouble(frm.Width) / oriwidth);
                    c.Width = Convert.ToInt32(x);
                    x = Convert.ToInt32(Convert.ToDouble(c.Left) * Convert.ToDouble(frm.Width) / oriwidth);
                    c.Left = Convert.ToInt32(x);
                    y = Convert.ToInt32(Convert.ToDouble(c.Height) * Convert.ToDouble(frm.Height) / oriheight);
                    c.Height = Convert.ToInt32(y);
                    y = Convert.ToInt32(Convert.ToDouble(c.Top) * Convert.ToDouble(frm.Height) / oriheight);
                    c.Top = Convert.ToInt32(y);
                    // Controls inside a panel use the same form ratios, not the panel's own
                    // change.
                    foreach (Control cc in c.Controls)
                    {
                        x = Convert.ToInt32(Convert.ToDouble(cc.Width) * Convert.ToDouble(frm.Width) / oriwidth);
                        cc.Width = Convert.ToInt32(x);
                        x = Convert.ToInt32(Convert.ToDouble(cc.Left) * Convert.ToDouble(frm.Width) / oriwidth);
                        cc.Left = Convert.ToInt32(x);
                        y = Convert.ToInt32(Convert.ToDouble(cc.Height) * Convert.ToDouble(frm.Height) / oriheight);
                        cc.Height = Convert.ToInt32(y);
                        y = Convert.ToInt32(Convert.ToDouble(cc.Top) * Convert.ToDouble(frm.Height) / oriheight);
                        cc.Top = Convert.ToInt32(y);
                        // A grid inside a panel has each column widened by the width ratio, so its
                        // columns keep filling the grid.
                        if (cc is DataGridView)
                        {
                            DataGridView dgv = cc as DataGridView;
                            for (int i = 0; i <= dgv.Columns.Count - 1; i++)
                            {
                                x = Convert.ToInt32(Convert.ToDouble(dgv.Columns[i].Width) * Convert.ToDouble(frm.Width) / oriwidth);
                                dgv.Columns[i].Width = Convert.ToInt32(x);
                            }
                        }
                    }
                }
                else if (c is TabControl)
                {
                    // TabControls are scaled like panels, and the loop then reaches into each
                    // page.
                    x = Convert.ToInt32(Convert.ToDouble(c.Width) * Convert.ToDouble(frm.Width) / oriwidth);
                    c.Width = Convert.ToInt32(x);
                    x = Convert.ToInt32(Convert.ToDouble(c.Left) * Convert.ToDouble(frm.Width) / oriwidth);
                    c.Left = Convert.ToInt32(x);
                    y = Convert.ToInt32(Convert.ToDouble(c.Height) * Convert.ToDouble(frm.Height) / oriheight);
                    c.Height = Convert.ToInt32(y);
                    y = Convert.ToInt32(Convert.ToDouble(c.Top) * Convert.ToDouble(frm.Height) / oriheight);
                    c.Top = Convert.ToInt32(y);
                    foreach (Control cc in c.Controls)
                    {
                        x = Convert.ToInt32(Convert.ToDouble(cc.Width) * Convert.ToDouble(frm.Width) / oriwidth);
                        cc.Width = Convert.ToInt32(x);
                        x = Convert.ToInt32(Convert.ToDouble(cc.Left) * Convert.ToDouble(frm.Width) / oriwidth);
                        cc.Left = Convert.ToInt32(x);
                        y = Convert.ToInt32(Convert.ToDouble(cc.Height) * Convert.ToDouble(frm.Height) / oriheight);
                        cc.Height = Convert.ToInt32(y);
                        y = Convert.ToInt32(Convert.ToDouble(cc.Top) * Convert.ToDouble(frm.Height) / oriheight);
                        cc.Top = Convert.ToInt32(y);
                        // Controls on a page are scaled one level deeper, again by the form's
                        // ratios.
                        if (cc is TabPage)
                        {
                            foreach (Control ccc in cc.Controls)
                            {
                                x = Convert.ToInt32(Convert.ToDouble(ccc.Width) * Convert.ToDouble(frm.Width) / oriwidth);
                                ccc.Width = Convert.ToInt32(x);
                                x = Convert.ToInt32(Convert.ToDouble(ccc.Left) * Convert.ToDouble(frm.Width) / oriwidth);
                                ccc.Left = Convert.ToInt32(x);
                                y = Convert.ToInt32(Convert.ToDouble(ccc.Height) * Convert.ToDouble(frm.Height) / oriheight);
                                ccc.Height = Convert.ToInt32(y);
                                y = Convert.ToInt32(Convert.ToDouble(ccc.Top) * Convert.ToDouble(frm.Height) / oriheight);
                                ccc.Top = Convert.ToInt32(y);
                                if (ccc is DataGridView)
                                {
                                    DataGridView dgv = ccc as DataGridView;
                                    for (int i = 0; i <= dgv.Columns.Count - 1; i++)
                                    {
                                        x = Convert.ToInt32(Convert.ToDouble(dgv.Columns[i].Width) * Convert.ToDouble(frm.Width) / oriwidth);
                                        dgv.Columns[i].Width = Convert.ToInt32(x);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Any other top-level control is scaled in place without looking at its
                    // children.
                    x = Convert.ToInt32(Convert.ToDouble(c.Width) * Convert.ToDouble(frm.Width) / oriwidth);
                    c.Width = Convert.ToInt32(x);
                    x = Convert.ToInt32(Convert.ToDouble(c.Left) * Convert.ToDouble(frm.Width) / oriwidth);
                    c.Left = Convert.ToInt32(x);
                    y = Convert.ToInt32(Convert.ToDouble(c.Height) * Convert.ToDouble(frm.Height) / oriheight);
                    c.Height = Convert.ToInt32(y);
                    y = Convert.ToInt32(Convert.ToDouble(c.Top) * Convert.ToDouble(frm.Height) / oriheight);
                    c.Top = Convert.ToInt32(y);
                }
                // A grid directly on the form is sized in the branch above, and its columns are
                // then widened here.
                if (c is DataGridView)
                {
                    DataGridView dgv = c as DataGridView;
                    for (int i = 0; i <= dgv.Columns.Count - 1; i++)
                    {
                        x = Convert.ToInt32(Convert.ToDouble(dgv.Columns[i].Width) * Convert.ToDouble(frm.Width) / oriwidth);
                        dgv.Columns[i].Width = Convert.ToInt32(x);
                    }
                }

            }
        }
        
        /// <summary>
        /// Variant of ResizeAll for start-up screens. The form itself is scaled as in ResizeAll,
        /// but children are scaled against a fixed 1024 by 768 layout rather than the form's
        /// previous size, and panels directly on the form are left as they are.
        /// </summary>
        public static void ResizeAllstart(Form frm)
        {
            // Because the reference is fixed, a form drawn at another size is scaled as if it had
            // been 1024 by 768.
            int oriwidth = 1024;
            int oriheight = 768;
            frm.Width = Convert.ToInt32(Convert.ToDouble(frm.Width) * Mdi_width / 1024);
            double x;
            double y = Convert.ToInt32(Convert.ToDouble(Convert.ToDouble(frm.Height) * Mdi_Height / 746));
            frm.Height = Convert.ToInt32(y);
            frm.Left = frm.Left - Convert.ToInt32(Mdi_width - 1014) / 2;
            frm.Top = Convert.ToInt32(Convert.ToDouble(frm.Top) * Mdi_Height / 746);
            foreach (Control c in frm.Controls)
            {
                if (c is TabControl)
                {
                    x = Convert.ToInt32(Convert.ToDouble(c.Width) * Convert.ToDouble(frm.Width) / oriwidth);
                    c.Width = Convert.ToInt32(x);
                    x = Convert.ToInt32(Convert.ToDouble(c.Left) * Convert.ToDouble(frm.Width) / oriwidth);
                    c.Left = Convert.ToInt32(x);
                    y = Convert.ToInt32(Convert.ToDouble(c.Height) * Convert.ToDouble(frm.Height) / oriheight);
                    c.Height = Convert.ToInt32(y);
                    y = Convert.ToInt32(Convert.ToDouble(c.Top) * Convert.ToDouble(frm.Height) / oriheight);
                    c.Top = Convert.ToInt32(y);
                    foreach (Control cc in c.Controls)
                    {
                        x = Convert.ToInt32(Convert.ToDouble(cc.Width) * Convert.ToDouble(frm.Width) / oriwidth);
                        cc.Width = Convert.ToInt32(x);
                        x = Convert.ToInt32(Convert.ToDouble(cc.Left) * Convert.ToDouble(frm.Width) / oriwidth);
                        cc.Left = Convert.ToInt32(x);
                        y = Convert.ToInt32(Convert.ToDouble(cc.Height) * Convert.ToDouble(frm.Height) / oriheight);
                        cc.Height = Convert.ToInt32(y);
                        y = Convert.ToInt32(Convert.ToDouble(cc.Top) * Convert.ToDouble(frm.Height) / oriheight);
                        cc.Top = Convert.ToInt32(y);
                        if (cc is TabPage)
                        {
                            foreach (Control ccc in cc.Controls)
                            {
                                x = Convert.ToInt32(Convert.ToDouble(ccc.Width) * Convert.ToDouble(frm.Width) / oriwidth);
                                ccc.Width = Convert.ToInt32(x);
                                x = Convert.ToInt32(Convert.ToDouble(ccc.Left) * Convert.ToDouble(frm.Width) / oriwidth);
                                ccc.Left = Convert.ToInt32(x);
                                y = Convert.ToInt32(Convert.ToDouble(ccc.Height) * Convert.ToDouble(frm.Height) / oriheight);
                                ccc.Height = Convert.ToInt32(y);
                                y = Convert.ToInt32(Convert.ToDouble(ccc.Top) * Convert.ToDouble(frm.Height) / oriheight);
                                ccc.Top = Convert.ToInt32(y);
                                if (ccc is DataGridView)
                                {
                                    DataGridView dgv = ccc as DataGridView;
                                    for (int i = 0; i <= dgv.Columns.Count - 1; i++)
                                    {
                                        x = Convert.ToInt32(Convert.ToDouble(dgv.Columns[i].Width) * Convert.ToDouble(frm.Width) / oriwidth);
                                        dgv.Columns[i].Width = Convert.ToInt32(x);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Panels at the top level are skipped in this branch, and TabControls are
                    // handled above.
                    if (!(c is Panel))
                    {
                        x = Convert.ToInt32(Convert.ToDouble(c.Width) * Convert.ToDouble(frm.Width) / oriwidth);
                        // Other top-level controls get their scaled width plus the whole number
                        // frm.Width / 1024, plus 150. A 200-wide control on a 1366-wide form gives
                        // 267 + 1 + 150 = 418.
                        c.Width = Convert.ToInt32(x) + (Convert.ToInt32(frm.Width) / oriwidth) + 150;
                        x = Convert.ToInt32(Convert.ToDouble(c.Left) * Convert.ToDouble(frm.Width) / oriwidth);
                        y = Convert.ToInt32(Convert.ToDouble(c.Height) * Convert.ToDouble(frm.Height) / oriheight);
                        c.Height = Convert.ToInt32(y);
                        y = Convert.ToInt32(Convert.ToDouble(c.Top) * Convert.ToDouble(frm.Height) / oriheight);
                        c.Top = Convert.ToInt32(y);
                    }
                }
                // As in ResizeAll, a grid directly on the form has its columns widened after its
                // own size is set.
                if (c is DataGridView)
                {
                    DataGridView dgv = c as DataGridView;
                    for (int i = 0; i <= dgv.Columns.Count - 1; i++)
                    {
                        x = Convert.ToInt32(Convert.ToDouble(dgv.Columns[i].Width) * Convert.ToDouble(frm.Width) / oriwidth);
                        dgv.Columns[i].Width = Convert.ToInt32(x);
                    }
                }

            }
        }

        /// <summary>
        /// Scales a main window. The form takes the same 1024 by 746 scaling as ResizeAll but is
        /// not moved, and children are scaled against a fixed 1028 by 671 layout.
        /// </summary>
        public static void ResizeAllMdi(Form frm)
        {
            // The fixed reference means children are always scaled as if the form had been 1028 by
            // 671 before resizing.
            int oriwidth = 1028;
            int oriheight = 671;
            frm.Width = Convert.ToInt32(Convert.ToDouble(frm.Width) * Mdi_width / 1024);
            double x;
            double y = Convert.ToInt32(Convert.ToDouble(Convert.ToDouble(frm.Height) * Mdi_Height / 746));
            frm.Height = Convert.ToInt32(y);
            foreach (Control c in frm.Controls)
            {
                if (c is Panel)
                {
                    x = Convert.ToInt32(Convert.ToDouble(c.Width) * Convert.ToDouble(frm.Width) / oriwidth);
                    c.Width = Convert.ToInt32(x);
                    x = Convert.ToInt32(Convert.ToDouble(c.Left) * Convert.ToDouble(frm.Width) / oriwidth);
                    c.Left = Convert.ToInt32(x);
                    y = Convert.ToInt32(Convert.ToDouble(c.Height) * Convert.ToDouble(frm.Height) / oriheight);
                    c.Height = Convert.ToInt32(y);
                    y = Convert.ToInt32(Convert.ToDouble(c.Top) * Convert.ToDouble(frm.Height) / oriheight);
                    c.Top = Convert.ToInt32(y);
                    foreach (Control cc in c.Controls)
                    {
                        x = Convert.ToInt32(Convert.ToDouble(cc.Width) * Convert.ToDouble(frm.Width) / oriwidth);
                        cc.Width = Convert.ToInt32(x);
                        x = Convert.ToInt32(Convert.ToDouble(cc.Left) * Convert.ToDouble(frm.Width) / oriwidth);
                        cc.Left = Convert.ToInt32(x);
                        y = Convert.ToInt32(Convert.ToDouble(cc.Height) * Convert.ToDouble(frm.Height) / oriheight);
                        cc.Height = Convert.ToInt32(y);
                        y = Convert.ToInt32(Convert.ToDouble(cc.Top) * Convert.ToDouble(frm.Height) / oriheight);
                        cc.Top = Convert.ToInt32(y);
                        if (cc is DataGridView)
                        {
                            DataGridView dgv = cc as DataGridView;
                            for (int i = 0; i <= dgv.Columns.Count - 1; i++)
                            {
                                x = Convert.ToInt32(Convert.ToDouble(dgv.Columns[i].Width) * Convert.ToDouble(frm.Width) / oriwidth);
                                dgv.Columns[i].Width = Convert.ToInt32(x);
                            }
                        }
                        else if (cc is Panel)
                        {
                            // Panels inside panels are resized one level deeper, though grids at
                            // that depth keep their column widths.
                            foreach (Control ccc in cc.Controls)
                            {
                                x = Convert.ToInt32(Convert.ToDouble(ccc.Width) * Convert.ToDouble(frm.Width) / oriwidth);
                                ccc.Width = Convert.ToInt32(x);
                                x = Convert.ToInt32(Convert.ToDouble(ccc.Left) * Convert.ToDouble(frm.Width) / oriwidth);
                                ccc.Left = Convert.ToInt32(x);
                                y = Convert.ToInt32(Convert.ToDouble(ccc.Height) * Convert.ToDouble(frm.Height) / oriheight);
                                ccc.Height = Convert.ToInt32(y);
                                y = Convert.ToInt32(Convert.ToDouble(ccc.Top) * Convert.ToDouble(frm.Height) / oriheight);
                                ccc.Top = Convert.ToInt32(y);
                            }
                        }
                    }
                }
                else if (c is TabControl)
                {
                    x = Convert.ToInt32(Convert.ToDouble(c.Width) * Convert.ToDouble(frm.Width) / oriwidth);
                    c.Width = Convert.ToInt32(x);
                    x = Convert.ToInt32(Convert.ToDouble(c.Left) * Convert.ToDouble(frm.Width) / oriwidth);
                    c.Left = Convert.ToInt32(x);
                    y = Convert.ToInt32(Convert.ToDouble(c.Height) * Convert.ToDouble(frm.Height) / oriheight);
                    c.Height = Convert.ToInt32(y);
                    y = Convert.ToInt32(Convert.ToDouble(c.Top) * Convert.ToDouble(frm.Height) / oriheight);
                    c.Top = Convert.ToInt32(y);
                    foreach (Control cc in c.Controls)
                    {
                        x = Convert.ToInt32(Convert.ToDouble(cc.Width) * Convert.ToDouble(frm.Width) / oriwidth);
                        cc.Width = Convert.ToInt32(x);
                        x = Convert.ToInt32(Convert.ToDouble(cc.Left) * Convert.ToDouble(frm.Width) / oriwidth);
                        cc.Left = Convert.ToInt32(x);
                        y = Convert.ToInt32(Convert.ToDouble(cc.Height) * Convert.ToDouble(frm.Height) / oriheight);
                        cc.Height = Convert.ToInt32(y);
                        y = Convert.ToInt32(Convert.ToDouble(cc.Top) * Convert.ToDouble(frm.Height) / oriheight);
                        cc.Top = Convert.ToInt32(y);
                        if (cc is TabPage)
                        {
                            foreach (Control ccc in cc.Controls)
                            {
                                x = Convert.ToInt32(Convert.ToDouble(ccc.Width) * Convert.ToDouble(frm.Width) / oriwidth);
                                ccc.Width = Convert.ToInt32(x);
                                x = Convert.ToInt32(Convert.ToDouble(ccc.Left) * Convert.ToDouble(frm.Width) / oriwidth);
                                ccc.Left = Convert.ToInt32(x);
                                y = Convert.ToInt32(Convert.ToDouble(ccc.Height) * Convert.ToDouble(frm.Height) / oriheight);
                                ccc.Height = Convert.ToInt32(y);
                                y = Convert.ToInt32(Convert.ToDouble(ccc.Top) * Convert.ToDouble(frm.Height) / oriheight);
                                ccc.Top = Convert.ToInt32(y);
                                if (ccc is DataGridView)
                                {
                                    DataGridView dgv = ccc as DataGridView;
                                    for (int i = 0; i <= dgv.Columns.Count - 1; i++)
                                    {
                                        x = Convert.ToInt32(Convert.ToDouble(dgv.Columns[i].Width) * Convert.ToDouble(frm.Width) / oriwidth);
                                        dgv.Columns[i].Width = Convert.ToInt32(x);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    x = Convert.ToInt32(Convert.ToDouble(c.Width) * Convert.ToDouble(frm.Width) / oriwidth);
                    c.Width = Convert.ToInt32(x);
                    x = Convert.ToInt32(Convert.ToDouble(c.Left) * Convert.ToDouble(frm.Width) / oriwidth);
                    c.Left = Convert.ToInt32(x);
                    y = Convert.ToInt32(Convert.ToDouble(c.Height) * Convert.ToDouble(frm.Height) / oriheight);
                    c.Height = Convert.ToInt32(y);
                    y = Convert.ToInt32(Convert.ToDouble(c.Top) * Convert.ToDouble(frm.Height) / oriheight);
                    c.Top = Convert.ToInt32(y);
                }
                if (c is DataGridView)
                {
                    DataGridView dgv = c as DataGridView;
                    for (int i = 0; i <= dgv.Columns.Count - 1; i++)
                    {
                        x = Convert.ToInt32(Convert.ToDouble(dgv.Columns[i].Width) * Convert.ToDouble(frm.Width) / oriwidth);
                        dgv.Columns[i].Width = Convert.ToInt32(x);
                    }
                }

            }
        }
        /// <summary>
        /// Writes an audit row holding the machine address, current time, logged-in user and the
        /// given details. A caller with an open transaction on globalclass.conn must pass it as
        /// trn: SqlClient will not run a command on a connection with a pending local transaction
        /// unless the command is enlisted in it. The row then commits or rolls back with that
        /// transaction.
        /// </summary>
        public static void InsertTransactionLog(string Trn, string remark, string reason, string refno, string mod, string transtype, SqlTransaction trn = null)
        {
            SqlCommand cmd = new SqlCommand();
            // A null trn leaves the command outside any transaction, which works only when none is
            // pending on the connection.
            cmd.Transaction = trn;
            cmd.CommandText = "Insert into POS_Transaction_log(IPADD,DT,UID,TRN,Remark,Reason,Ref_No,MODI,Trans_Type) values(@IPADD,@DT,@UID,@TRN,@Remark,@Reason,@Ref_No,@MODI,@Trans_Type)";
            // Every value falls back to an empty string, so a null argument never becomes a NULL
            // parameter.
            cmd.Parameters.AddWithValue("@IPADD", IPADD ?? "");
            // The time is sent as text in yyyy/MM/dd HH:mm:ss form on a 24-hour clock.
            cmd.Parameters.AddWithValue("@DT", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
            cmd.Parameters.AddWithValue("@UID", globalclass.UID ?? "");
            cmd.Parameters.AddWithValue("@TRN", Trn ?? "");
            cmd.Parameters.AddWithValue("@Remark", remark ?? "");
            cmd.Parameters.AddWithValue("@Reason", reason ?? "");
            cmd.Parameters.AddWithValue("@Ref_No", refno ?? "");
            cmd.Parameters.AddWithValue("@MODI", mod ?? "");
            cmd.Parameters.AddWithValue("@Trans_Type", transtype ?? "");
            cmd.Connection = globalclass.conn;
            // The insert runs on the shared connection, so no reader may be open on it at this
            // point.
            cmd.ExecuteNonQuery();
        }
             
        /// <summary>
        /// Applies the configured colours to a form's labels, check boxes, radio buttons, text
        /// boxes and combo boxes. It looks one level into group boxes and panels, and into panels
        /// and group boxes on tab pages. Labels designed in Brown become mandatorycolor, those in
        /// Black become labelforecolor, and other label colours are left alone.
        /// </summary>
        public static void setFormLabel(Form frm)
        {
            foreach (Control c in frm.Controls)
            {
                if (c is Label)
                {
                    // Color equality also compares known-colour identity, so only a label set to
                    // the named colour Brown matches, not one built with FromArgb to the same
                    // value.
                    if (c.ForeColor == Color.Brown)
                    {
                        c.ForeColor = mandatorycolor;
                    }
                    // The two tests run in sequence: if mandatorycolor is itself Black, a Brown
                    // label ends up in labelforecolor.
                    if (c.ForeColor == Color.Black)
                    {
                        c.ForeColor = labelforecolor;
                    }
                }
                if (c is CheckBox)
                {
                    c.ForeColor = labelforecolor;
                }
                // Text boxes and combo boxes always take the configured text colours, whatever
                // they were designed with.
                if (c is TextBox)
                {
                    c.BackColor = txtbackcolor;
                    c.ForeColor = txtforecolor;
                }
                if (c is ComboBox)
                {
                    c.BackColor = txtbackcolor;
                    c.ForeColor = txtforecolor;
                }

                if (c is RadioButton)
                {
                    c.ForeColor = labelforecolor;
                }
                // Only the direct children of a group box are visited; deeper containers inside it
                // keep their colours.
                if (c is GroupBox)
                {
                    foreach (Control cc in c.Controls)
                    {
                        if (cc is Label)
                        {
                            if (cc.ForeColor == Color.Brown)
                            {
                                cc.ForeColor = mandatorycolor;
                            }
                            if (cc.ForeColor == Color.Black)
                            {
                                cc.ForeColor = labelforecolor;
                            }
                        }
                        if (cc is TextBox)
                        {
                            cc.BackColor = txtbackcolor;
                            cc.ForeColor = txtforecolor;
                        }
                        if (cc is CheckBox)
                        {
                            cc.ForeColor = labelforecolor;
                        }
                        if (cc is RadioButton)
                        {
                            cc.ForeColor = labelforecolor;
                        }
                        if (cc is ComboBox)
                        {
                            cc.BackColor = txtbackcolor;
                            cc.ForeColor = txtforecolor;
                        }
                    }
                }

                // Panels get the same one-level treatment as group boxes.
                if (c is Panel)
                {
                    foreach (Control cc in c.Controls)
                    {
                        if (cc is Label)
                        {
                            if (cc.ForeColor == Color.Brown)
                            {
                                cc.ForeColor = mandatorycolor;
                            }
                            if (cc.ForeColor == Color.Black)
                            {
                                cc.ForeColor = labelforecolor;
                            }
                        }
                        if (cc is TextBox)
                        {
                            cc.BackColor = txtbackcolor;
                            cc.ForeColor = txtforecolor;
                        }
                        if (cc is CheckBox)
                        {
                            cc.ForeColor = labelforecolor;
                        }
                        if (cc is RadioButton)
                        {
                            cc.ForeColor = labelforecolor;
                        }
                        if (cc is ComboBox)
                        {
                            cc.BackColor = txtbackcolor;
                            cc.ForeColor = txtforecolor;
                        }
                    }
                }
                // Tab controls are visited two levels down: the pages, then the controls on each
                // page.
                if (c is TabControl)
                {
                    // Each child of a TabControl is a page, and the inner loop walks the controls
                    // on that page.
                    foreach (Control s in c.Controls)
                    {
                        foreach (Control cc in s.Controls)
                        {

                            if (cc is Label)
                            {
                                if (cc.ForeColor == Color.Brown)
                                {
                                    cc.ForeColor = mandatorycolor;
                                }
                                if (cc.ForeColor == Color.Black)
                                {
                                    cc.ForeColor = labelforecolor;
                                }
                            }
                            if (cc is CheckBox)
                            {
                                cc.ForeColor = labelforecolor;
                            }
                            if (cc is TextBox)
                            {
                                cc.BackColor = txtbackcolor;
                                cc.ForeColor = txtforecolor;
                            }
                            if (cc is ComboBox)
                            {
                                cc.BackColor = txtbackcolor;
                                cc.ForeColor = txtforecolor;
                            }
                            // A panel on a page is opened one more level, with the same rules as
                            // elsewhere.
                            if (cc is Panel)
                            {
                                foreach (Control ccc in cc.Controls)
                                {
                                    if (ccc is Label)
                                    {
                                        if (ccc.ForeColor == Color.Brown)
                                        {
                                            ccc.ForeColor = mandatorycolor;
                                        }
                                        if (ccc.ForeColor == Color.Black)
                                        {
                                            ccc.ForeColor = labelforecolor;
                                        }
                                    }
                                    if (ccc is TextBox)
                                    {
                                        ccc.BackColor = txtbackcolor;
                                        ccc.ForeColor = txtforecolor;
                                    }
                                    if (ccc is CheckBox)
                                    {
                                        ccc.ForeColor = labelforecolor;
                                    }
                                    if (ccc is RadioButton)
                                    {
                                        ccc.ForeColor = labelforecolor;
                                    }
                                    if (ccc is ComboBox)
                                    {
                                        ccc.BackColor = txtbackcolor;
                                        ccc.ForeColor = txtforecolor;
                                    }
                                }
                            }
                            // A group box on a page is also opened one more level.
                            if (cc is GroupBox)
                            {
                                // A group box on a tab page also gets labelforecolor for its own
                                // caption, which group boxes placed directly on the form or in
                                // panels do not.
                                cc.ForeColor = labelforecolor;

                                foreach (Control ccc in cc.Controls)
                                {
                                    if (ccc is Label)
                                    {
                                        if (ccc.ForeColor == Color.Brown)
                                        {
                                            ccc.ForeColor = mandatorycolor;
                                        }
                                        if (ccc.ForeColor == Color.Black)
                                        {
                                            ccc.ForeColor = labelforecolor;
                                        }
                                    }
                                    if (ccc is TextBox)
                                    {
                                        ccc.BackColor = txtbackcolor;
                                        ccc.ForeColor = txtforecolor;
                                    }
                                    if (ccc is CheckBox)
                                    {
                                        ccc.ForeColor = labelforecolor;
                                    }
                                    if (ccc is RadioButton)
                                    {
                                        ccc.ForeColor = labelforecolor;
                                    }
                                    if (ccc is ComboBox)
                                    {
                                        ccc.BackColor = txtbackcolor;
                                        ccc.ForeColor = txtforecolor;
                                    }
                                }

                            }
                        }
                    }
                }
            }

        }
         
    }
   
}
