/*
 * Maps point-of-sale settlement modes, tax codes, items or categories, and two fixed adjustments
 * (round-off and discount) to ledger names, keeps those mappings per op value in SQL Server
 * tables, and exports the named ledgers as an import XML file. On load the form fills four grids
 * from master tables and asks findledgerName for each row's saved ledger, then reads the header
 * settings. The last step of load sets the ledger-on combo text, which fires
 * cboledgeron_TextChanged to fill the item grid. Save rewrites the header row and the mapping rows
 * for the current op from what the grids show. The XML export reads the grids directly, and every
 * query runs on the shared globalclass.conn.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Xml.Linq;
namespace Main
{

    public partial class frmTallyLink : Form
    {
        /// <summary>
        /// Key for every read and write of the link header and mapping tables: findledgerName and
        /// the load and save queries all filter on it. It has to hold its final value before the
        /// form loads. Left empty, the form works with rows stored under an empty OP.
        /// </summary>
        public string  op="";
        public frmTallyLink()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Draws a vertical gradient the size of the Save button into one bitmap, shares it as the
        /// background of every button placed directly in grpsales, then gives Close its own red
        /// gradient. The loop also covers Close, so the red image must be set after it. The
        /// master-generation button sits in pnlsales, so it keeps its designer colours.
        /// </summary>
        private void ColorButton()
        {
            Bitmap b1 = new Bitmap(this.btnSalesOk.Width, this.btnSalesOk.Height);
            using (Graphics g1 = Graphics.FromImage(b1))
            {
                Rectangle r1 = new Rectangle(0, 0, b1.Width, b1.Height);
                using (LinearGradientBrush lg1 = new LinearGradientBrush
                (r1, globalclass.buttonbakcolor1, globalclass.buttonbakcolor2, LinearGradientMode.Vertical))
                {
                    g1.FillRectangle(lg1, r1);
                }
            }
            foreach (Button btnn in this.grpsales.Controls.OfType<Button>())
            {
                btnn.BackgroundImage = b1;
                btnn.ForeColor = globalclass.buttonforecolor; ;
            }
            Bitmap b = new Bitmap(this.btncloseSales.Width, this.btncloseSales.Height);
            using (Graphics g = Graphics.FromImage(b))
            {
                Rectangle r = new Rectangle(0, 0, b.Width, b.Height);
                using (LinearGradientBrush lg = new LinearGradientBrush(r, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(lg, r);
                }
            }
            btncloseSales.BackgroundImage = b;
            btncloseSales.ForeColor = Color.White;
        }

        private void btncloseSales_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Picking an entry from the list also changes Text, so the reload happens in
        /// cboledgeron_TextChanged rather than here.
        /// </summary>
        private void cboledgeron_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Rebuilds the item grid on every text change: each keystroke typed into the combo, a pick
        /// from the list, and the assignment at the end of load. Item reads POS_Item_Mst and
        /// Category reads POS_Group_Mst. Any other non-empty text, such as Group or VAT restored
        /// from a saved G or V, falls back to the item query while the tab caption shows that text.
        /// Empty text leaves the grid as it is.
        /// </summary>
        private void cboledgeron_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboledgeron.Text != "")
                {
                    // Clearing first keeps Item and Category rows from mixing; the new-row
                    // placeholder remains and serves as the clone template below.
                    grditem.Rows.Clear();
                    DataSet ds;
                    tabPage3.Text = cboledgeron.Text;
                    SqlDataAdapter obj;
                    if (cboledgeron.Text == "Item")
                        obj=new SqlDataAdapter("Select ID as [Code],Item_Desc as [Description] from POS_Item_Mst order by ID",globalclass.conn);
                    else if (cboledgeron.Text == "Category")
                        obj = new SqlDataAdapter("Select ID as [Code],GRP_Desc as [Description] from POS_Group_Mst order by ID", globalclass.conn);
                    else
                        obj = new SqlDataAdapter("Select ID as [Code],Item_Desc as [Description] from POS_Item_Mst order by ID", globalclass.conn);
                    ds = new DataSet();
                    obj.Fill(ds);
                    foreach(DataRow rs in ds.Tables[0].Rows)
                    {
                        // Row 0 exists even in an empty grid because of the new-row placeholder;
                        // each added clone lands before that placeholder.
                        DataGridViewRow rw=(DataGridViewRow)grditem.Rows[0].Clone();
                        rw.Cells[0].Value = rs["Code"].ToString();
                        rw.Cells[1].Value = rs["Description"].ToString();
                        rw.Cells[2].Value = findledgerName(rs["Code"].ToString(), "I");
                        grditem.Rows.Add(rw);
                    }
                    ds.Clear();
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

        private string findledgerName(string code, string flag)
        {
            string myresult = "";
            SqlCommand cmd=new SqlCommand();
            cmd.CommandText = "select * from POS_Tally_Link_TRN where code=@code and flag=@flag and OP=@OP";
            cmd.Parameters.AddWithValue("@code", code);
            cmd.Parameters.AddWithValue("@flag", flag);
            cmd.Parameters.AddWithValue("@OP", op);
            cmd.Connection = globalclass.conn;
            SqlDataReader rd = cmd.ExecuteReader();
            if (rd.Read())
            {
                myresult = rd["Ledger"].ToString();
            }
            // The reader is closed before returning because callers run their next query on the
            // same connection right away, and a connection allows only one open reader unless
            // multiple active result sets are enabled.
            rd.Dispose(); cmd.Dispose();
            return myresult;
        }
        /// <summary>
        /// Loads in a fixed order: payment grid, tax grid, the two fixed misc rows, header settings
        /// for op, the link switch, and last the combo text. An exception at any step jumps to the
        /// message box, skipping the later steps, ColorButton included.
        /// </summary>
        private void frmTallyLink_Load(object sender, EventArgs e)
        {
            try
            {
                SqlDataAdapter da;
                DataSet ds;
                ds = new DataSet();
                da = new SqlDataAdapter("Select * from POS_Settlement_Mst", globalclass.conn); da.Fill(ds);
                foreach (DataRow rw in ds.Tables[0].Rows)
                {
                    DataGridViewRow dkr = (DataGridViewRow)grdpayment.Rows[0].Clone();
                    dkr.Cells[0].Value = rw["ID"].ToString();
                    dkr.Cells[1].Value = rw["SETT_DESC"].ToString();
                    dkr.Cells[2].Value = findledgerName(rw["ID"].ToString(), "P");
                    grdpayment.Rows.Add(dkr);
                }
                // Clear removes the rows but keeps the table, so the next Fill writes into the
                // same Tables[0] and the loop below sees only tax rows.
                ds.Clear();
                da = new SqlDataAdapter("Select * from POS_TaxCode", globalclass.conn); da.Fill(ds);
                foreach (DataRow rw in ds.Tables[0].Rows)
                {
                    DataGridViewRow dkr = (DataGridViewRow)grdtaxcode.Rows[0].Clone();
                    dkr.Cells[0].Value = rw["ID"].ToString();
                    dkr.Cells[1].Value = rw["TaxName"].ToString();
                    dkr.Cells[2].Value = findledgerName(rw["ID"].ToString(), "T");
                    grdtaxcode.Rows.Add(dkr);
                }
                ds.Clear();
                DataGridViewRow dr;
                // ROUNDOFF and DISCOUNT come from no table; only their ledger names come from
                // saved M mappings.
                dr = (DataGridViewRow)grdmiscelleneous.Rows[0].Clone();
                dr.Cells[0].Value = "ROUNDOFF";
                dr.Cells[1].Value = "ROUND OFF";
                dr.Cells[2].Value = findledgerName("ROUNDOFF", "M");
                grdmiscelleneous.Rows.Add(dr);
                dr = (DataGridViewRow)grdmiscelleneous.Rows[0].Clone();
                dr.Cells[0].Value = "DISCOUNT";
                dr.Cells[1].Value = "DISCOUNT";
                dr.Cells[2].Value = findledgerName("DISCOUNT", "M");
                grdmiscelleneous.Rows.Add(dr);
                SqlCommand cmd = new SqlCommand();
                string myledgeron="";
                cmd.CommandText = "select * from POS_Tally_link where OP=@OP";
                cmd.Parameters.AddWithValue("@OP", op);
                cmd.Connection = globalclass.conn;
                SqlDataReader rd = cmd.ExecuteReader();
                if(rd.Read())
                {
                    // Only the first header row for op is read. B selects bill-wise; anything
                    // else, including the P that save writes, selects consolidated.
                    if (rd["Voucher_Posting"].ToString() == "B")
                        optBill.Checked = true;
                    else
                        optpayment.Checked = true;
                    txtpath.Text = rd["path"].ToString();
                    // Ledger_On holds one letter. G and V become Group and VAT, which are not list
                    // entries, yet they survive a save because only the first letter is stored.
                    // Any unknown letter also becomes VAT; with no header row the text stays
                    // empty.
                    if (rd["Ledger_On"].ToString() == "G")
                        myledgeron = "Group";
                    else if (rd["Ledger_On"].ToString() == "C")
                        myledgeron = "Category";
                    else if (rd["Ledger_On"].ToString() == "I")
                        myledgeron = "Item";
                    else
                        myledgeron = "VAT";
                    // Save writes ROOM and Tally_Link as the text True or False; an empty value
                    // leaves the check box as the designer set it.
                    if(rd["ROOM"].ToString() !="")
                    chkRoomPosting.Checked = Convert.ToBoolean(rd["ROOM"]);
                }
                rd.Dispose();
                cmd.Dispose();
                // POS_Config is read without a filter, so only its first row decides the check
                // box.
                cmd.CommandText = "select Tally_Link from POS_Config";
                cmd.Connection = globalclass.conn;
                rd = cmd.ExecuteReader();
                if(rd.Read())
                {
                    if (rd["Tally_Link"].ToString() != "")
                    chkTallyLink.Checked =Convert.ToBoolean(rd["Tally_link"]);
                }
                rd.Dispose();
                cmd.Dispose();
                // Assigning the text fires the item-grid reload. If it is empty, the text does not
                // change, no event fires and the item grid stays empty until the user picks an
                // entry.
                cboledgeron.Text = myledgeron;
                ColorButton();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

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
        /// Entering the Ledger Name column (index 2) puts the cell straight into edit mode with its
        /// text selected, so typing replaces the current name. The ID and Description columns are
        /// read-only and left alone. The three handlers below do the same for their grids.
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
        /// Validation comes before any write: empty ledger-on text stops with a prompt, then an
        /// empty path does. After that it writes the link switch, then the header row for op, then
        /// the mapping rows for op.
        /// </summary>
        private void btnSalesOk_Click(object sender, EventArgs e)
        {
            string voucherposting = "";
            if(optBill.Checked)
                voucherposting="B"; 
            else
                voucherposting = "P";
            if(cboledgeron.Text=="")
            {
                MessageBox.Show("Select Ledger Name On","Ledger Name On"); cboledgeron.Focus();
            }
            else if (txtpath.Text == "")
            {
                MessageBox.Show("Select XML Path", "XML Path");txtpath.Focus();
            }
            else
            {
                SqlCommand cmd = new SqlCommand();
                // The check state goes in as the text True or False, and with no WHERE clause
                // every POS_Config row receives it.
                cmd.CommandText = "Update POS_Config set Tally_Link='"+ chkTallyLink .Checked.ToString ()+"'";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                // Delete then insert replaces the stored header for op with the values now on
                // screen.
                cmd.CommandText = "Delete from POS_Tally_Link where Op=@OP";
                cmd.Parameters.AddWithValue("@OP", op);
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();
                cmd.CommandText = "insert into POS_Tally_Link(Voucher_Posting,Ledger_On,Path,OP,ROOM) " +
                    "values(@VoucherPosting,@LedgerOn,@Path,@OP,'"+ chkRoomPosting .Checked.ToString()+ "')";
                cmd.Parameters.AddWithValue("@VoucherPosting", voucherposting);
                // Only the first character is stored: Category gives C, Item gives I, and a
                // restored Group or VAT gives G or V. The empty-text check above guarantees
                // Substring has a character to take.
                cmd.Parameters.AddWithValue("@LedgerOn", cboledgeron.Text.Substring(0, 1));
                cmd.Parameters.AddWithValue("@Path", txtpath.Text);
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                // This delete removes only the mappings saved under the current op. The rows now
                // in the four grids are written back, tagged with the current op.
                cmd.CommandText = "Delete from POS_Tally_Link_TRN where OP=@OP";
                // This delete binds to the @OP parameter still held in cmd.Parameters from the
                // header delete; the insert parameters left there are not referenced by it.
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();
                for(int cnt=0;cnt<=grdpayment.Rows.Count-1;cnt++)
                {
                    if (grdpayment.Rows[cnt].Cells[0].FormattedValue.ToString() != "")
                    {
                        cmd = new SqlCommand();
                        cmd.Parameters.AddWithValue("@code", grdpayment.Rows[cnt].Cells[0].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@Ledger", grdpayment.Rows[cnt].Cells[2].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@Flag", "P");
                        cmd.Parameters.AddWithValue("@OP", op);
                        cmd.CommandText = "insert into POS_Tally_Link_TRN(Code,Ledger,Flag,OP) values(@Code,@Ledger,@Flag,@OP)";
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery(); cmd.Dispose();
                    }
                }
                for(int cnt=0;cnt<=grdtaxcode.Rows.Count-1;cnt++)
                {
                    if (grdtaxcode.Rows[cnt].Cells[0].FormattedValue.ToString() != "")
                    {
                        cmd = new SqlCommand();
                        cmd.Parameters.AddWithValue("@code", grdtaxcode.Rows[cnt].Cells[0].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@Ledger", grdtaxcode.Rows[cnt].Cells[2].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@Flag", "T");
                        cmd.Parameters.AddWithValue("@OP", op);
                        cmd.CommandText = "insert into POS_Tally_Link_TRN(Code,Ledger,Flag,OP) values(@Code,@Ledger,@Flag,@OP)";
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery(); cmd.Dispose();
                    }
                }
                for (int cnt = 0; cnt <= grditem.Rows.Count - 1; cnt++)
                {
                    if (grditem.Rows[cnt].Cells[0].FormattedValue.ToString() != "")
                    {
                        cmd = new SqlCommand();
                        cmd.Parameters.AddWithValue("@code", grditem.Rows[cnt].Cells[0].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@Ledger", grditem.Rows[cnt].Cells[2].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@Flag", "I");
                        cmd.Parameters.AddWithValue("@OP", op);
                        cmd.CommandText = "insert into POS_Tally_Link_TRN(Code,Ledger,Flag,OP) values(@Code,@Ledger,@Flag,@OP)";
                        cmd.Connection = globalclass.conn; 
                        cmd.ExecuteNonQuery();
                    }
                }
                for (int cnt = 0; cnt <= grdmiscelleneous.Rows.Count - 1; cnt++)
                {
                    if (grdmiscelleneous.Rows[cnt].Cells[0].FormattedValue.ToString() != "")
                    {
                        cmd = new SqlCommand();
                        cmd.Parameters.AddWithValue("@code", grdmiscelleneous.Rows[cnt].Cells[0].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@Ledger", grdmiscelleneous.Rows[cnt].Cells[2].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@Flag", "M");
                        cmd.Parameters.AddWithValue("@OP", op);
                        cmd.CommandText = "insert into POS_Tally_Link_TRN(Code,Ledger,Flag,OP) values(@Code,@Ledger,@Flag,@OP)";
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                    }
                }
                MessageBox.Show("Process Completed", "Data Save");


            }
        }

        /// <summary>
        /// Acts only when the box becomes checked: each non-empty Description is copied into Ledger
        /// Name in all four grids, overwriting names already loaded or typed. Unchecking restores
        /// nothing, and nothing reaches the database until Save. A later combo change reloads the
        /// item grid with saved names.
        /// </summary>
        private void chkcopydescription_CheckedChanged(object sender, EventArgs e)
        {
            if(chkcopydescription.Checked)
            {
                for(int cnt=0;cnt<=grdpayment.Rows.Count-1;cnt++)
                {
                    if(grdpayment.Rows[cnt].Cells[1].FormattedValue.ToString()!="")
                    {
                        grdpayment.Rows[cnt].Cells[2].Value = grdpayment.Rows[cnt].Cells[1].FormattedValue.ToString();
                    }
                }
                for (int cnt = 0; cnt <= grdtaxcode.Rows.Count - 1; cnt++)
                {
                    if (grdtaxcode.Rows[cnt].Cells[1].FormattedValue.ToString() != "")
                    {
                        grdtaxcode.Rows[cnt].Cells[2].Value =grdtaxcode.Rows[cnt].Cells[1].FormattedValue.ToString();
                    }
                }
                for (int cnt = 0; cnt <= grditem.Rows.Count - 1; cnt++)
                {
                    if (grditem.Rows[cnt].Cells[1].FormattedValue.ToString() != "")
                    {
                        grditem.Rows[cnt].Cells[2].Value = grditem.Rows[cnt].Cells[1].FormattedValue.ToString();
                    }
                }
                for (int cnt = 0; cnt <= grdmiscelleneous.Rows.Count - 1; cnt++)
                {
                    if (grdmiscelleneous.Rows[cnt].Cells[1].FormattedValue.ToString() != "")
                    {
                        grdmiscelleneous.Rows[cnt].Cells[2].Value = grdmiscelleneous.Rows[cnt].Cells[1].FormattedValue.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Writes Master.xml into the folder typed in txtpath, joined with a forward slash,
        /// replacing any existing file. Only rows with a non-empty Ledger Name become entries. It
        /// reads the grids rather than the saved mappings, so unsaved edits are exported. Any
        /// error, such as a missing folder, ends in the message box.
        /// </summary>
        private void btngentallymaster_Click(object sender, EventArgs e)
        {
            try
            {
                XNamespace ns = (XNamespace)"TallyUDF";
                using (var writer = System.Xml.XmlWriter.Create((txtpath.Text) + "/Master.xml"))
                {
                    writer.WriteStartDocument();
                    // HEADER carries the request type. BODY/IMPORTDATA carries REQUESTDESC with
                    // the report name, STATICVARIABLES with the company name from
                    // globalclass.CompName, and REQUESTDATA with one message per ledger.
                    writer.WriteStartElement("ENVELOPE");
                    writer.WriteStartElement("HEADER"); writer.WriteElementString("TALLYREQUEST", "Import Data");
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
                    // Each row gives a TALLYMESSAGE holding a LEDGER whose name appears both as an
                    // attribute and in NAME.LIST, plus fixed NO flags. The four loops differ only
                    // in the grid read and the PARENT group: SUNDRY DEBTORS for payment modes,
                    // DUTIES & TAXES for tax codes, Sales Accounts for items or categories,
                    // Indirect Expenses for the misc rows. Rows sharing a name produce repeated
                    // entries.
                    for(int cnt=0;cnt<=grdpayment.Rows.Count-1;cnt++)
                    {
                        if (grdpayment.Rows[cnt].Cells[2].FormattedValue.ToString() != "")
                        {
                            writer.WriteStartElement("TALLYMESSAGE");
                            writer.WriteAttributeString("xmlns", "UDF", null, ns.NamespaceName);
                            writer.WriteStartElement("LEDGER");
                            writer.WriteAttributeString("NAME", grdpayment.Rows[cnt].Cells[2].FormattedValue.ToString());
                            writer.WriteStartElement("NAME.LIST");
                            writer.WriteElementString("NAME", grdpayment.Rows[cnt].Cells[2].FormattedValue.ToString());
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
                            writer.WriteEndElement();
                            writer.WriteEndElement();
                        }
                    }
                    for (int cnt = 0; cnt <= grdtaxcode.Rows.Count - 1; cnt++)
                    {
                        if (grdtaxcode.Rows[cnt].Cells[2].FormattedValue.ToString() != "")
                        {
                            writer.WriteStartElement("TALLYMESSAGE");
                            writer.WriteAttributeString("xmlns", "UDF", null, ns.NamespaceName);
                            writer.WriteStartElement("LEDGER");
                            writer.WriteAttributeString("NAME", grdtaxcode.Rows[cnt].Cells[2].FormattedValue.ToString());
                            writer.WriteStartElement("NAME.LIST");
                            writer.WriteElementString("NAME", grdtaxcode.Rows[cnt].Cells[2].FormattedValue.ToString());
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
                    for (int cnt = 0; cnt <= grditem.Rows.Count - 1; cnt++)
                    {
                        if (grditem.Rows[cnt].Cells[2].FormattedValue.ToString() != "")
                        {
                            writer.WriteStartElement("TALLYMESSAGE");
                            writer.WriteAttributeString("xmlns", "UDF", null, ns.NamespaceName);
                            writer.WriteStartElement("LEDGER");
                            writer.WriteAttributeString("NAME", grditem.Rows[cnt].Cells[2].FormattedValue.ToString());
                            writer.WriteStartElement("NAME.LIST");
                            writer.WriteElementString("NAME", grditem.Rows[cnt].Cells[2].FormattedValue.ToString());
                            writer.WriteEndElement();
                            writer.WriteElementString("ISINTERESTON", "NO");
                            writer.WriteElementString("PARENT", "Sales Accounts");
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
                    for (int cnt = 0; cnt <= grdmiscelleneous.Rows.Count - 1; cnt++)
                    {
                        if (grdmiscelleneous.Rows[cnt].Cells[2].FormattedValue.ToString() != "")
                        {
                            writer.WriteStartElement("TALLYMESSAGE");
                            writer.WriteAttributeString("xmlns", "UDF", null, ns.NamespaceName);
                            writer.WriteStartElement("LEDGER");
                            writer.WriteAttributeString("NAME", grdmiscelleneous.Rows[cnt].Cells[2].FormattedValue.ToString());
                            writer.WriteStartElement("NAME.LIST");
                            writer.WriteElementString("NAME", grdmiscelleneous.Rows[cnt].Cells[2].FormattedValue.ToString());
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
                    // BODY, ENVELOPE), so the loops never end those.
                    writer.WriteEndDocument();
                    MessageBox.Show("Tally XML File Generated", "Tally XML");
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Fills the client area with a vertical gradient between the two globalclass form colours,
        /// then draws a 10-pixel outset border on all four sides. The empty catch swallows a
        /// failure from the brush, such as on a zero-size client area, and the border is still
        /// drawn.
        /// </summary>
        private void frmTallyLink_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset,
           SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset,
           SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset,
           SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset);

        }
    }
}
