using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Main
{
    public partial class frmTallyLinkMms : Form
    {
        /// <summary>
        /// Scopes every read and write of INV_Tally_link and Inv_Tally_Link_TRN; it needs its value
        /// before Load runs, or rows for a different op value are shown and later replaced.
        /// </summary>
        public string op = "";
        public frmTallyLinkMms()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Paints gradient bitmaps as button backgrounds; it runs at the end of Load, after the
        /// grids are filled.
        /// </summary>
        private void ColorButton()
        {
            Bitmap btmap = new Bitmap(btnSalesOk.Width, btnSalesOk.Height);

            using (Graphics gp = Graphics.FromImage(btmap))
            {
                Rectangle rect = new Rectangle(0, 0, btmap.Width, btmap.Height);

                using (LinearGradientBrush brush = new LinearGradientBrush(rect, globalclass.buttonbakcolor1, globalclass.buttonbakcolor2, LinearGradientMode.Vertical))
                {
                    gp.FillRectangle(brush, rect);
                }
            }


            // Only buttons placed directly in grpsales get this shared bitmap, so
            // btngentallymaster, which sits in pnlsales, keeps its designer colours; Close gets it
            // too but is repainted just below.
            foreach (Button btn in grpsales.Controls.OfType<Button>())
            {
                btn.BackgroundImage = btmap;
                btn.ForeColor = globalclass.buttonforecolor;
            }

            // Overrides the shared image for Close with a red-to-dark-red gradient so it stands
            // apart from Save.
            Bitmap btncmap = new Bitmap(btncloseSales.Width, btncloseSales.Height);
            using (Graphics gp = Graphics.FromImage(btncmap))
            {
                Rectangle rect = new Rectangle(0, 0, btncmap.Width, btncmap.Height);

                using (LinearGradientBrush brush = new LinearGradientBrush(rect, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    gp.FillRectangle(brush, rect);
                }
            }

            btncloseSales.BackgroundImage = btncmap;
            btncloseSales.ForeColor = Color.White;
        }

        private void btncloseSales_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cboledgeron_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refills the item grid whenever the combo text changes, including when Load sets it; it
        /// runs again on every keystroke typed into the combo.
        /// </summary>
        private void cboledgeron_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty text, as when no INV_Tally_link row exists for op, leaves the item grid
                // untouched.
                if (cboledgeron.Text != "")
                {
                    grditem.Rows.Clear();

                    DataSet ds = new DataSet();
                    // The third tab's caption follows the chosen mode, e.g. "Category".
                    tabPage3.Text = cboledgeron.Text;
                    // The rows always come from the category master, whatever mode the combo
                    // shows.
                    SqlDataAdapter adap = new SqlDataAdapter("Select CAT_ID as [Code],Cat_Desc as [Description] from POS_INV_Cat_Mst order by CAT_ID", globalclass.conn);
                    adap.Fill(ds);

                    foreach (DataRow rw in ds.Tables[0].Rows)
                    {
                        // Cloning row 0 uses the grid's blank new-row as a template, so it needs
                        // the grid to still allow user-added rows; that also keeps Rows[0] present
                        // right after Clear.
                        DataGridViewRow row = (DataGridViewRow)grditem.Rows[0].Clone();
                        row.Cells[0].Value = rw["Code"].ToString();
                        row.Cells[1].Value = rw["Description"].ToString();
                        // Items are looked up with flag I, matching the flag Save writes for this
                        // grid.
                        row.Cells[2].Value = findledgerName(rw["Code"].ToString(), "I");
                        grditem.Rows.Add(row);
                    }
                    ds.Clear();

                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.ToString(), "Error");
            }
        }

        private void pnlsales_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Returns the Ledger column of the first Inv_Tally_Link_TRN row matching code, flag and
        /// op, or an empty string when none matches; it runs once per grid row, so loading costs
        /// one query per row.
        /// </summary>
        private string findledgerName(string code, string flag)
        {
            string LedgerName = "";
            SqlCommand cmd = new SqlCommand();
            // The flag keeps equal codes from different grids apart, e.g. vendor "1" (P) and tax
            // code "1" (T).
            cmd.CommandText = "select * from Inv_Tally_Link_TRN where code=@code and flag=@flag and OP=@OP";
            cmd.Parameters.AddWithValue("@code", code);
            cmd.Parameters.AddWithValue("@flag", flag);
            cmd.Parameters.AddWithValue("@OP", op);
            cmd.Connection = globalclass.conn;
            SqlDataReader rdr = cmd.ExecuteReader();
            if (rdr.Read())
            {
                LedgerName = rdr["Ledger"].ToString();
            }
            rdr.Dispose();
            cmd.Dispose();
            return LedgerName;
        }

        /// <summary>
        /// Builds the grids in a fixed order, reads the stored settings, and sets the combo last so
        /// its TextChanged handler fills the item grid with the restored mode.
        /// </summary>
        private void frmTallyLinkMms_Load(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                SqlDataAdapter adap;

                // Vendor ID and Name go into the ID and Description columns; any error in this
                // handler stops the rest of the loading and only shows a message.
                adap = new SqlDataAdapter("Select * from POS_Vendor_Mst", globalclass.conn);
                adap.Fill(ds);

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    DataGridViewRow row = (DataGridViewRow)grdpayment.Rows[0].Clone();
                    row.Cells[0].Value = dr["ID"].ToString();
                    row.Cells[1].Value = dr["Name"].ToString();
                    row.Cells[2].Value = findledgerName(dr["ID"].ToString(), "P");
                    grdpayment.Rows.Add(row);
                }

                // Clearing the rows lets the next Fill reuse Tables[0]; without it the tax loop
                // would walk the vendor rows as well.
                ds.Clear();

                adap = new SqlDataAdapter("Select * from POS_TaxCode", globalclass.conn);
                adap.Fill(ds);

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    DataGridViewRow row = (DataGridViewRow)grdtaxcode.Rows[0].Clone();
                    row.Cells[0].Value = dr["ID"].ToString();
                    row.Cells[1].Value = dr["TaxName"].ToString();
                    row.Cells[2].Value = findledgerName(dr["ID"].ToString(), "T");
                    grdtaxcode.Rows.Add(row);
                }

                ds.Clear();

                // Round-off and discount are fixed rows with no master table; their codes double
                // as the keys stored with flag M.
                DataGridViewRow rvd = (DataGridViewRow)grdmiscelleneous.Rows[0].Clone();
                rvd.Cells[0].Value = "ROUNDOFF";
                rvd.Cells[1].Value = "ROUND OFF";
                rvd.Cells[2].Value = findledgerName("ROUNDOFF", "M");
                grdmiscelleneous.Rows.Add(rvd);

                DataGridViewRow rd = (DataGridViewRow)grdmiscelleneous.Rows[0].Clone();
                rd.Cells[0].Value = "DISCOUNT";
                rd.Cells[1].Value = "DISCOUNT";
                rd.Cells[2].Value = findledgerName("DISCOUNT", "M");
                grdmiscelleneous.Rows.Add(rd);

                // At most one settings row per op is read; if none exists the radio buttons, path
                // and combo keep their designer defaults.
                SqlCommand cmd = new SqlCommand();
                string ledgerName = "";
                cmd.CommandText = "select * from INV_Tally_link where OP=@OP";
                cmd.Parameters.AddWithValue("@OP", op);
                cmd.Connection = globalclass.conn;
                SqlDataReader rdr = cmd.ExecuteReader();
                if (rdr.Read())
                {
                    // "B" selects Bill Wise; any other value selects the hidden Consolidated
                    // option, matching the "P" that Save writes.
                    if (rdr["Voucher_Posting"].ToString() == "B")
                        optBill.Checked = true;
                    else
                        optpayment.Checked = true;

                    txtpath.Text = rdr["path"].ToString();

                    // Maps the stored letter back to a combo text; an unknown letter falls through
                    // to "VAT", so a stored "V" and any other code both show as VAT.
                    if (rdr["Ledger_On"].ToString() == "G")
                        ledgerName = "Group";
                    else if (rdr["Ledger_On"].ToString() == "C")
                        ledgerName = "Category";
                    else if (rdr["Ledger_On"].ToString() == "I")
                        ledgerName = "Item";
                    else
                        ledgerName = "VAT";

                }
                rdr.Dispose();
                cmd.Dispose();

                // Reuses the same command object after disposal; the earlier @OP parameter stays
                // attached but the new query does not refer to it.
                cmd.CommandText = "select InvTally_Link from POS_Config";
                cmd.Connection = globalclass.conn;
                rdr = cmd.ExecuteReader();
                if (rdr.Read())
                {
                    // A blank value leaves the checkbox at its designer state; otherwise
                    // Convert.ToBoolean accepts the "True"/"False" text that Save writes.
                    if (rdr["InvTally_Link"].ToString() != "")
                        chkTallyLink.Checked = Convert.ToBoolean(rdr["InvTally_Link"]);
                }
                rdr.Dispose();
                cmd.Dispose();

                // Done after the settings reader is closed, because the handler it triggers runs
                // its own queries on the same connection.
                cboledgeron.Text = ledgerName;

                ColorButton();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.ToString(), "Error");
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

        private void grdpayment_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Column 2 is the editable Ledger Name column; entering it starts editing at once,
            // with the existing text selected, so typing replaces it.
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
        /// Checks the combo and path, then inside one transaction updates POS_Config, replaces the
        /// op's settings row and deletes and reinserts every mapping row from the four grids.
        /// </summary>
        private void btnSalesOk_Click(object sender, EventArgs e)
        {
            string voucherPosting = "";
            // Bill Wise is stored as "B"; otherwise "P" is stored, which Load reads back as
            // Consolidated.
            if (optBill.Checked)
                voucherPosting = "B";
            else
                voucherPosting = "P";

            // The empty checks come first because the Ledger_On value below takes the combo text's
            // first character.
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
                SqlTransaction trn = null;
                try
                {
                // Everything up to Commit either lands together or is rolled back in the catch
                // below.
                trn = globalclass.conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = trn;
                // Writes the checkbox state as the text "True" or "False", which Load converts
                // back with Convert.ToBoolean.
                cmd.CommandText = "Update POS_Config set InvTally_Link='"+chkTallyLink.Checked.ToString() +"'";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                // Delete-then-insert keeps a single settings row per op, with no separate update
                // path.
                cmd.CommandText = "Delete from Inv_Tally_Link where Op=@OP";
                cmd.Parameters.AddWithValue("@OP", op);
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "insert into Inv_Tally_Link(Voucher_Posting,Ledger_On,Path,OP) values(@Voucher_Posting,@Ledger_On,@Path,@OP)";
                cmd.Parameters.AddWithValue("@Voucher_Posting", voucherPosting);
                // Only the first letter is stored, e.g. "Category" becomes "C", which Load maps
                // back through its letter checks.
                cmd.Parameters.AddWithValue("@Ledger_On", cboledgeron.Text.Substring(0, 1));
                cmd.Parameters.AddWithValue("@Path", txtpath.Text);
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                // The same command still carries all parameters added above; only @OP is used
                // here, clearing every mapping for this op before the grids are written back.
                cmd.CommandText = "Delete from Inv_Tally_Link_TRN where OP=@OP";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                // Each grid is written with its own flag, which must match the flag findledgerName
                // uses when loading.
                for (int i = 0; i <= grdpayment.Rows.Count - 1; i++)
                {
                    // Rows with an empty ID, such as the grid's blank new-row, are skipped; rows
                    // with an empty ledger name are still saved with a blank ledger.
                    if (grdpayment.Rows[i].Cells[0].FormattedValue.ToString() != "")
                    {
                        cmd = new SqlCommand();
                        // Each new command has to join the open transaction, since ADO.NET refuses
                        // to run a command on a connection that has a pending local transaction
                        // unless the command is enlisted in it.
                        cmd.Transaction = trn;
                        cmd.Parameters.AddWithValue("@code", grdpayment.Rows[i].Cells[0].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@Ledger", grdpayment.Rows[i].Cells[2].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@Flag", "P");
                        cmd.Parameters.AddWithValue("@OP", op);
                        cmd.CommandText = "insert into Inv_Tally_Link_TRN(Code,Ledger,Flag,OP) values(@Code,@Ledger,@Flag,@OP)";
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                        cmd.Dispose();
                    }
                }

                for (int i = 0; i <= grdtaxcode.Rows.Count - 1; i++)
                {
                    if (grdtaxcode.Rows[i].Cells[0].FormattedValue.ToString() != "")
                    {
                        cmd = new SqlCommand();
                        cmd.Transaction = trn;
                        cmd.Parameters.AddWithValue("@code", grdtaxcode.Rows[i].Cells[0].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@Ledger", grdtaxcode.Rows[i].Cells[2].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@Flag", "T");
                        cmd.Parameters.AddWithValue("@OP", op);
                        cmd.CommandText = "insert into Inv_Tally_Link_TRN(Code,Ledger,Flag,OP) values(@Code,@Ledger,@Flag,@OP)";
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
                        cmd.Transaction = trn;
                        cmd.Parameters.AddWithValue("@code", grditem.Rows[i].Cells[0].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@Ledger", grditem.Rows[i].Cells[2].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@Flag", "I");
                        cmd.Parameters.AddWithValue("@OP", op);
                        cmd.CommandText = "insert into Inv_Tally_Link_TRN(Code,Ledger,Flag,OP) values(@Code,@Ledger,@Flag,@OP)";
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                    }
                }

                for (int i = 0; i <= grdmiscelleneous.Rows.Count - 1; i++)
                {
                    if (grdmiscelleneous.Rows[i].Cells[0].FormattedValue.ToString() != "")
                    {
                        cmd = new SqlCommand();
                        cmd.Transaction = trn;
                        cmd.Parameters.AddWithValue("@code", grdmiscelleneous.Rows[i].Cells[0].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@Ledger", grdmiscelleneous.Rows[i].Cells[2].FormattedValue.ToString());
                        cmd.Parameters.AddWithValue("@Flag", "M");
                        cmd.Parameters.AddWithValue("@OP", op);
                        cmd.CommandText = "insert into Inv_Tally_Link_TRN(Code,Ledger,Flag,OP) values(@Code,@Ledger,@Flag,@OP)";
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                    }
                }

                // Only after all four grids are written does the replacement become visible; the
                // message is shown only on success.
                trn.Commit();
                MessageBox.Show("Process Completed", "Data Save");
                }
                catch (Exception err)
                {
                    // A failed rollback is ignored so the original error message is still shown.
                    if (trn != null)
                    {
                        try { trn.Rollback(); } catch { }
                    }
                    MessageBox.Show(err.Message.ToString(), "Error");
                }
            }
        }

        /// <summary>
        /// Overwrites every non-empty Ledger Name with its row's Description in all four grids,
        /// e.g. a tax row "VAT 5%" gets ledger "VAT 5%"; unchecking does not restore earlier
        /// values, and nothing is stored until Save.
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
        /// Writes InvMaster.xml into the folder typed in the path box, with one ledger entry for
        /// each row in the four grids whose Ledger Name is not empty; grid order sets file order.
        /// </summary>
        private void btngentallymaster_Click(object sender, EventArgs e)
        {
            try
            {
                XNamespace ns = "TallyUDF";

                // The path box is not checked for empty here; any failure to create the file lands
                // in the catch and is shown as a message.
                using (XmlWriter writer = XmlWriter.Create(txtpath.Text + "/InvMaster.xml"))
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

                    // The company name comes from the shared globalclass setting, not from
                    // anything entered on this form.
                    writer.WriteStartElement("STATICVARIABLES");
                    writer.WriteElementString("SVCURRENTCOMAPANY", globalclass.CompName);
                    writer.WriteEndElement();

                    writer.WriteStartElement("REQUESTDATA");

                    for (int i = 0; i <= grdpayment.Rows.Count - 1; i++)
                    {
                        // Rows with a blank Ledger Name produce no entry, so unmapped codes are
                        // left out.
                        if (grdpayment.Rows[i].Cells[2].FormattedValue.ToString() != "")
                        {

                            writer.WriteStartElement("TALLYMESSAGE");
                            // Declares the UDF prefix on every message element instead of once on
                            // the envelope.
                            writer.WriteAttributeString("xmlns", "UDF", null, "TallyUDF");
                            writer.WriteStartElement("LEDGER");
                            writer.WriteAttributeString("NAME", grdpayment.Rows[i].Cells[2].FormattedValue.ToString());

                            writer.WriteStartElement("NAME.LIST");
                            writer.WriteElementString("NAME", grdpayment.Rows[i].Cells[2].FormattedValue.ToString());
                            writer.WriteEndElement();

                            writer.WriteElementString("ISINTERESTON", "NO");
                            // The PARENT value is the only element that differs between the four
                            // loops: vendor ledgers go under SUNDRY DEBTORS.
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
                            // Tax code ledgers go under DUTIES & TAXES.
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
                            // Item or category ledgers go under Sales Accounts.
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
                            // Round-off and discount ledgers go under Indirect Expenses.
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

                    // Also closes REQUESTDATA, IMPORTDATA, BODY and ENVELOPE, which were opened
                    // above and never closed explicitly.
                    writer.WriteEndDocument();

                    MessageBox.Show("Tally XML File Generated", "Tally XML");
                }

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Paints the form background as a vertical gradient, then draws a 10-pixel outset border
        /// on all four edges.
        /// </summary>
        private void frmTallyLink_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // A zero-sized client area, as when the form is minimized, makes the gradient
                // brush throw; the empty catch skips the fill but still lets the border be drawn.
                using (LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {

            }


            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset,
                                SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark,
                                10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset);
        }
    }
}
