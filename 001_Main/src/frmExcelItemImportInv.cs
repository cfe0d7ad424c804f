/*
 * Imports item master data from an Excel workbook into SQL Server tables reached through
 * globalclass.conn, and exports a blank template in the inventory-item layout. The Import button
 * picks an importer from openoption. Each importer reads the sheet row by row, through OLE DB or
 * through Excel automation, and looks each row up by a key. It then inserts or updates rows, and
 * the find helpers turn descriptions into codes, with some of them creating master rows that are
 * missing. All commands share the one connection, so each reader is disposed before the next
 * command runs on it. Row-level failures in the OLE DB importers go to a daily text log, and
 * failures of a whole import show a message box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;

namespace Main
{
    public partial class frmExcelItemImportInv : Form
    {

        /// <summary>
        /// Selects the importer in btnSalesOk_Click. "ITM" runs importdata, "MNF" runs
        /// importdataManufacture, and any other value, including the default empty string, runs
        /// ReadExcel. It is public so the code that opens the form can set it before showing it.
        /// </summary>
        public string openoption = "";
        public frmExcelItemImportInv()
        {
            InitializeComponent();
        }

        private void btncloseSales_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Escapes a value for use inside a single-quoted SQL literal by doubling each apostrophe,
        /// so it's becomes it''s. A null value becomes an empty string. Only the helpers that build
        /// SQL text by concatenation call it: finduomdesc, findtaxstruid, findtaxstruName and
        /// findrate.
        /// </summary>
        private static string sqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Resolves a category description to its CAT_ID in POS_INV_CAT_MST. It returns an empty
        /// string when no row matches and never creates a category. catcolor gets the same fixed
        /// value whatever the lookup finds, and importdataREST stores that value as the new item's
        /// backcolor.
        /// </summary>
        private string findcategorycode(string catdesc, out string catcolor)
        {
            string c = "";
            catcolor = "-5952982";
            bool yes = false;
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "select CAT_ID from POS_INV_CAT_MST where CAT_DESC=@catdesc";
            cmd.Parameters.AddWithValue("@catdesc", catdesc ?? "");
            cmd.Connection = globalclass.conn;
            // The reader is disposed right after the single Read, so the shared connection is free
            // for whatever the caller runs next.
            SqlDataReader dr = cmd.ExecuteReader();
            // If several categories share the description, only the first row returned is used.
            if (dr.Read())
            {
                yes = true;
                c = dr["CAT_ID"].ToString();
                
            }
            
            dr.Dispose();
            cmd.Dispose();
            return c;
        }
        /// <summary>
        /// Maps a kitchen description to its ID in POS_KIT_MST. It returns an empty string when
        /// nothing matches and, unlike findgenrecodesalt, never inserts a row.
        /// </summary>
        private string findgenrecode(string catdesc)
        {
            string c = "";
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "select ID from POS_KIT_MST where KIT_DESC=@catdesc";
            cmd.Parameters.AddWithValue("@catdesc", catdesc ?? "");
            cmd.Connection = globalclass.conn;
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                c = dr["ID"].ToString();

            }
            dr.Dispose();
            cmd.Dispose();
            return c;
        }
        /// <summary>
        /// Does the same lookup as findgenrecode, but a missing description is added to POS_kit_mst
        /// with the next numeric kit_code, and that new code is returned in place of an ID.
        /// importdata uses it for Genre and importdataPharmacy for Salt, so an unknown value in the
        /// sheet creates a master row as a side effect.
        /// </summary>
        private string findgenrecodesalt(string catdesc)
        {
            string c = "";
           
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "select ID from POS_KIT_MST where KIT_DESC=@catdesc";
            cmd.Parameters.AddWithValue("@catdesc", catdesc ?? "");
            cmd.Connection = globalclass.conn;
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                c = dr["ID"].ToString();
            }
            else
            {
                // Closes the first reader so the shared connection is free for the max query.
                dr.Dispose();
                cmd.Dispose();
                int i = 0;
                // The next code is the max of kit_code as an int, plus one. Codes 3, 7 and 12 give
                // 13. An empty table yields NULL, which reads back as an empty string and gives 1.
                // A kit_code that is not numeric makes the conversion fail, and the exception goes
                // to the caller.
                cmd.CommandText = "select max(convert(int,kit_code)) from POS_kit_mst";
                cmd.Connection = globalclass.conn;
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    if (dr[0].ToString() != "")
                        i = Convert.ToInt32(dr[0]) + 1;
                    else
                        i = 1;
                }
                dr.Dispose();
                cmd.Dispose();
                // Nothing cleared the collection, so @catdesc from the first lookup is still there
                // and supplies KIT_DESC; only @code is new.
                cmd.CommandText = "insert into POS_kit_mst(kit_code,KIT_DESC,status) values(@code,@catdesc,'A')";
                cmd.Parameters.AddWithValue("@code", i.ToString());
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();
                c = i.ToString();
            }

            dr.Dispose();
            cmd.Dispose();
            return c;
        }
        /// <summary>
        /// Maps a unit description to its ID in POS_uom_MST. A miss returns "0" rather than an
        /// empty string, so callers store 0 as the unit for unknown or blank unit names. No unit is
        /// ever created.
        /// </summary>
        private string finduom(string catdesc)
        {
            string c = "0";
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "select ID from POS_uom_MST where uom_DESC=@catdesc";
            cmd.Parameters.AddWithValue("@catdesc", catdesc ?? "");
            cmd.Connection = globalclass.conn;
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                c = dr["ID"].ToString();

            }
            
            dr.Dispose();
            cmd.Dispose();
            return c;
        }
        /// <summary>
        /// Looks up the UOM_DESC for a unit ID. If several rows match, the last one read wins, and
        /// no match gives an empty string. The ID goes into the SQL text after sqlText doubles its
        /// apostrophes.
        /// </summary>
        private string finduomdesc(string uomid)
        {
            string c = "";
            DataSet ds = globalclass.GetDataset("select UOM_DESC from POS_uom_MST where ID='" + sqlText(uomid) + "'", "tbl");
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                c = r["UOM_DESC"].ToString();
            }
            return c;
        }
        /// <summary>
        /// Returns the code of the manufacturer whose name matches, and inserts a new
        /// POS_manufacture row with status 'A' when none exists. The new code is the numeric max of
        /// existing codes plus one, so codes 1 and 4 give 5, and an empty table gives 1.
        /// importdataPharmacy relies on this to fill its manufacture column.
        /// </summary>
        private string findmanufacturecode(string catdesc)
        {
            string c = "";
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "select code from POS_manufacture where name=@catdesc";
            cmd.Parameters.AddWithValue("@catdesc", catdesc ?? "");
            cmd.Connection = globalclass.conn;
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                c = dr["code"].ToString();

            }
            else
            {
                dr.Dispose();
                cmd.Dispose();
                int i = 0;
                cmd.CommandText = "select max(convert(int,code)) from POS_manufacture";
                cmd.Connection = globalclass.conn;
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    if (dr[0].ToString() != "")
                        i = Convert.ToInt32(dr[0]) + 1;
                    else
                        i = 1;
                }
                dr.Dispose();
                cmd.Dispose();
                // As in findgenrecodesalt, @catdesc from the lookup is still attached and becomes
                // the Name of the new row.
                cmd.CommandText = "insert into POS_manufacture(code,Name,sts) values(@code,@catdesc,'A')";
                cmd.Parameters.AddWithValue("@code", i.ToString());
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();
                c = i.ToString();
            }
            
            dr.Dispose();
            cmd.Dispose();
            return c;
        }
        /// <summary>
        /// Finds a packing entry in POS_online_Mst, whose rows are told apart by flag, here 'PK'.
        /// On a miss it inserts the description without a code and reads the code back with a
        /// second lookup, so the code is assigned on the database side rather than here. If that
        /// second lookup finds nothing, the result stays empty.
        /// </summary>
        private string findpackingcode(string catdesc)
        {
            string c = "";
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "select code from POS_online_Mst where description=@catdesc and flag='PK'";
            cmd.Parameters.AddWithValue("@catdesc", catdesc ?? "");
            cmd.Connection = globalclass.conn;
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                c = dr["code"].ToString();

            }
            else
            {
                dr.Dispose();
                cmd.Dispose();
                // @catdesc is the parameter added for the first query; this insert and the select
                // that follows both reuse it.
                cmd.CommandText = "insert into POS_online_Mst(DESCRIPTION,status,flag) values(@catdesc,'A','PK')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "select code from POS_online_Mst WHERE DESCRIPTION=@catdesc AND FLAG='PK'";
                cmd.Connection = globalclass.conn;
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    c = dr["CODE"].ToString();
                }
                dr.Dispose();
                cmd.Dispose();
            }
            dr.Dispose();
            cmd.Dispose();
            return c;
        }
        /// <summary>
        /// Appends one line to a per-day text file in the application folder, named ItemImport
        /// followed by the day, month and four-digit year. Any I/O error is swallowed, so logging
        /// never stops an import, and a failed log write leaves no trace.
        /// </summary>
        private void importlog(string str)
        {
            try
            {
                string filename = Application.StartupPath + "/ItemImport" + DateTime.Now.ToString("ddMMyyyy") + ".txt";
                
                StreamWriter s = new StreamWriter(filename, true);
                s.WriteLine(str);
                s.Close();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Maps a tax structure name to its ID in POS_TaXStru. The last matching row wins, and a
        /// miss returns an empty string, which ReadExcel and importdataREST then store as the tax
        /// reference.
        /// </summary>
        private string findtaxstruid(string taxstru)
        {
            string c = "";
            DataSet ds = globalclass.GetDataset("select ID from POS_TaXStru where TaxStruName='" + sqlText(taxstru) + "'", "tbl");
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                c =  r["ID"].ToString();
            }
            return c;
        }
        /// <summary>
        /// Works the other way from findtaxstruid, from ID to TaxStruName, with the same last-match
        /// rule and the same empty result on a miss.
        /// </summary>
        private string findtaxstruName(string taxstru)
        {
            string c = "";
            DataSet ds = globalclass.GetDataset("select TaxStruName from POS_TaXStru where ID='" + sqlText(taxstru) + "'", "tbl");
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                c = r["TaxStruName"].ToString();
            }
            return c;
        }
        /// <summary>
        /// Imports Sheet1 into POS_item_Mst and POS_ITEM_RATE. Rows with an empty ID cell are
        /// skipped, and the other rows are matched by Item Name. A match updates the item and
        /// rewrites its rates, and a new name inserts the item with a rate row for every POS.
        /// Errors while inserting a new item are logged and the loop goes on, but an error on the
        /// update path ends the whole import in the outer catch.
        /// </summary>
        private void importdataREST()
        {
            DataTable dtexceldata = new DataTable("Sheet1");
            try
            {
                string excelConnectionString = "";
                // Picks the OLE DB provider from the extension: .xlsx uses ACE and .xls uses Jet.
                // EndsWith is case-sensitive, so a path ending in .XLS, or in any other extension,
                // leaves the string empty; Open then throws and the outer catch reports it.
                // HDR=YES makes the first sheet row the column names used below, and IMEX=1 reads
                // mixed columns as text.
                if (txtFilePath.Text.Trim().EndsWith(".xlsx"))
                {
                    excelConnectionString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=\"Excel 12.0 Xml;HDR=YES;IMEX=1\";", txtFilePath.Text.Trim());
                }
                else if (txtFilePath.Text.Trim().EndsWith(".xls"))
                {
                    excelConnectionString = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=\"Excel 8.0;HDR=Yes;IMEX=1\";", txtFilePath.Text.Trim());
                }

                OleDbConnection excelConnection = new OleDbConnection(excelConnectionString);
                excelConnection.Open();
                OleDbDataAdapter adapter = new OleDbDataAdapter();
                // The worksheet must be named Sheet1. Any other name makes this select fail, and
                // the outer catch shows the error.
                string selectsql = "SELECT * FROM [Sheet1$] ";
                  
                OleDbCommand cmd = new OleDbCommand(selectsql, excelConnection);




                //        // Set the Adapter Command field
                //        // with the Select query.
                adapter.SelectCommand = cmd;
                //        // Insert the excel data to DataTable
                adapter.Fill(dtexceldata);
                foreach (DataRow r in dtexceldata.Rows)
                {
                    // A row whose ID cell is blank is ignored entirely.
                    if (r["ID"].ToString() != "")
                    {
                        SqlCommand cmd2 = new SqlCommand();
                        cmd2.CommandText = "select * from POS_ITEM_MST where Item_Desc=@itemname";
                        cmd2.Parameters.AddWithValue("@itemname", r["Item Name"].ToString());
                        cmd2.Connection = globalclass.conn;
                        SqlDataReader dr = cmd2.ExecuteReader();
                        if (dr.Read())
                        {
                            dr.Dispose();
                            cmd2.Dispose();
                            string catcolor = "";
                            // These lookups run only after dr is disposed, because they use the
                            // same connection. An unknown category or kitchen gives an empty code.
                            // The update path reads the tax from the Tax Template column.
                            string categorycode = findcategorycode(r["Category"].ToString(), out catcolor);
                            string kitchencode = findgenrecode(r["Kitchen"].ToString());
                            string taxstrucode = findtaxstruid(r["Tax Template"].ToString());
                            cmd2.Parameters.Clear();
                            // The item is found by name but updated by the Item Code column, so
                            // the row changed is the one whose ID equals that code.
                            cmd2.CommandText = "update POS_item_Mst set Item_Desc=@itemname,Item_Barcode=@barcode,Item_Cat=@category,Item_KIT=@kitchen,Item_Cost=@cost,Item_UOM=@uom where ID=@itemcode";
                            cmd2.Parameters.AddWithValue("@itemname", r["Item Name"].ToString());
                            cmd2.Parameters.AddWithValue("@barcode", r["Bar Code"].ToString());
                            cmd2.Parameters.AddWithValue("@category", categorycode);
                            cmd2.Parameters.AddWithValue("@kitchen", kitchencode);
                            cmd2.Parameters.AddWithValue("@cost", r["Cost Price"].ToString());
                            cmd2.Parameters.AddWithValue("@uom", r["Unit"].ToString());
                            cmd2.Parameters.AddWithValue("@itemcode", r["Item Code"].ToString());
                            cmd2.Connection = globalclass.conn;
                            cmd2.ExecuteNonQuery();
                            // A blank POS cell applies the sale price to every POS in POS_POS_MST.
                            // Otherwise it applies only to the POS whose description equals the
                            // cell, and an unknown description changes no rates.
                            if (r["POS"].ToString() == "")
                            {
                                
                                SqlDataAdapter da = new SqlDataAdapter("select ID from POS_POS_MST", globalclass.conn);
                                DataSet ds = new DataSet();
                                da.Fill(ds);
                                foreach (DataRow r2 in ds.Tables[0].Rows)
                                {
                                    // Parameters are cleared only before the delete; the insert
                                    // keeps @pos and @itemcode from it and adds the rest. Deleting
                                    // first leaves one rate row per POS and item.
                                    cmd2.Parameters.Clear();
                                    cmd2.CommandText = "delete from POS_ITEM_RATE where POSID=@pos and ID=@itemcode ";
                                    cmd2.Parameters.AddWithValue("@pos", r2["ID"].ToString());
                                    cmd2.Parameters.AddWithValue("@itemcode", r["Item Code"].ToString());
                                    cmd2.Connection = globalclass.conn;
                                    cmd2.ExecuteNonQuery();
                                    cmd2.CommandText = "Insert into POS_ITEM_RATE(Property_ID,POSID,ID,From_Date,Item_Rate,Status,TAXID) values(@property,@pos,@itemcode,@fromdate,@rate,1,@tax)";
                                    cmd2.Parameters.AddWithValue("@property", objmain.propertyID.ToString());
                                    cmd2.Parameters.AddWithValue("@fromdate", Convert.ToDateTime(objmain.SYSDATE).ToString("yyyy/MM/dd"));
                                    cmd2.Parameters.AddWithValue("@rate", r["Sale Price"].ToString());
                                    cmd2.Parameters.AddWithValue("@tax", taxstrucode);
                                    cmd2.Connection = globalclass.conn;
                                    cmd2.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                SqlDataAdapter da = new SqlDataAdapter("select ID from POS_POS_MST where POS_Desc=@posdesc", globalclass.conn);
                                da.SelectCommand.Parameters.AddWithValue("@posdesc", r["POS"].ToString());
                                DataSet ds = new DataSet();
                                da.Fill(ds);
                                foreach (DataRow r2 in ds.Tables[0].Rows)
                                {
                                    // This branch clears the collection again and adds every
                                    // parameter for the insert, including @pos and @itemcode.
                                    cmd2.Parameters.Clear();
                                    cmd2.CommandText = "delete from POS_ITEM_RATE where POSID=@pos and ID=@itemcode ";
                                    cmd2.Parameters.AddWithValue("@pos", r2["ID"].ToString());
                                    cmd2.Parameters.AddWithValue("@itemcode", r["Item Code"].ToString());
                                    cmd2.Connection = globalclass.conn;
                                    cmd2.ExecuteNonQuery();
                                    cmd2.Parameters.Clear();
                                    cmd2.CommandText = "Insert into POS_ITEM_RATE(Property_ID,POS_CODE,ITEM_CODE,From_Date,Item_Rate,Status,Item_TaxStru,SUB_ITEM) values(@property,@pos,@itemcode,@fromdate,@rate,1,@tax,'')";
                                    cmd2.Parameters.AddWithValue("@property", objmain.propertyID.ToString());
                                    cmd2.Parameters.AddWithValue("@pos", r2["ID"].ToString());
                                    cmd2.Parameters.AddWithValue("@itemcode", r["Item Code"].ToString());
                                    cmd2.Parameters.AddWithValue("@fromdate", Convert.ToDateTime(objmain.SYSDATE).ToString("yyyy/MM/dd"));
                                    cmd2.Parameters.AddWithValue("@rate", r["Sale Price"].ToString());
                                    cmd2.Parameters.AddWithValue("@tax", taxstrucode);
                                    cmd2.Connection = globalclass.conn;
                                    cmd2.ExecuteNonQuery();
                                }
                            }

                        }
                        else
                        {
                            dr.Dispose();
                            cmd2.Dispose();
                            try
                            {
                                string catcolor = "";
                                string categorycode = findcategorycode(r["Category"].ToString(), out catcolor);
                                string kitchencode = findgenrecode(r["Kitchen"].ToString());
                                // A new item reads its tax from the Tax Structure column and its
                                // unit from UOM, while the update path uses Tax Template and Unit.
                                string taxstrucode = findtaxstruid(r["Tax Structure"].ToString());
                                cmd2.Parameters.Clear();
                                // Fixed values are Item_Disc 1, Item_Open 0, Status '1' and
                                // ITEM_COMBO 'N'. backcolor takes the value findcategorycode
                                // returned.
                                cmd2.CommandText = "Insert into POS_item_Mst(Item_Desc,Item_Scode,Item_Barcode,CATID,Item_Disc,Item_Open,Status,KITID,Item_Cost,Item_UOM,Remark,ITEM_COMBO,backcolor) values(@itemname,'',@barcode,@category,1,0 ,'1',@kitchen,@cost,@uom,'','N',@backcolor)";
                                cmd2.Parameters.AddWithValue("@itemname", r["Item Name"].ToString());
                                cmd2.Parameters.AddWithValue("@barcode", r["Bar Code"].ToString());
                                cmd2.Parameters.AddWithValue("@category", categorycode);
                                cmd2.Parameters.AddWithValue("@kitchen", kitchencode);
                                cmd2.Parameters.AddWithValue("@cost", r["Cost Price"].ToString());
                                cmd2.Parameters.AddWithValue("@uom", r["UOM"].ToString());
                                cmd2.Parameters.AddWithValue("@backcolor", catcolor);
                                cmd2.Connection = globalclass.conn;
                                cmd2.ExecuteNonQuery();
                                // Each POS in POS_POS_MST gets one rate row at the sheet's Sale
                                // Price and the resolved tax ID, dated from objmain.SYSDATE.
                                SqlDataAdapter da = new SqlDataAdapter("select ID from POS_POS_MST", globalclass.conn);
                                DataSet ds = new DataSet();
                                da.Fill(ds);
                                foreach (DataRow r2 in ds.Tables[0].Rows)
                                {
                                    cmd2.Parameters.Clear();
                                    cmd2.CommandText = "Insert into POS_ITEM_RATE(Property_ID,POSID,ID,From_Date,Item_Rate,Status,TAXID) values(@property,@pos,@itemcode,@fromdate,@rate,1,@tax)";
                                    cmd2.Parameters.AddWithValue("@property", objmain.propertyID.ToString());
                                    cmd2.Parameters.AddWithValue("@pos", r2["ID"].ToString());
                                    cmd2.Parameters.AddWithValue("@itemcode", r["Item Code"].ToString());
                                    cmd2.Parameters.AddWithValue("@fromdate", Convert.ToDateTime(objmain.SYSDATE).ToString("yyyy/MM/dd"));
                                    cmd2.Parameters.AddWithValue("@rate", r["Sale Price"].ToString());
                                    cmd2.Parameters.AddWithValue("@tax", taxstrucode);
                                    cmd2.Connection = globalclass.conn;
                                    cmd2.ExecuteNonQuery();
                                }
                            }
                            catch(Exception e)
                            {
                                importlog(e.Message.ToString());
                            }
                           
                        }
                    }
                }
                excelConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        /// <summary>
        /// Imports Sheet1 rows into POS_item_Mst, keyed by Item Code. Rows whose code already
        /// exists are skipped without any update, so running the same file again only adds items
        /// that are still missing. Each new item gets its master row plus a zero-stock
        /// POS_INV_ITEM_QOH row for the property. A row that fails is logged, and the loop moves
        /// on.
        /// </summary>
        private void importdata()
        {
            DataTable dtexceldata = new DataTable("Sheet1");
            try
            {
                string excelConnectionString = "";
                if (txtFilePath.Text.Trim().EndsWith(".xlsx"))
                {
                    excelConnectionString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=\"Excel 12.0 Xml;HDR=YES;IMEX=1\";", txtFilePath.Text.Trim());
                }
                else if (txtFilePath.Text.Trim().EndsWith(".xls"))
                {
                    excelConnectionString = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=\"Excel 8.0;HDR=Yes;IMEX=1\";", txtFilePath.Text.Trim());
                }

                OleDbConnection excelConnection = new OleDbConnection(excelConnectionString);
                excelConnection.Open();
                OleDbDataAdapter adapter = new OleDbDataAdapter();
                string selectsql = "SELECT * FROM [Sheet1$] ";
                  
                OleDbCommand cmd = new OleDbCommand(selectsql, excelConnection);




                //        // Set the Adapter Command field
                //        // with the Select query.
                adapter.SelectCommand = cmd;
                //        // Insert the excel data to DataTable
                adapter.Fill(dtexceldata);
                foreach (DataRow r in dtexceldata.Rows)
                {
                    SqlCommand cmd2 = new SqlCommand();
                    cmd2.CommandText = "select * from POS_ITEM_MST where ITEM_CODE=@itemcode";
                    cmd2.Parameters.AddWithValue("@itemcode", r["Item Code"].ToString());
                    cmd2.Connection = globalclass.conn;
                    SqlDataReader dr = cmd2.ExecuteReader();
                    // An existing code leaves the item unchanged.
                    if (dr.Read())
                    {
                        dr.Dispose();
                        cmd2.Dispose();
                        
                    }
                    else
                    {
                        dr.Dispose();
                        cmd2.Dispose();
                        try
                        {
                            string catcolor = "";
                            string categorycode = findcategorycode(r["Category"].ToString(), out catcolor);
                            // Genre goes through findgenrecodesalt, so an unknown genre is created
                            // in POS_kit_mst and its new kit_code is stored. A blank cell is
                            // looked up, and possibly created, as an empty description.
                            string kitchencode = findgenrecodesalt(r["Genre"].ToString());
                            cmd2.Parameters.Clear();
                            // Tax_Str stores the Tax Structure text exactly as it appears in the
                            // sheet, not a looked-up ID. batch_Active and Item_parameter start at
                            // 0.
                            cmd2.CommandText = "Insert into POS_item_Mst(item_code,Item_Desc,Item_Scode,Item_Barcode,Item_Cat,Item_Disc,Item_Open,Status,Item_KIT,Item_Cost,Item_UOM,Shelf,Manufacture,Remark,SALE_RATE,Tax_Str,batch_Active,Item_parameter) values(@itemcode,@itemname,'',@barcode,@category,1,0 ,'1',@kitchen,@cost,@uom,'','','',@salerate ,@taxstru,0,0 )";
                            cmd2.Parameters.AddWithValue("@itemcode", r["Item Code"].ToString());
                            cmd2.Parameters.AddWithValue("@itemname", r["Item Name"].ToString());
                            cmd2.Parameters.AddWithValue("@barcode", r["Bar Code"].ToString());
                            cmd2.Parameters.AddWithValue("@category", categorycode);
                            cmd2.Parameters.AddWithValue("@kitchen", kitchencode);
                            cmd2.Parameters.AddWithValue("@cost", r["Cost Price"].ToString());
                            cmd2.Parameters.AddWithValue("@uom", r["UOM"].ToString());
                            cmd2.Parameters.AddWithValue("@salerate", r["Sale Price"].ToString());
                            cmd2.Parameters.AddWithValue("@taxstru", r["Tax Structure"].ToString());
                            cmd2.Connection = globalclass.conn;
                            cmd2.ExecuteNonQuery();
                            cmd2.Parameters.Clear();
                            // Creates the opening stock row under store code 'COMMON', with every
                            // quantity, level and opening balance at zero. The two inserts run
                            // separately, so an error here is logged while the item row from the
                            // first insert stays.
                            cmd2.CommandText = "insert into POS_INV_ITEM_QOH(code,S_CODE,QOH,QOHAMT,INACTIVE,MAX_LEVEL,MIN_LEVEL,RO_LEVEL,RO_QTY,PROPERTY_ID,OP_BAL,OP_Rate) values(@itemcode,'COMMON',0,0,0,0,0,0,0,@property,0,0)";
                            cmd2.Parameters.AddWithValue("@itemcode", r["Item Code"].ToString());
                            cmd2.Parameters.AddWithValue("@property", objmain.propertyID.ToString());
                            cmd2.Connection = globalclass.conn;
                            cmd2.ExecuteNonQuery();
                        }
                        catch (Exception e)
                        {
                            importlog(e.Message.ToString());
                        }

                    }
                }
                excelConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        /// <summary>
        /// Imports a worksheet named medicine, keyed by the Code column, and skips codes that
        /// already exist. For a new code it resolves salt, packing and manufacturer, creating any
        /// that are missing, and turns both units into IDs ("0" if unknown). It then writes four
        /// rows: POS item, inventory item, zero stock and a zero rate. Errors are handled per row
        /// and logged.
        /// </summary>
        private void importdataPharmacy()
        {
            DataTable dtexceldata = new DataTable("medicine");
            try
            {
                string excelConnectionString = "";
                if (txtFilePath.Text.Trim().EndsWith(".xlsx"))
                {
                    excelConnectionString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=\"Excel 12.0 Xml;HDR=YES;IMEX=1\";", txtFilePath.Text.Trim());
                }
                else if (txtFilePath.Text.Trim().EndsWith(".xls"))
                {
                    excelConnectionString = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=\"Excel 8.0;HDR=Yes;IMEX=1\";", txtFilePath.Text.Trim());
                }

                OleDbConnection excelConnection = new OleDbConnection(excelConnectionString);
                excelConnection.Open();
                OleDbDataAdapter adapter = new OleDbDataAdapter();
                string selectsql = "SELECT * FROM [medicine$] ";
                  
                OleDbCommand cmd = new OleDbCommand(selectsql, excelConnection);




                //        // Set the Adapter Command field
                //        // with the Select query.
                adapter.SelectCommand = cmd;
                //        // Insert the excel data to DataTable
                adapter.Fill(dtexceldata);
                foreach (DataRow r in dtexceldata.Rows)
                {
                    SqlCommand cmd2 = new SqlCommand();
                    cmd2.CommandText = "select * from POS_ITEM_MST where ITEM_CODE=@code";
                    cmd2.Parameters.AddWithValue("@code", r["Code"].ToString());
                    cmd2.Connection = globalclass.conn;
                    SqlDataReader dr = cmd2.ExecuteReader();
                    if (dr.Read())
                    {
                        dr.Dispose();
                        cmd2.Dispose();
                        
                    }
                    else
                    {
                        dr.Dispose();
                        cmd2.Dispose();
                        try
                        {
                            // Every imported medicine goes into category "001"; no category column
                            // is read from the sheet.
                            string categorycode = "001";
                            string kitchencode = findgenrecodesalt(r["Salt"].ToString());
                            string packingcode = findpackingcode(r["packing"].ToString());
                            string itemuom = finduom(r["unit"].ToString());
                            string manufacturecode = findmanufacturecode(r["manufacture"].ToString());
                            string seconduom = finduom(r["Seconduom"].ToString());
                            cmd2.Parameters.Clear();
                            // Item_Cost is '0' and Item_Flag is 1. The factor cell is copied as
                            // text into conversion, and the second unit's ID goes into secondunit.
                            cmd2.CommandText = "Insert into POS_item_Mst(item_code,Item_Desc,Item_Scode,Item_Barcode,Item_Cat,Item_Disc,Item_Open,Status,Item_KIT,Item_Flag,Item_Cost,Item_UOM,Shelf,Manufacture,Remark,Sub_Item,packing,conversion,secondunit) values(@code,@item,'','',@category,1,0 ,'1',@kitchen,1,'0',@unit,'',@manufacture,'','0',@packing,@factor,@seconduom)";
                            cmd2.Parameters.AddWithValue("@code", r["Code"].ToString());
                            cmd2.Parameters.AddWithValue("@item", r["Item"].ToString());
                            cmd2.Parameters.AddWithValue("@category", categorycode);
                            cmd2.Parameters.AddWithValue("@kitchen", kitchencode);
                            cmd2.Parameters.AddWithValue("@unit", itemuom);
                            cmd2.Parameters.AddWithValue("@manufacture", manufacturecode);
                            cmd2.Parameters.AddWithValue("@packing", packingcode);
                            cmd2.Parameters.AddWithValue("@factor", r["factor"].ToString());
                            cmd2.Parameters.AddWithValue("@seconduom", seconduom);
                            cmd2.Connection = globalclass.conn;
                            cmd2.ExecuteNonQuery();
                            cmd2.Parameters.Clear();
                            // The inventory master copies the code and name, uses the same unit ID
                            // for both P_UOM and I_UOM, and fixes the tax structure to 'NT' with
                            // batches active.
                            cmd2.CommandText = "insert into POS_inv_item_Mst(code,Name,Cat_Code,P_UOM,I_UOM,cost,tax_stru,status,BATCH_ACTIVE,Sub_Item) values(@code,@item,@category,@unit,@unit,'0','NT','1','1','0')";
                            cmd2.Parameters.AddWithValue("@code", r["Code"].ToString());
                            cmd2.Parameters.AddWithValue("@item", r["Item"].ToString());
                            cmd2.Parameters.AddWithValue("@category", categorycode);
                            cmd2.Parameters.AddWithValue("@unit", itemuom);
                            cmd2.Connection = globalclass.conn;
                            cmd2.ExecuteNonQuery();
                            cmd2.Parameters.Clear();
                            cmd2.CommandText = "insert into POS_INV_ITEM_QOH(code,S_CODE,QOH,QOHAMT,INACTIVE,MAX_LEVEL,MIN_LEVEL,RO_LEVEL,RO_QTY,PROPERTY_ID,SUB_ITEM) values(@code,'COMMON',0,0,0,0,0,0,0,@property,0)";
                            cmd2.Parameters.AddWithValue("@code", r["Code"].ToString());
                            cmd2.Parameters.AddWithValue("@property", objmain.propertyID.ToString());
                            cmd2.Connection = globalclass.conn;
                            cmd2.ExecuteNonQuery();

                            cmd2.Parameters.Clear();
                            // The rate row has an empty POS_CODE, a zero rate and tax 'NT', dated
                            // from objmain.SYSDATE in yyyy/MM/dd form.
                            cmd2.CommandText = "Insert into POS_ITEM_RATE(Property_ID,POS_CODE,ITEM_CODE,From_Date,Item_Rate,Status,Item_TaxStru,SUB_ITEM) values(@property,'',@code,@fromdate,'0',1,'NT','')";
                            cmd2.Parameters.AddWithValue("@property", objmain.propertyID.ToString());
                            cmd2.Parameters.AddWithValue("@code", r["Code"].ToString());
                            cmd2.Parameters.AddWithValue("@fromdate", Convert.ToDateTime(objmain.SYSDATE).ToString("yyyy/MM/dd"));
                            cmd2.Connection = globalclass.conn;
                            cmd2.ExecuteNonQuery();

                        }
                        catch (Exception e)
                        {
                            importlog(e.Message.ToString());
                        }

                    }
                }
                excelConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        /// <summary>
        /// Imports manufacturers from the Code and Description columns of Sheet1 into
        /// POS_Manufacture, skipping codes that already exist. Insert failures are logged per row.
        /// </summary>
        private void importdataManufacture()
        {
            DataTable dtexceldata = new DataTable("Sheet1");
            try
            {
                string excelConnectionString = "";
                if (txtFilePath.Text.Trim().EndsWith(".xlsx"))
                {
                    excelConnectionString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=\"Excel 12.0 Xml;HDR=YES;IMEX=1\";", txtFilePath.Text.Trim());
                }
                else if (txtFilePath.Text.Trim().EndsWith(".xls"))
                {
                    excelConnectionString = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=\"Excel 8.0;HDR=Yes;IMEX=1\";", txtFilePath.Text.Trim());
                }

                OleDbConnection excelConnection = new OleDbConnection(excelConnectionString);
                excelConnection.Open();
                OleDbDataAdapter adapter = new OleDbDataAdapter();
                string selectsql = "SELECT * FROM [Sheet1$] ";
                  
                OleDbCommand cmd = new OleDbCommand(selectsql, excelConnection);




                //        // Set the Adapter Command field
                //        // with the Select query.
                adapter.SelectCommand = cmd;
                //        // Insert the excel data to DataTable
                adapter.Fill(dtexceldata);
                foreach (DataRow r in dtexceldata.Rows)
                {
                    SqlCommand cmd2 = new SqlCommand();
                    cmd2.CommandText = "select * from POS_Manufacture where Code=@code";
                    cmd2.Parameters.AddWithValue("@code", r["Code"].ToString());
                    cmd2.Connection = globalclass.conn;
                    SqlDataReader dr = cmd2.ExecuteReader();
                    if (dr.Read())
                    {
                        dr.Dispose();
                        cmd2.Dispose();

                    }
                    else
                    {
                        dr.Dispose();
                        cmd2.Dispose();
                        try
                        {
                            // No Parameters.Clear runs before this insert, so @code from the
                            // lookup stays in the collection and supplies the new row's Code; only
                            // @description is added.
                            cmd2.CommandText = "Insert into POS_Manufacture(Code,Name,STS) values(@code,@description,'A')";
                            cmd2.Parameters.AddWithValue("@description", r["Description"].ToString());
                            cmd2.Connection = globalclass.conn;
                            cmd2.ExecuteNonQuery();
                        }
                        catch (Exception e)
                        {
                            importlog(e.Message.ToString());
                        }

                    }
                }
                excelConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Reads the first worksheet through Excel automation, so Excel must be installed, and
        /// inserts or updates POS_INV_item_Mst by Name. The columns follow the template
        /// btnexport_Click writes: name, category, main unit, sub unit, cost, HSN and tax template.
        /// Category, units and tax are turned from names into IDs before writing. Any exception
        /// stops the remaining rows and shows the message with the last name read.
        /// </summary>
        private void ReadExcel(string fileName)
        {
            // Declared outside the try so the catch can show the item name of the row being
            // processed.
            string dtorno = "";
            try
            {
                Excel.Application xlApp;
                Excel.Workbook xlWorkBook;
                Excel.Worksheet xlWorkSheet;
                xlApp = new Excel.Application();
                xlWorkBook = xlApp.Workbooks.Open(fileName);
                // Interop sheet indexes start at 1, so this is the first sheet whatever its name.
                xlWorkSheet = (Excel.Worksheet)xlWorkBook.Sheets[1];
                Excel.Range range = xlWorkSheet.UsedRange;
                int rw = range.Rows.Count;
                int cl = range.Columns.Count;

                // Starts at 2 to skip the header row. rw counts the used range, so a sheet with a
                // header and 3 items gives rw 4, and rows 2 to 4 are read.
                for (int i = 2; i <= rw; i++)
                {
                    // Value2 is null for an empty cell, so ToString throws and the outer catch
                    // ends the import at this row. Columns 1 to 5 must therefore be filled on
                    // every row.
                    dtorno = Convert.ToString(((Excel.Range)range.Cells[i,1]).Value2.ToString());
                    string categorycode = Convert.ToString(((Excel.Range)range.Cells[i, 2]).Value2.ToString());
                    string mainuom = Convert.ToString(((Excel.Range)range.Cells[i, 3]).Value2.ToString());
                    string subuom = Convert.ToString(((Excel.Range)range.Cells[i, 4]).Value2.ToString());
                    string cost = Convert.ToString(((Excel.Range)range.Cells[i, 5]).Value2.ToString());
                    string hsncode = "";
                    // HSN and tax are optional. An empty cell throws inside these small try blocks
                    // and leaves the value as an empty string.
                    try
                    {
                        hsncode = Convert.ToString(((Excel.Range)range.Cells[i, 6]).Value2.ToString());
                    }
                    catch
                    {

                    }
                    string vatrate = "";
                    try
                    {
                        vatrate = Convert.ToString(((Excel.Range)range.Cells[i, 7]).Value2.ToString());
                    }
                    catch
                    {

                    }
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "select * from POS_INV_ITEM_MST where Name=@name";
                    cmd.Parameters.AddWithValue("@name", dtorno ?? "");
                    cmd.Connection = globalclass.conn;
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        string itemcode = dr["ID"].ToString();
                        dr.Dispose();
                        cmd.Dispose();
                        string catcolor = "";
                        string itemCategory = findcategorycode(categorycode, out catcolor);
                        string taxid = findtaxstruid(vatrate);
                        // Unit names become IDs here, with "0" for a name not in POS_uom_MST, and
                        // the same variables now hold the IDs.
                        mainuom = finduom(mainuom);
                        subuom = finduom(subuom);

                        cmd.Parameters.Clear();
                        // The main and sub unit IDs are written to both Main_Unit/Sub_Unit and
                        // P_UOM/I_UOM. The row is addressed by the ID read before the reader was
                        // disposed.
                        cmd.CommandText = "update POS_INV_item_Mst set Name=@name,CAT_CODE=@category,Cost=@cost,Main_Unit=@mainuom,Sub_Unit=@subuom,P_UOM=@mainuom,I_UOM=@subuom,HSN_Code=@hsncode,Tax_Stru=@taxid where ID=@itemcode";
                        cmd.Parameters.AddWithValue("@name", dtorno ?? "");
                        cmd.Parameters.AddWithValue("@category", itemCategory);
                        cmd.Parameters.AddWithValue("@cost", cost ?? "");
                        cmd.Parameters.AddWithValue("@mainuom", mainuom);
                        cmd.Parameters.AddWithValue("@subuom", subuom);
                        cmd.Parameters.AddWithValue("@hsncode", hsncode ?? "");
                        cmd.Parameters.AddWithValue("@taxid", taxid);
                        cmd.Parameters.AddWithValue("@itemcode", itemcode);
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        dr.Dispose();
                        cmd.Dispose();
                        string catcolor = "";
                        string itemCategory = findcategorycode(categorycode, out catcolor);
                        string taxid  = findtaxstruid(vatrate);

                        mainuom = finduom(mainuom);
                        subuom = finduom(subuom);
                        cmd.Parameters.Clear();
                        // New rows get Status 1, Batch_Active 0 and M_Type 'R', and the cost is
                        // passed as the cell's text.
                        cmd.CommandText = "Insert into POS_INV_item_Mst(Name,CAT_Code,P_UOM,I_UOM,Cost,Status,Tax_Stru,Batch_Active,M_Type,HSN_Code,Sub_Unit,Main_Unit) values(@name,@category,@mainuom,@subuom,@cost,1,@taxid,0,'R',@hsncode,@subuom,@mainuom);select SCOPE_IDENTITY()";
                        cmd.Parameters.AddWithValue("@name", dtorno ?? "");
                        cmd.Parameters.AddWithValue("@category", itemCategory);
                        cmd.Parameters.AddWithValue("@mainuom", mainuom);
                        cmd.Parameters.AddWithValue("@subuom", subuom);
                        cmd.Parameters.AddWithValue("@cost", cost ?? "");
                        cmd.Parameters.AddWithValue("@taxid", taxid);
                        cmd.Parameters.AddWithValue("@hsncode", hsncode ?? "");
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                    }
                }
                // Runs a collection and waits for finalizers before releasing. The releases then
                // go from the inner object outward: range, sheet, the workbook after Close, and
                // the application after Quit.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                if (Marshal.IsComObject(range)) Marshal.ReleaseComObject(range);
                if (Marshal.IsComObject(xlWorkSheet)) Marshal.ReleaseComObject(xlWorkSheet);
                // close and release

                xlWorkBook.Close();
                if (Marshal.IsComObject(xlWorkBook)) Marshal.ReleaseComObject(xlWorkBook);
                // quit and release
                xlApp.Quit();
                if (Marshal.IsComObject(xlApp)) Marshal.ReleaseComObject(xlApp);
            }
            catch (Exception e)
            {
                // dtorno holds the name from the last row whose first cell was read. If the first
                // cell of the failing row was itself empty, it still shows the previous row's
                // name.
                MessageBox.Show(e.Message.ToString() + " " + dtorno, "Error");
            }
        }

        /// <summary>
        /// The import runs on the UI thread, so the form does not respond until it finishes.
        /// </summary>
        private void btnSalesOk_Click(object sender, EventArgs e)
        {
            // Only an empty path is rejected here. A missing or unreadable file surfaces inside
            // the importer the caller's openoption names: "ITM" POS items, "MNF" manufacturers,
            // otherwise the inventory items (ReadExcel).
            if (txtFilePath.Text.Trim() == "")
            {
                MessageBox.Show("Select File, then try again", "Invalid File");
            }
            else
            {
                if (openoption == "ITM") importdata();
                else if (openoption == "MNF") importdataManufacture();
                else ReadExcel(txtFilePath.Text);

                // The importers catch their own errors, so this message also appears after an
                // error box.
                MessageBox.Show("Data Imported", "Process Completed");
            }
        }

        /// <summary>
        /// Only an OK result copies the chosen path, and Cancel leaves the box as it was. The
        /// dialog sets no filter, so any file can be picked, and the importer decides whether it
        /// can read it.
        /// </summary>
        private void btnitemhelp_Click(object sender, EventArgs e)
        {
           DialogResult r= openFileDialog1.ShowDialog();
           if(r==DialogResult.OK)
            {
                txtFilePath.Text = openFileDialog1.FileName;
            }
        }

        private void frmExcelItemImport_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is the Escape character. KeyPreview, set in the designer, lets the form receive
            // it even when a control has focus.
            if (e.KeyChar == 27)
            {
                DialogResult r = MessageBox.Show("Sure to Exit", "Exit", MessageBoxButtons.YesNo);
                if (r == DialogResult.Yes)
                    this.Close();
            }
        }

        /// <summary>
        /// Fills the form with a vertical two-colour gradient from the globalclass colours, then
        /// draws a 10-pixel outset border on all four sides. Brush errors are swallowed so the
        /// border still draws; an empty client area, as when minimized, is one case where the
        /// gradient brush cannot be built.
        /// </summary>
        private void frmExcelItemImport_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (var brush = new System.Drawing.Drawing2D.LinearGradientBrush(
                    this.ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2,
                    90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset,
         SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10,
         ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset);
        }

        /// <summary>
        /// Builds one vertical gradient bitmap sized to btnSalesOk and gives it, with the theme
        /// text colour, to every button placed directly on the form. btncloseSales then gets its
        /// own red gradient, which must come after the loop because the loop covers that button
        /// too. Buttons of other sizes show the shared bitmap according to their
        /// BackgroundImageLayout.
        /// </summary>
        private void ColorButton()
        {
            Bitmap backImage = new Bitmap(btnSalesOk.Width, btnSalesOk.Height);
            using (Graphics gr = Graphics.FromImage(backImage))
            {
                Rectangle gradient_rectangle = new Rectangle(0, 0, backImage.Width, backImage.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush brush =
                    new System.Drawing.Drawing2D.LinearGradientBrush(gradient_rectangle, globalclass.buttonbakcolor1,
                    globalclass.buttonbakcolor2, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    gr.FillRectangle(brush, gradient_rectangle);
                }
            }

            foreach (var button in this.Controls.OfType<Button>())
            {
                button.BackgroundImage = backImage; // or image
                button.ForeColor = globalclass.buttonforecolor;
            }
            Bitmap backImage2 = new Bitmap(btncloseSales.Width, btncloseSales.Height);
            using (Graphics gr = Graphics.FromImage(backImage2))
            {
                Rectangle gradient_rectangle = new Rectangle(0, 0, backImage2.Width, backImage2.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush brush =
                    new System.Drawing.Drawing2D.LinearGradientBrush(gradient_rectangle, Color.Red,
                    Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    gr.FillRectangle(brush, gradient_rectangle);
                }
            }

            btncloseSales.BackgroundImage = backImage2;
            btncloseSales.ForeColor = Color.White;
        }

        /// <summary>
        /// Styling runs at load, once InitializeComponent has created the buttons whose sizes
        /// ColorButton uses for its bitmaps.
        /// </summary>
        private void frmExcelItemImport_Load(object sender, EventArgs e)
        {
            objmain.setFormLabel(this);
            ColorButton();
        }
        /// <summary>
        /// Releases the COM wrapper if the object is one, and always forces a garbage collection in
        /// finally. Release errors are shown to the user rather than thrown, so export cleanup goes
        /// on with the next object. Setting obj to null affects only this local parameter.
        /// </summary>
        private void releaseObject(object obj)
        {
            try
            {
                if (System.Runtime.InteropServices.Marshal.IsComObject(obj)) System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                MessageBox.Show("Exception Occured while releasing object " + ex.ToString());
            }
            finally
            {
                GC.Collect();
            }
        }

        private string findrate(string itemcode, string poscode,out string itemtaxstru)
        {
            double rate = 0;
            itemtaxstru = "";
            DataSet ds = globalclass.GetDataset("select * from POS_Item_Rate where ID='" + sqlText(itemcode) + "' and POSID='" + sqlText(poscode) + "'", "tbl");
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                rate = Convert.ToDouble(r["Item_Rate"]);
                itemtaxstru = r["TAXID"].ToString();

            }
            return rate.ToString("0.00");
        }

        /// <summary>
        /// Writes a workbook with one header row whose columns, in order, are the ones ReadExcel
        /// reads by position. It saves the file as InventoryItem.xls in the application folder.
        /// Answering No to the prompt does nothing.
        /// </summary>
        private void btnexport_Click(object sender, EventArgs e)
        {
            DialogResult r = MessageBox.Show("Export Excel Sheet", "Excel", MessageBoxButtons.YesNo);
            if (r == DialogResult.Yes)
            {
                Excel.Application xlApp;
                xlApp = new Microsoft.Office.Interop.Excel.Application();
                if (xlApp == null)
                {
                    MessageBox.Show("Excel is not properly installed!!");
                }
                else
                {
                    Excel.Workbook xlWorkBook;
                    Excel.Worksheet xlWorkSheet;
                    object misValue = System.Reflection.Missing.Value;
                    xlWorkBook = xlApp.Workbooks.Add(misValue);
                    xlWorkSheet = (Excel.Worksheet)xlWorkBook.Worksheets[1];
                    // Bolds the whole first row and sets columns A and B to the text format "@",
                    // so names and categories typed there stay text rather than turning into
                    // numbers or dates.
                    Excel.Range formatRange = xlWorkSheet.Range["A1", "B1"];
                    formatRange.EntireRow.Font.Bold = true;
                    formatRange.EntireColumn.NumberFormat = "@";
                    int rowno = 1;
                    xlWorkSheet.Cells[rowno, 1] = "Item Name";
                    // Widens the first column, where item names go, to 150.
                    xlWorkSheet.Columns[1, Type.Missing].ColumnWidth = 150;
                    xlWorkSheet.Cells[rowno, 2] = "Category";
                    xlWorkSheet.Cells[rowno, 3] = "Main Unit";
                    xlWorkSheet.Cells[rowno, 4] = "Sub Unit";
                    xlWorkSheet.Cells[rowno, 5] = "Pur. Price";
                    xlWorkSheet.Cells[rowno, 6] = "HSN";
                    xlWorkSheet.Cells[rowno, 7] = "Tax Template";

                    // xlWorkbookNormal saves in the older binary workbook format, which matches
                    // the .xls extension. The file is opened for exclusive access while it is
                    // saved.
                    xlWorkBook.SaveAs(Application.StartupPath + @"\InventoryItem.xls", Excel.XlFileFormat.xlWorkbookNormal, misValue,
                         misValue, misValue, misValue, Excel.XlSaveAsAccessMode.xlExclusive, misValue, misValue, misValue, misValue, misValue);
                    xlWorkBook.Close(true, misValue, misValue);                
                    xlApp.Quit();
                    
                    // The worksheet, workbook and application are released only after Close and
                    // Quit, inner object first.
                    releaseObject(xlWorkSheet);
                    releaseObject(xlWorkBook);
                    releaseObject(xlApp);
                    MessageBox.Show("Inventory Item Format File Exported into " + Application.StartupPath + @"\InventoryItem.xls", "Excel File Exported");
                }
            }
        }

    }
}
