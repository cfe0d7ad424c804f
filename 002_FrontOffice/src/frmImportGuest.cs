/*
 * Imports guest records from an Excel workbook into the POS_Guest and FO_company_master tables,
 * and can also write a blank Excel template whose header row matches the import layout. The export
 * button builds the template through Excel automation and saves it beside the executable. The
 * browse button fills the path box, and the import button reads that path, walks the first
 * worksheet row by row and upserts each company and guest over the shared global.conn connection.
 * Excel COM objects are released explicitly after both export and import so no Excel process is
 * left running.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace FrontOffice
{ 
    public partial class frmImportGuest : Form
    {
        public frmImportGuest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Releases a COM wrapper if the object is one, reporting any failure in a message box, and
        /// always forces a garbage collection afterwards so the Excel process can exit.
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
        private void btnexport_Click(object sender, EventArgs e)
        {
            // Only a Yes answer builds the file; No returns without starting Excel.
            DialogResult restart = MessageBox.Show("Export Excel Sheet", "Excel", MessageBoxButtons.YesNo);
            if (restart == DialogResult.Yes)
            {
                object misValue = System.Reflection.Missing.Value;
                Excel.Application xlApp = new Excel.Application();

                if (xlApp == null)
                {
                    MessageBox.Show("Excel is not properly installed!!");
                    return;
                }
                // A new workbook with default sheets is created, and only the first sheet receives
                // the header.
                Excel.Workbook xlWorkBook = xlApp.Workbooks.Add(misValue);
                Excel.Worksheet xlWorkSheet = (Excel.Worksheet)xlWorkBook.Worksheets.get_Item(1);

                // Row 1 is made bold, and columns A and B are set to text format, so a phone
                // number typed under the header stays as text rather than becoming a number.
                Excel.Range aaa = (Excel.Range)xlWorkSheet.get_Range("A1", "B1");
                aaa.EntireRow.Font.Bold = true;
                aaa.EntireColumn.NumberFormat = "@";
                int i = 1;
                // The header order here must match the column order the import reads: Phone, Guest
                // Name, Address1, Address2, Company, GST No.
                xlWorkSheet.Cells[i, 1] = "Phone";
                xlWorkSheet.Columns[1].ColumnWidth = 25;
                xlWorkSheet.Cells[i, 2] = "Guest Name";
                xlWorkSheet.Columns[2].ColumnWidth = 50;
                xlWorkSheet.Cells[i, 3] = "Address1";
                xlWorkSheet.Cells[i, 4] = "Address2";
                xlWorkSheet.Columns[4].ColumnWidth = 12;
                xlWorkSheet.Cells[i, 5] = "Company";
                xlWorkSheet.Columns[5].ColumnWidth = 12;
                xlWorkSheet.Cells[i, 6] = "GST No.";
                xlWorkSheet.Columns[6].ColumnWidth = 12;

                // Saves in the legacy .xls format to the application's startup folder with
                // exclusive access, so the same FOGuestList.xls path is reused on every export.
                xlWorkBook.SaveAs(System.Windows.Forms.Application.StartupPath + "\\FOGuestList.xls", Excel.XlFileFormat.xlWorkbookNormal, misValue, misValue, misValue, misValue, Excel.XlSaveAsAccessMode.xlExclusive, misValue, misValue, misValue, misValue, misValue);
                xlWorkBook.Close(true, misValue, misValue);
                xlApp.Quit();
                // The sheet is released before the workbook and the workbook before the
                // application, after Quit has been called.
                releaseObject(xlWorkSheet);
                releaseObject(xlWorkBook);
                releaseObject(xlApp);
                MessageBox.Show("Guest List File Exported into " + System.Windows.Forms.Application.StartupPath + "\\FOGuestList.xls", "Excel File Exported");
            }
        }

        private void btncloseSales_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSalesOk_Click(object sender, EventArgs e)
        {
            // Trim makes a path of only spaces count as empty, so no Excel instance is started for
            // it.
            if (txtFilePath.Text.Trim() == "")
            {
                MessageBox.Show("Select File, then try again", "Invalid File");
                return;
            }
            Excel.Application xlApp = null;
            Excel.Workbook xlWorkBook = null;
            try
            {
                // Both objects are declared outside the try so the catch block can close and
                // release whichever ones were created.
                xlApp = new Excel.Application();
                xlWorkBook = xlApp.Workbooks.Open(txtFilePath.Text.Trim());
                Excel._Worksheet xlWorkSheet = xlWorkBook.Sheets[1];
                Excel.Range range = xlWorkSheet.UsedRange;

                // Row 1 holds the header and is skipped; with a used range of 5 rows, rows 2 to 5
                // are imported as four guests.
                for (int rCnt = 2; rCnt <= range.Rows.Count; rCnt++)
                {
                    string p = "";
                    string nm = "";
                    string a1 = "";
                    string a2 = "";
                    string gst = "";
                    string com = "";
                    // An empty cell has a null Value2, so that field stays as an empty string
                    // instead of throwing on ToString.
                    if ((range.Cells[rCnt, 1] as Excel.Range).Value2 != null)
                        p = (range.Cells[rCnt, 1] as Excel.Range).Value2.ToString();
                    if ((range.Cells[rCnt, 2] as Excel.Range).Value2 != null)
                        nm = (range.Cells[rCnt, 2] as Excel.Range).Value2.ToString();
                    nm = nm.Trim();
                    // Names longer than 40 characters are cut to their first 39; a 45-character
                    // name becomes 39 characters, while a 40-character name is kept whole.
                    if (nm.Length > 40)
                        nm = nm.Substring(0, 39);
                    if ((range.Cells[rCnt, 3] as Excel.Range).Value2 != null)
                        a1 = (range.Cells[rCnt, 3] as Excel.Range).Value2.ToString();

                    if ((range.Cells[rCnt, 4] as Excel.Range).Value2 != null)
                        a2 = (range.Cells[rCnt, 4] as Excel.Range).Value2.ToString();
                    if ((range.Cells[rCnt, 5] as Excel.Range).Value2 != null)
                        com = (range.Cells[rCnt, 5] as Excel.Range).Value2.ToString();
                    if ((range.Cells[rCnt, 6] as Excel.Range).Value2 != null)
                        gst = (range.Cells[rCnt, 6] as Excel.Range).Value2.ToString();

                    // Zero stands for no company and is what gets stored in the guest's Company
                    // column when the Company cell is empty.
                    int comid = 0;
                    SqlCommand cmd = new SqlCommand();
                    if (com != "")
                    {
                        // Companies are matched by exact name; the first matching row supplies the
                        // ID.
                        cmd.CommandText = "select * from FO_company_master where Name=@Name";
                        cmd.Parameters.AddWithValue("@Name", com);
                        cmd.Connection = global.conn;
                        SqlDataReader rd = cmd.ExecuteReader();
                        if (rd.Read())
                        {
                            comid = Convert.ToInt32(rd["ID"].ToString());
                        }
                        rd.Dispose();
                        cmd.Dispose();
                        // Parameters are cleared so the update does not carry the lookup's @Name
                        // parameter along.
                        cmd.Parameters.Clear();
                        if (comid != 0)
                        {
                            // An existing company keeps its ID and only its GST number is
                            // overwritten with this row's value, even when that value is empty.
                            cmd.CommandText = "update FO_company_master Set GST_No=@GST_No where ID=@ID";
                            cmd.Parameters.AddWithValue("@GST_No", gst);
                            cmd.Parameters.AddWithValue("@ID", comid.ToString());
                            cmd.Connection = global.conn;
                            cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            // A new company is inserted as active with the current property ID,
                            // and SCOPE_IDENTITY returns its new ID through the reader so the
                            // guest row can reference it.
                            cmd.CommandText = "Insert Into FO_company_master(PropertyID,Name,GST_No,Status) values(@PropertyID,@Name,@GST_No,'A');select SCOPE_IDENTITY();";
                            cmd.Parameters.AddWithValue("@PropertyID", global.objmain.getPropertyID().ToString());
                            cmd.Parameters.AddWithValue("@Name", com);
                            cmd.Parameters.AddWithValue("@GST_No", gst);
                            cmd.Connection = global.conn;
                            SqlDataReader rd1 = cmd.ExecuteReader();
                            if (rd1.Read())
                            {
                                comid = Convert.ToInt32(rd1[0]);
                            }
                            rd1.Dispose();
                            cmd.Dispose();
                        }
                    }
                    // Cleared here as well because the command may still hold parameters from the
                    // company branch.
                    cmd.Parameters.Clear();
                    // Guests are matched by phone number; an empty phone cell is matched against
                    // an empty Phone value.
                    cmd.CommandText = "select * from POS_Guest where Phone=@Phone";
                    cmd.Parameters.AddWithValue("@Phone", p);
                    cmd.Connection = global.conn;
                    SqlDataReader rd2 = cmd.ExecuteReader();
                    if (rd2.Read())
                    {
                        // The ID is read before the reader is disposed, because the reader must be
                        // closed before another command can run on the same connection.
                        string id = rd2["ID"].ToString();
                        rd2.Dispose();
                        cmd.Dispose();
                        cmd.Parameters.Clear();
                        // An existing guest has its name, addresses, GST number and company
                        // overwritten with this row's values; the phone itself is unchanged.
                        cmd.CommandText = "update POS_Guest set GuestName=@GuestName,Address_Line1=@Address_Line1,Address_Line2=@Address_Line2,gstin_No=@gstin_No,Company=@Company where ID=@ID";
                        cmd.Parameters.AddWithValue("@GuestName", nm);
                        cmd.Parameters.AddWithValue("@Address_Line1", a1);
                        cmd.Parameters.AddWithValue("@Address_Line2", a2);
                        cmd.Parameters.AddWithValue("@gstin_No", gst);
                        cmd.Parameters.AddWithValue("@Company", comid.ToString());
                        cmd.Parameters.AddWithValue("@ID", id);
                        cmd.Connection = global.conn;
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        rd2.Dispose();
                        cmd.Dispose();
                        cmd.Parameters.Clear();
                        // A new guest is inserted with Flag F, Status A and the current property
                        // ID, and the insert also returns the new identity.
                        cmd.CommandText = "Insert into POS_Guest(PropertyID,guestname,Address_Line1,Address_Line2,gstin_No,G_date,Flag,Status,Company,Phone) values(@PropertyID,@guestname,@Address_Line1,@Address_Line2,@gstin_No,@G_date ,'F','A',@Company,@Phone);select SCOPE_IDENTITY()";
                        cmd.Parameters.AddWithValue("@PropertyID", global.objmain.getPropertyID().ToString());
                        cmd.Parameters.AddWithValue("@guestname", nm);
                        cmd.Parameters.AddWithValue("@Address_Line1", a1);
                        cmd.Parameters.AddWithValue("@Address_Line2", a2);
                        cmd.Parameters.AddWithValue("@gstin_No", gst);
                        // The guest date is today's date, passed as a yyyy/MM/dd string.
                        cmd.Parameters.AddWithValue("@G_date", System.DateTime.Now.ToString("yyyy/MM/dd"));
                        cmd.Parameters.AddWithValue("@Company", comid.ToString());
                        cmd.Parameters.AddWithValue("@Phone", p);
                        cmd.Connection = global.conn;
                        SqlDataReader rd3 = cmd.ExecuteReader();
                        int gid = 0;
                        if (rd3.Read())
                        {
                            gid = Convert.ToInt32(rd3[0].ToString());
                        }
                        rd3.Dispose();
                        cmd.Dispose();
                    }
                }
                // Collecting first lets any leftover wrappers from the per-cell Range accesses be
                // finalized before the main objects are released.
                GC.Collect();
                GC.WaitForPendingFinalizers();

                // Release order is range, sheet, workbook, then application, with the workbook
                // closed and Excel quit before their own wrappers are released.
                if (System.Runtime.InteropServices.Marshal.IsComObject(range)) System.Runtime.InteropServices.Marshal.ReleaseComObject(range);
                if (System.Runtime.InteropServices.Marshal.IsComObject(xlWorkSheet)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlWorkSheet);
                xlWorkBook.Close();
                if (System.Runtime.InteropServices.Marshal.IsComObject(xlWorkBook)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlWorkBook);
                xlApp.Quit();
                if (System.Runtime.InteropServices.Marshal.IsComObject(xlApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlApp);
                MessageBox.Show("Guest Imported", "Guest");
            }
            catch (Exception ex)
            {
                // On any failure the message is shown, the workbook is closed without saving and
                // Excel is quit, so no hidden Excel process remains; rows handled before the
                // failure are not revisited here.
                MessageBox.Show(ex.Message.ToString(), "Error");
                GC.Collect();
                GC.WaitForPendingFinalizers();
                if (xlWorkBook != null)
                {
                    xlWorkBook.Close(false);
                    releaseObject(xlWorkBook);
                }
                if (xlApp != null)
                {
                    xlApp.Quit();
                    releaseObject(xlApp);
                }
                return;
            }
        }

        private void btnitemhelp_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves any existing path in the text box unchanged.
            DialogResult draat = openFileDialog1.ShowDialog();
            if (draat == DialogResult.OK)
            {
                txtFilePath.Text = openFileDialog1.FileName;
            }
        }

        private void frmImportGuest_Load(object sender, EventArgs e)
        {

        }

        private void btnexport_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 5-pixel outset border in ControlDarkDark on all four sides over the button's
            // client area on every repaint; the other two buttons use the same border.
            ControlPaint.DrawBorder(e.Graphics, btnexport.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        private void btnSalesOk_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnSalesOk.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        private void btncloseSales_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btncloseSales.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

    }
}
