/*
 * Maps front-office codes to ledger names for the OP value held in op, stores that mapping, and
 * can export the names as an XML import file. Load reads payment modes, tax codes and two fixed
 * miscellaneous entries into three grids, looking up each row's saved ledger in FO_Tally_Link_TRN
 * by code, grid flag and OP. It then sets the combo text, which fires its TextChanged handler and
 * fills the Items grid from FO_Transaction_Head_Mst. Save rewrites the FO_Tally_Link header and
 * the FO_Tally_Link_TRN rows for op from the grids. The export reads the grids directly, so it
 * includes unsaved edits.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
namespace Main
{
    public partial class frmTallyLinkFO : Form
    {
        /// <summary>
        /// Value of the OP column that scopes every read and write of FO_Tally_link and
        /// FO_Tally_Link_TRN. Load reads it, so a caller must set it after construction and before
        /// the form is shown. The default empty string matches rows stored with an empty OP.
        /// </summary>
        public string op = "";


        public frmTallyLinkFO()
        {
            InitializeComponent();
        }
        private void ColorButton()
        {
            // The gradient bitmap is sized to the Save button and is then shared as the background
            // of every Button directly inside grpsales, which holds Save and Close.
            Bitmap buttonbm;
            buttonbm = new Bitmap(btnSalesOk.Width, btnSalesOk.Height);
            using (Graphics gp = Graphics.FromImage(buttonbm))
            {
                Rectangle rect = new Rectangle(0, 0, buttonbm.Width, buttonbm.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, globalclass.buttonbakcolor1, globalclass.buttonbakcolor2, LinearGradientMode.Vertical))
                {
                    gp.FillRectangle(brush, rect);
                }
            }
            foreach (Button button in this.grpsales.Controls.OfType<Button>())
            {
                button.BackgroundImage = buttonbm;
                button.ForeColor = globalclass.buttonforecolor;

            }

            // Close gets its own red-to-dark-red bitmap and white text. This must run after the
            // loop above, or the shared gradient would replace it.
            Bitmap buttonbm1;
            buttonbm1 = new Bitmap(btncloseSales.Width, btncloseSales.Height);
            using (Graphics gp = Graphics.FromImage(buttonbm1))
            {
                Rectangle rect = new Rectangle(0, 0, buttonbm1.Width, buttonbm1.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, System.Drawing.Color.Red, System.Drawing.Color.DarkRed, LinearGradientMode.Vertical))
                {
                    gp.FillRectangle(brush, rect);
                }
            }
            btncloseSales.BackgroundImage = buttonbm1;
            btncloseSales.ForeColor = System.Drawing.Color.White;
        }
        private void btncloseSales_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Wired to the combo in InitializeComponent but does nothing. The Items reload happens on
        /// TextChanged, which also fires when code assigns Text.
        /// </summary>
        private void cboledgeron_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refills the Items grid whenever the combo text changes, including when Load assigns it.
        /// The text sets only the tab caption; the rows always come from FO_Transaction_Head_Mst,
        /// sorted by Code, with each saved ledger looked up under flag I. An empty text leaves the
        /// grid unchanged. Errors are shown in a message box instead of being thrown.
        /// </summary>
        private void cboledgeron_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (cboledgeron.Text != "")
                {
                    // Clearing first keeps repeated text changes from appending the same heads
                    // again. The grid's new-row placeholder survives Clear, and the Clone below
                    // depends on it.
                    grditem.Rows.Clear();
                    DataSet myDS = new DataSet();
                    tabPage3.Text = cboledgeron.Text;
                  
                    // Fill loads every row before the loop starts, so no reader of this query is
                    // open on the shared connection while findledgerName runs its own query for
                    // each row.
                    SqlDataAdapter MyDA = new SqlDataAdapter("Select Code as [Code],Name as [Description] from FO_Transaction_Head_Mst order by Code", globalclass.conn);
                    MyDA.Fill(myDS);
                    foreach (DataRow myDR in myDS.Tables[0].Rows)
                    {
                        // Cloning Rows[0] needs at least one row, and the new-row placeholder
                        // provides it even when the grid is empty. All three cells are then set,
                        // so nothing depends on which row was cloned.
                        DataGridViewRow row = (DataGridViewRow)grditem.Rows[0].Clone();
                        row.Cells[0].Value = myDR["Code"].ToString();
                        row.Cells[1].Value = myDR["Description"].ToString();
                        row.Cells[2].Value = findledgerName(myDR["Code"].ToString(),"I");
                        grditem.Rows.Add(row);
                    }

                  
                    myDS.Clear();
                 


                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

      
        private void pnlsales_Paint(object sender, PaintEventArgs e)
        {

        }
        private string findledgerName(string code,string flag)
        {
            string ledgername = "";
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "select * from FO_Tally_Link_TRN where code=@code and flag=@flag and OP=@OP";
            cmd.Parameters.AddWithValue("@code", code ?? "");
            cmd.Parameters.AddWithValue("@flag", flag ?? "");
            cmd.Parameters.AddWithValue("@OP", op ?? "");
            cmd.Connection = globalclass.conn;
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                ledgername = dr["Ledger"].ToString() ;
            }
            dr.Dispose();
            cmd.Dispose();
            return ledgername;
        }


        /// <summary>
        /// Fills the payment, tax and miscellaneous grids, reads the header settings and the config
        /// flag, and assigns the combo text last. That assignment fires cboledgeron_TextChanged,
        /// which fills the Items grid, so that grid stays empty until a stored Ledger_On exists or
        /// the user types into the combo. Any exception stops the rest of the load, including
        /// ColorButton, and is shown as a message.
        /// </summary>
        private void frmTallyLinkFO_Load(object sender, EventArgs e)
        {
            try
            {
           
                string ledgeron = "";

                DataSet myDS = new DataSet();
             
                SqlDataAdapter MyDA;
                MyDA = new SqlDataAdapter("Select * from POS_Settlement_Mst", globalclass.conn);
                MyDA.Fill(myDS);
                foreach (DataRow myDR in myDS.Tables[0].Rows)
                {
                    DataGridViewRow row = (DataGridViewRow)grdpayment.Rows[0].Clone();
                    row.Cells[0].Value = myDR["ID"].ToString();
                    row.Cells[1].Value = myDR["SETT_DESC"].ToString();
                    row.Cells[2].Value = findledgerName(myDR["ID"].ToString(), "P");
                    grdpayment.Rows.Add(row);
                }
                // Clear empties the rows but keeps the default table, so the next Fill loads the
                // tax codes into the same Tables[0].
                myDS.Clear();

                MyDA = new SqlDataAdapter("Select * from POS_TaxCode", globalclass.conn);
                MyDA.Fill(myDS);
                foreach (DataRow myDR in myDS.Tables[0].Rows)
                {
                    DataGridViewRow row = (DataGridViewRow)grdtaxcode.Rows[0].Clone();
                    row.Cells[0].Value = myDR["ID"].ToString();
                    row.Cells[1].Value = myDR["TaxName"].ToString();
                    row.Cells[2].Value = findledgerName(myDR["ID"].ToString(), "T");
                    grdtaxcode.Rows.Add(row);
                }
                myDS.Clear();




                // The miscellaneous grid holds two fixed entries instead of rows from a table.
                // ROUNDOFF and DISCOUNT are the codes saved under flag M.
                DataGridViewRow myrow = (DataGridViewRow)grdmiscelleneous.Rows[0].Clone();
                myrow.Cells[0].Value = "ROUNDOFF";
                myrow.Cells[1].Value = "ROUND OFF";
                myrow.Cells[2].Value = findledgerName("ROUNDOFF", "M");
                grdmiscelleneous.Rows.Add(myrow);

                DataGridViewRow row1 = (DataGridViewRow)grdmiscelleneous.Rows[0].Clone();
                row1.Cells[0].Value = "DISCOUNT";
                row1.Cells[1].Value = "DISCOUNT";
                row1.Cells[2].Value = findledgerName("DISCOUNT", "M");
                grdmiscelleneous.Rows.Add(row1);


                // Only the first FO_Tally_link row for op is used. With no row, the designer's
                // Bill Wise default stays checked, the path stays empty and ledgeron stays empty.
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "select * from FO_Tally_link where OP=@OP";
                cmd.Parameters.AddWithValue("@OP", op ?? "");
                cmd.Connection = globalclass.conn;
                SqlDataReader dr = cmd.ExecuteReader();
                
                if (dr.Read())
                {
                    // B selects Bill Wise; any other value, including an empty one, selects
                    // Consolidated.
                    if (dr["Voucher_Posting"].ToString() == "B") optBill.Checked = true; else optpayment.Checked = true;
                    txtpath.Text = dr["path"].ToString();
                    if (dr["Ledger_On"].ToString() == "G") ledgeron = "Group";
                    else if (dr["Ledger_On"].ToString() == "C")  ledgeron = "Category";
                    else if (dr["Ledger_On"].ToString() == "I") ledgeron = "Item";
                    else if (dr["Ledger_On"].ToString() == "H") ledgeron = "Head";
                    else ledgeron = "VAT";


                }
                dr.Dispose();
                cmd.Dispose();

                // Reads the link switch from the first FO_Config row, and an empty value leaves
                // the box unchecked. Save writes bool.ToString(), True or False, which
                // Convert.ToBoolean parses back.
                cmd.CommandText = "select Tally_Link from FO_Config";
                cmd.Connection = globalclass.conn;
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    if (dr["Tally_Link"].ToString() != "")
                        chkTallyLink.Checked = Convert.ToBoolean(dr["Tally_link"]);

                }
               
                dr.Dispose();
                cmd.Dispose();
                // Assigned last so that TextChanged sees the final ledgeron and can fill the Items
                // grid. When ledgeron is empty and the combo is already empty, no change event
                // fires.
                cboledgeron.Text = ledgeron;
                ColorButton();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }

        }

        /// <summary>
        /// This handler and the next three paint handlers are empty. Each is subscribed in
        /// InitializeComponent, so it must stay for as long as that subscription does.
        /// </summary>
        private void grdmiscelleneous_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

        }

        private void grditem_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

        }

        private void grdtaxcode_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

        }

        private void grdpayment_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

        }

        /// <summary>
        /// Entering the Ledger Name column (index 2) opens its editor at once with the text
        /// selected, so typing replaces the mapping without a double-click. ID and Description are
        /// read-only and are not affected. The other three grids repeat this handler.
        /// </summary>
        private void grdpayment_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                DataGridViewCell cell = grdpayment.Rows[e.RowIndex].Cells[e.ColumnIndex];
                grdpayment.CurrentCell = cell;
                grdpayment.BeginEdit(true);
            }
        }

        private void grdtaxcode_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                DataGridViewCell cell = grdtaxcode.Rows[e.RowIndex].Cells[e.ColumnIndex];
                grdtaxcode.CurrentCell = cell;
                grdtaxcode.BeginEdit(true);
            }
        }

        private void grditem_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                DataGridViewCell cell = grditem.Rows[e.RowIndex].Cells[e.ColumnIndex];
                grditem.CurrentCell = cell;
                grditem.BeginEdit(true);
            }
        }

        private void grdmiscelleneous_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                DataGridViewCell cell = grdmiscelleneous.Rows[e.RowIndex].Cells[e.ColumnIndex];
                grdmiscelleneous.CurrentCell = cell;
                grdmiscelleneous.BeginEdit(true);
            }
        }

        /// <summary>
        /// Checks the combo text and path, then writes in this order: the link switch to FO_Config,
        /// the FO_Tally_Link header for op (deleted, then inserted), a delete of that op's
        /// FO_Tally_Link_TRN rows, and one insert per grid row. If a check fails, nothing is
        /// written and focus moves to the empty control.
        /// </summary>
        private void btnSalesOk_Click(object sender, EventArgs e)
        {
            string vp = "";
            // Bill Wise is stored as B and Consolidated as P.
            if (optBill.Checked) vp = "B";else vp= "P";
            if (cboledgeron.Text == "")
            {
                MessageBox.Show("Select Ledger Name On", "Ledger Name On");
                cboledgeron.Focus();
            }
            else if (txtpath.Text == "")
            {
                MessageBox.Show("Select XML Path", "XML Path");
                txtpath.Focus();
            }
            else
            {
                SqlCommand cmd = new SqlCommand();

                // The check box state is written as True or False. With no WHERE clause it goes
                // into every FO_Config row.
                cmd.CommandText = "Update FO_Config set Tally_Link='" + chkTallyLink.Checked.ToString() + "'";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                // The same command object is reused. @OP is added once here and stays for the
                // delete and insert that follow, which add their own parameters on top.
                cmd.Parameters.AddWithValue("@OP", op ?? "");
                cmd.CommandText = "Delete from FO_Tally_Link where Op=@OP";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();
                cmd.Parameters.AddWithValue("@Voucher_Posting", vp);
                // Only the first character is stored, so Head becomes H. The empty-text check
                // above ensures Substring has a character to take.
                cmd.Parameters.AddWithValue("@Ledger_On", cboledgeron.Text.Substring(0, 1));
                cmd.Parameters.AddWithValue("@Path", txtpath.Text);
                cmd.CommandText = "insert into FO_Tally_Link(Voucher_Posting,Ledger_On,Path,OP) values(@Voucher_Posting,@Ledger_On,@Path,@OP)";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();
                // This delete removes the mappings for the current op before this screen's rows
                // are written back.
                cmd.CommandText = "Delete from FO_Tally_Link_TRN where OP=@OP";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();
                // Rows with an empty ID are skipped, which drops the grid's new-row placeholder. A
                // row with an empty Ledger Name is still saved, with an empty ledger.
                for (int i = 0; i <= grdpayment.Rows.Count - 1; i++)
                {
                    if (grdpayment.Rows[i].Cells[0].FormattedValue.ToString() != "")
                    {
                        cmd = new SqlCommand();
                        cmd.Parameters.AddWithValue("@code", grdpayment.Rows[i].Cells[0].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@Ledger", grdpayment.Rows[i].Cells[2].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@Flag", "P");
                        cmd.Parameters.AddWithValue("@OP", op);
                        cmd.CommandText = "insert into FO_Tally_Link_TRN(Code,Ledger,Flag,OP) values(@Code,@Ledger,@Flag,@OP)";
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                        cmd.Dispose();
                    }
                }

                // Tax rows are stored under flag T, the flag findledgerName uses when Load fills
                // this grid.
                for (int i = 0; i <= grdtaxcode.Rows.Count - 1; i++)
                {
                    if (grdtaxcode.Rows[i].Cells[0].FormattedValue.ToString() != "")
                    {
                        cmd = new SqlCommand();
                        cmd.Parameters.AddWithValue("@code", grdtaxcode.Rows[i].Cells[0].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@Ledger", grdtaxcode.Rows[i].Cells[2].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@Flag", "T");
                        cmd.Parameters.AddWithValue("@OP", op);
                        cmd.CommandText = "insert into FO_Tally_Link_TRN(Code,Ledger,Flag,OP) values(@Code,@Ledger,@Flag,@OP)";
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                        cmd.Dispose();
                    }
                }

                for (int i = 0; i <= grditem.Rows.Count - 1; i++)
                {
                    if (grditem.Rows[i].Cells[0].FormattedValue.ToString() != "")
                    {
                        cmd = new SqlCommand();
                        cmd.Parameters.AddWithValue("@code", grditem.Rows[i].Cells[0].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@Ledger", grditem.Rows[i].Cells[2].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@Flag", "I");
                        cmd.Parameters.AddWithValue("@OP", op);
                        cmd.CommandText = "insert into FO_Tally_Link_TRN(Code,Ledger,Flag,OP) values(@Code,@Ledger,@Flag,@OP)";
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                    }
                }

                // The two fixed entries are saved under flag M, keyed by ROUNDOFF and DISCOUNT.
                for (int i = 0; i <= grdmiscelleneous.Rows.Count - 1; i++)
                {
                    if (grdmiscelleneous.Rows[i].Cells[0].FormattedValue.ToString() != "")
                    {
                        cmd = new SqlCommand();
                        cmd.Parameters.AddWithValue("@code", grdmiscelleneous.Rows[i].Cells[0].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@Ledger", grdmiscelleneous.Rows[i].Cells[2].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@Flag", "M");
                        cmd.Parameters.AddWithValue("@OP", op);
                        cmd.CommandText = "insert into FO_Tally_Link_TRN(Code,Ledger,Flag,OP) values(@Code,@Ledger,@Flag,@OP)";
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                    }
                }


                MessageBox.Show("Process Completed", "Data Save");
            }
        }

        /// <summary>
        /// Acts only when the box becomes checked. In all four grids, each row with a non-empty
        /// Description gets that text copied into Ledger Name, overwriting any typed or saved name.
        /// Unchecking leaves the copied names in place, and nothing reaches the database until
        /// Save.
        /// </summary>
        private void chkcopydescription_CheckedChanged(object sender, EventArgs e)
        {

            if (chkcopydescription.Checked)
            {

                for (int i = 0; i <= grdpayment.Rows.Count - 1; i++)
                {
                    if (grdpayment.Rows[i].Cells[1].FormattedValue.ToString() != "")
                    {
                        grdpayment.Rows[i].Cells[2].Value = grdpayment.Rows[i].Cells[1].FormattedValue.ToString();
                    }
                }

                for (int i = 0; i <= grdtaxcode.Rows.Count - 1; i++)
                {
                    if (grdtaxcode.Rows[i].Cells[1].FormattedValue.ToString() != "")
                    {
                        grdtaxcode.Rows[i].Cells[2].Value = grdtaxcode.Rows[i].Cells[1].FormattedValue.ToString();
                    }
                }

                for (int i = 0; i <= grditem.Rows.Count - 1; i++)
                {
                    if (grditem.Rows[i].Cells[1].FormattedValue.ToString() != "")
                    {
                        grditem.Rows[i].Cells[2].Value = grditem.Rows[i].Cells[1].FormattedValue.ToString();
                    }
                }
                for (int i = 0; i <= grdmiscelleneous.Rows.Count - 1; i++)
                {
                    if (grdmiscelleneous.Rows[i].Cells[1].FormattedValue.ToString() != "")
                    {
                        grdmiscelleneous.Rows[i].Cells[2].Value = grdmiscelleneous.Rows[i].Cells[1].FormattedValue.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Builds an XML import file from the current grid contents, not from the database. One
        /// TALLYMESSAGE holding a LEDGER is written for each row whose Ledger Name is non-empty.
        /// The ID column is not checked, and a name used in several rows is written once for each
        /// row. Errors, such as a missing folder, are shown in a message box.
        /// </summary>
        private void btngentallymaster_Click(object sender, EventArgs e)
        {
           
            try
            {
                System.Xml.Linq.XNamespace ns = "TallyUDF";
                // The file name is fixed as FOMaster.xml inside the folder given in txtpath, and
                // an existing file of that name is overwritten.
                using (XmlWriter writer = XmlWriter.Create(txtpath.Text + "/FOMaster.xml"))
                {
                    writer.WriteStartDocument();
                    writer.WriteStartElement("ENVELOPE");
                    writer.WriteStartElement("HEADER");
                    writer.WriteElementString("TALLYREQUEST", "Import Data");
                    writer.WriteEndElement();
                    writer.WriteStartElement("BODY");
                    writer.WriteStartElement("IMPORTDATA");
                    writer.WriteStartElement("REQUESTDESC");
                    writer.WriteElementString("REPORTNAME", "All Masters");
                    writer.WriteEndElement();
                    writer.WriteStartElement("STATICVARIABLES");
                    writer.WriteElementString("SVCURRENTCOMAPANY", globalclass.CompName);
                    writer.WriteEndElement();
                    writer.WriteStartElement("REQUESTDATA");

                    // Each ledger block carries the same flag elements, all set to NO. The four
                    // loops differ only in the source grid and the PARENT group: payment rows go
                    // under SUNDRY DEBTORS, tax rows under DUTIES & TAXES, items under Sales
                    // Accounts and miscellaneous entries under Indirect Expenses.
                    for (int i = 0; i <= grdpayment.Rows.Count - 1; i++)
                    {
                        if (grdpayment.Rows[i].Cells[2].FormattedValue.ToString() != "")
                        {
                            writer.WriteStartElement("TALLYMESSAGE");
                            writer.WriteAttributeString("xmlns", "UDF", null, "TallyUDF");
                            writer.WriteStartElement("LEDGER");
                            // The ledger name appears both as the NAME attribute and inside
                            // NAME.LIST, and the writer escapes characters such as & in both
                            // places.
                            writer.WriteAttributeString("NAME", grdpayment.Rows[i].Cells[2].FormattedValue.ToString());
                            writer.WriteStartElement("NAME.LIST");
                            writer.WriteElementString("NAME", grdpayment.Rows[i].Cells[2].FormattedValue.ToString());
                            writer.WriteEndElement();
                            writer.WriteElementString("ISINTERESTON", "NO");
                            writer.WriteElementString("PARENT", "SUNDRY DEBTORS");
                           
                            writer.WriteElementString("ISBILLWISEON", "NO");
                            writer.WriteElementString("ISCOSTCENTRESON", "NO");
                            writer.WriteElementString("ISBILLWISEON", "NO");
                            writer.WriteElementString("AFFECTSSTOCK", "NO");
                            writer.WriteElementString("SORTPOSITION", "NO");
                            writer.WriteElementString("ISCONDENSED", "NO");
                            writer.WriteElementString("INTERESTONBILLWISE", "NO");
                            writer.WriteElementString("OVERRIDEINTEREST", "NO");
                            writer.WriteElementString("OVERRIDEADVINTEREST", "NO");
                            // Closes LEDGER and then TALLYMESSAGE; these two calls must stay
                            // paired with the two start calls above.
                            writer.WriteEndElement();
                            writer.WriteEndElement();
                           
                        }
                    }


                    for (int i = 0; i <= grdtaxcode.Rows.Count - 1; i++)
                    {
                        if (grdtaxcode.Rows[i].Cells[2].FormattedValue.ToString() != "")
                        {
                            writer.WriteStartElement("TALLYMESSAGE");
                            writer.WriteAttributeString("xmlns", "UDF", null, "TallyUDF");
                            writer.WriteStartElement("LEDGER");
                            writer.WriteAttributeString("NAME", grdtaxcode.Rows[i].Cells[2].FormattedValue.ToString());
                            writer.WriteStartElement("NAME.LIST");
                            writer.WriteElementString("NAME", grdtaxcode.Rows[i].Cells[2].FormattedValue.ToString());
                            writer.WriteEndElement();
                            writer.WriteElementString("ISINTERESTON", "NO");
                            
                
                            writer.WriteElementString("PARENT", "DUTIES & TAXES");
                            writer.WriteElementString("ISBILLWISEON", "NO");
                            writer.WriteElementString("ISCOSTCENTRESON", "NO");
                            writer.WriteElementString("ISBILLWISEON", "NO");
                            writer.WriteElementString("AFFECTSSTOCK", "NO");
                            writer.WriteElementString("SORTPOSITION", "NO");
                            writer.WriteElementString("ISCONDENSED", "NO");
                            writer.WriteElementString("INTERESTONBILLWISE", "NO");
                            writer.WriteElementString("OVERRIDEINTEREST", "NO");
                            writer.WriteElementString("OVERRIDEADVINTEREST", "NO");
                            writer.WriteEndElement();
                            writer.WriteEndElement();
                        }
                    }
                    for (int i = 0; i <= grditem.Rows.Count - 1; i++)
                    {
                        if (grditem.Rows[i].Cells[2].FormattedValue.ToString() != "")
                        {
                            writer.WriteStartElement("TALLYMESSAGE");
                            writer.WriteAttributeString("xmlns", "UDF", null, "TallyUDF");
                            writer.WriteStartElement("LEDGER");
                            writer.WriteAttributeString("NAME", grditem.Rows[i].Cells[2].FormattedValue.ToString());
                            writer.WriteStartElement("NAME.LIST");
                            writer.WriteElementString("NAME", grditem.Rows[i].Cells[2].FormattedValue.ToString());
                            writer.WriteEndElement();
                            writer.WriteElementString("ISINTERESTON", "NO");
                            
                
                            writer.WriteElementString("PARENT","Sales Accounts");
                            writer.WriteElementString("ISBILLWISEON", "NO");
                            writer.WriteElementString("ISCOSTCENTRESON", "NO");
                            writer.WriteElementString("ISBILLWISEON", "NO");
                            writer.WriteElementString("AFFECTSSTOCK", "NO");
                            writer.WriteElementString("SORTPOSITION", "NO");
                            writer.WriteElementString("ISCONDENSED", "NO");
                            writer.WriteElementString("INTERESTONBILLWISE", "NO");
                            writer.WriteElementString("OVERRIDEINTEREST", "NO");
                            writer.WriteElementString("OVERRIDEADVINTEREST", "NO");
                            writer.WriteEndElement();
                            writer.WriteEndElement();
                        }
                    }
                    for (int i = 0; i <= grdmiscelleneous.Rows.Count - 1; i++)
                    {
                        if (grdmiscelleneous.Rows[i].Cells[2].FormattedValue.ToString() != "")
                        {
                            writer.WriteStartElement("TALLYMESSAGE");
                            writer.WriteAttributeString("xmlns", "UDF", null, "TallyUDF");
                            writer.WriteStartElement("LEDGER");
                            writer.WriteAttributeString("NAME", grdmiscelleneous.Rows[i].Cells[2].FormattedValue.ToString());
                            writer.WriteStartElement("NAME.LIST");
                            writer.WriteElementString("NAME", grdmiscelleneous.Rows[i].Cells[2].FormattedValue.ToString());
                            writer.WriteEndElement();
                            writer.WriteElementString("ISINTERESTON", "NO");
                       
                
                            writer.WriteElementString("PARENT", "Indirect Expenses");
                            writer.WriteElementString("ISBILLWISEON", "NO");
                            writer.WriteElementString("ISCOSTCENTRESON", "NO");
                            writer.WriteElementString("ISBILLWISEON", "NO");
                            writer.WriteElementString("AFFECTSSTOCK", "NO");
                            writer.WriteElementString("SORTPOSITION", "NO");
                            writer.WriteElementString("ISCONDENSED", "NO");
                            writer.WriteElementString("INTERESTONBILLWISE", "NO");
                            writer.WriteElementString("OVERRIDEINTEREST", "NO");
                            writer.WriteElementString("OVERRIDEADVINTEREST", "NO");
                            writer.WriteEndElement();
                            writer.WriteEndElement();
                        }
                    }

                    // WriteEndDocument closes every element still open (REQUESTDATA, IMPORTDATA,
                    // BODY and ENVELOPE), so they need no end calls of their own.
                    writer.WriteEndDocument();
                    MessageBox.Show("Tally XML File Generated", "Tally XML");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Fills the client area with a 90-degree gradient from globalclass.formbackcolor1 to
        /// formbackcolor2, then draws a 10-pixel outset border on all four sides.
        /// </summary>
        private void frmTallyLink_Paint(object sender, PaintEventArgs e)
        {
            // If the brush cannot be built, for example for a zero-sized client area, the fill is
            // skipped silently. The border is still drawn, because it sits outside the try.
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset);
        }

       
    }
}
