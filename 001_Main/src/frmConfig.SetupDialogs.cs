/*
 * Event handlers for the configuration form. Most open another setup form modally, and several
 * show, hide or enable a control to match a checkbox. The refresh button copies the item and
 * category masters into the inventory tables. It then creates store rows and zero stock-on-hand
 * rows, either for one common store or for each point of sale, depending on the POS_Config
 * setting. Every database call in the refresh button and the reset handler uses the shared
 * connection globalclass.conn, and new rows are stamped with objmain.propertyID.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Main
{
    public partial class frmConfig : Form
    {
        private void opItemCodeAutoP_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnPrinterSetupRest_Click(object sender, EventArgs e)
        {
            // Every dialog here is opened with ShowDialog, so this form waits until the dialog is
            // closed before the handler returns.
            frmPrinterSetup Frm = new frmPrinterSetup();
            Frm.ShowDialog();
        }

        private void btnITemImport_Click(object sender, EventArgs e)
        {
            frmExcelItemImportInv Frm = new frmExcelItemImportInv();
            Frm.ShowDialog();
        }

        private void btnRLoyaltySetup_Click(object sender, EventArgs e)
        {
            frmLoyalitySetup Frm = new frmLoyalitySetup();
            Frm.ShowDialog();
        }

        private void chkactivateloyality_CheckedChanged_1(object sender, EventArgs e)
        {
            // The setup button follows the box on every change: ticking enables it and unticking
            // disables it again.
            if (chkactivateloyality.Checked == true)
                btnRLoyaltySetup.Enabled = true;
            else
                btnRLoyaltySetup.Enabled = false;
        }

        private void chkActLoyalityS_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void tabPage14_Click(object sender, EventArgs e)
        {

        }

        private void btnfoheader_Click(object sender, EventArgs e)
        {
            frmFoHeaderFooter Frm = new frmFoHeaderFooter();
            Frm.ShowDialog();
        }

        private void btnfolink_Click(object sender, EventArgs e)
        {
            frmfolink Frm = new frmfolink();
            Frm.ShowDialog();
        }

        private void panel9_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnqr_Click(object sender, EventArgs e)
        {

        }
     
        private void btnrefresh_Click(object sender, EventArgs e)
        {

            // The steps below all run inside one try block and this method opens no transaction.
            // If one statement fails, the rest are skipped, the statements already run stay
            // applied, and the error text is shown instead of the completion message.
            try
            {
                // This single command object is reused for every write below. Its parameters are
                // cleared before each new statement so that values from the previous statement are
                // not sent with the next one.
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

                // A blank or null unit of measure is set to 'PC' before the item master is read on
                // the next step. The copied items then carry 'PC' into P_uom and I_Uom, and into
                // Sub_Uom on insert, instead of an empty value.
                cmd.CommandText = "update POS_item_mst set Item_uom='PC' where (Item_uom is null or Item_uom ='')";
                // The connection has to be open already, because nothing here opens it and
                // ExecuteNonQuery throws on a closed connection.
                cmd.Connection = globalclass.conn;

                cmd.ExecuteNonQuery();

                // Loads the whole item master into memory and then runs one lookup per row, so N
                // items cost N selects plus N writes.
                System.Data.SqlClient.SqlDataAdapter TempItemda = new System.Data.SqlClient.SqlDataAdapter("select * from POS_ITEM_MST", globalclass.conn);
                System.Data.DataSet TempItemds = new System.Data.DataSet();
                TempItemda.Fill(TempItemds);

                foreach (System.Data.DataRow dr in TempItemds.Tables[0].Rows)
                {
                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select * from POS_inv_item_mst where code=@code", globalclass.conn);
                    // A null item_code becomes an empty string through DBNull.ToString, so such a
                    // row is matched against an empty code.
                    da.SelectCommand.Parameters.AddWithValue("@code", dr["item_code"].ToString());
                    System.Data.DataSet ds = new System.Data.DataSet();
                    da.Fill(ds);
                    cmd.Parameters.Clear();
                    // This is an upsert keyed by code. If code A1 already exists in
                    // POS_inv_item_mst, its name, category, unit, cost and HSN are overwritten and
                    // Status becomes 1. Otherwise a new row is inserted with Status '0'.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // @uom appears twice, so the purchase unit and the issue unit always get
                        // the same value from Item_UOM.
                        cmd.CommandText = "update POS_inv_item_mst set Name=@name,Cat_Code=@cat,P_uom=@uom,I_Uom=@uom,Cost=@cost,Status=1,HSN_Code=@hsn where Code=@code ";
                        cmd.Parameters.AddWithValue("@name", dr["Item_Desc"].ToString());
                        cmd.Parameters.AddWithValue("@cat", dr["Item_Cat"].ToString());
                        cmd.Parameters.AddWithValue("@uom", dr["Item_UOM"].ToString());
                        // The cost is passed as text, so SQL Server converts it to the column's
                        // type when the statement runs.
                        cmd.Parameters.AddWithValue("@cost", dr["Item_Cost"].ToString());
                        cmd.Parameters.AddWithValue("@hsn", dr["Hsn_Code"].ToString());
                        cmd.Parameters.AddWithValue("@code", dr["item_Code"].ToString());
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();

                    }
                    else
                    {
                        // An insert fills columns the item master lacks with fixed values:
                        // Batch_Active '0', Sub_Item '0' and M_Type 'R'. Sub_Uom reuses @uom, so
                        // all three unit columns match.
                        cmd.CommandText = "insert into POS_inv_item_mst(code,Name,Cat_Code,P_uom,I_Uom,Cost,Status,Tax_Stru,Batch_Active,Sub_Item,M_Type,HSN_Code,Sub_Uom) values(@code,@name,@cat,@uom,@uom,@cost,'0','','0','0','R',@hsn,@uom) ";
                        cmd.Parameters.AddWithValue("@code", dr["item_Code"].ToString());
                        cmd.Parameters.AddWithValue("@name", dr["Item_Desc"].ToString());
                        cmd.Parameters.AddWithValue("@cat", dr["Item_Cat"].ToString());
                        cmd.Parameters.AddWithValue("@uom", dr["Item_UOM"].ToString());
                        cmd.Parameters.AddWithValue("@cost", dr["Item_Cost"].ToString());
                        cmd.Parameters.AddWithValue("@hsn", dr["Hsn_Code"].ToString());
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();

                    }
                }


                // Categories use the same upsert pattern, keyed by cat_code. An update changes
                // only Cat_Desc, while status is copied only when a new category row is inserted.
                System.Data.SqlClient.SqlDataAdapter TempCatda = new System.Data.SqlClient.SqlDataAdapter("select * from POS_cat_MST", globalclass.conn);
                System.Data.DataSet TempCatds = new System.Data.DataSet();
                TempCatda.Fill(TempCatds);
                foreach (System.Data.DataRow dr1 in TempCatds.Tables[0].Rows)
                {
                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select * from POS_inv_cat_mst where cat_code=@catcode", globalclass.conn);
                    da.SelectCommand.Parameters.AddWithValue("@catcode", dr1["cat_code"].ToString());
                    System.Data.DataSet ds = new System.Data.DataSet();
                    da.Fill(ds);
                    cmd.Parameters.Clear();
                    if (ds.Tables[0].Rows.Count > 0)
                    {

                        cmd.CommandText = "update POS_inv_cat_mst set Cat_Desc=@catdesc where cat_code=@catcode ";
                        cmd.Parameters.AddWithValue("@catdesc", dr1["Cat_Desc"].ToString());
                        cmd.Parameters.AddWithValue("@catcode", dr1["cat_code"].ToString());
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();



                    }
                    else
                    {
                        cmd.CommandText = "insert into POS_inv_cat_mst(cat_code,Cat_Desc,Status) values(@catcode,@catdesc,@status) ";
                        cmd.Parameters.AddWithValue("@catcode", dr1["cat_code"].ToString());
                        cmd.Parameters.AddWithValue("@catdesc", dr1["Cat_Desc"].ToString());
                        cmd.Parameters.AddWithValue("@status", dr1["status"].ToString());
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();

                    }
                }
                // dd starts as an empty string. If POS_Config has no row, it keeps that value,
                // which is not "C", so the per-outlet branch below runs.
                String dd;
                dd = "";

                cmd.Parameters.Clear();
                cmd.CommandText = "select INV_LOCATION from POS_Config ";
                cmd.Connection = globalclass.conn;
                // Only the first row of POS_Config is read; any further rows are ignored.
                System.Data.SqlClient.SqlDataReader dtr = cmd.ExecuteReader();
                if (dtr.Read() == true)
                {
                    dd = dtr["INV_LOCATION"].ToString();
                }

                // The reader is closed before the command runs again, because without MARS a
                // connection cannot run another command while a reader is open on it.
                dtr.Close();

                cmd.Dispose();

                // "C" selects a single store coded COMMON that holds stock for every item. Any
                // other value makes each POS_POS_MST outlet a store with its own stock rows.
                if (dd == "C")
                {


                    System.Data.SqlClient.SqlDataAdapter Tempda = new System.Data.SqlClient.SqlDataAdapter("select * from POS_store_mst where s_code='COMMON'", globalclass.conn);
                    System.Data.DataSet Tempds = new System.Data.DataSet();
                    Tempda.Fill(Tempds);
                    cmd.Parameters.Clear();
                    if (Tempds.Tables[0].Rows.Count > 0)
                    {

                        // The COMMON row already exists here, so its name is simply rewritten to
                        // COMMON.
                        cmd.CommandText = "update POS_store_mst set s_name='COMMON' where s_code='COMMON' ";
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();



                    }
                    else
                    {

                    
                        cmd.CommandText = "insert into POS_store_mst(s_code,s_name,property_id,status) values('COMMON','COMMON',@propertyid,'A') ";
                        // A newly created COMMON store is tied to the current property and given
                        // status 'A'.
                        cmd.Parameters.AddWithValue("@propertyid", objmain.propertyID.ToString());
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();

                    }

                    // The inventory table is read after the item sync above, so items inserted by
                    // this run also get a stock row.
                    System.Data.SqlClient.SqlDataAdapter Tempiteda = new System.Data.SqlClient.SqlDataAdapter("select * from POS_INV_ITEM_MST", globalclass.conn);
                    System.Data.DataSet Tempiteds = new System.Data.DataSet();
                    Tempiteda.Fill(Tempiteds);
                    foreach (System.Data.DataRow dr3 in Tempiteds.Tables[0].Rows)
                    {
                        System.Data.SqlClient.SqlDataAdapter da1 = new System.Data.SqlClient.SqlDataAdapter("select * from POS_inv_item_Qoh where code=@code and S_Code='COMMON'", globalclass.conn);
                        da1.SelectCommand.Parameters.AddWithValue("@code", dr3["code"].ToString());
                        System.Data.DataSet ds1 = new System.Data.DataSet();
                        da1.Fill(ds1);
                        // Existing stock rows are left untouched, which keeps their quantities.
                        // For example, with 3 items of which 1 already has a COMMON row, 2 zero
                        // rows are inserted.
                        if (ds1.Tables[0].Rows.Count > 0)
                        {


                        }
                        else
                        {
                            cmd.Parameters.Clear();
                            // A new stock row starts with every quantity, amount and level at 0
                            // and is tagged with the property.
                            cmd.CommandText = "Insert into POS_inv_item_Qoh(code,S_Code,Qoh,Qohamt,Inactive,Max_level,Min_Level,RO_Level,RO_Qty,Property_ID,Sub_Item) values(@code,'COMMON',0,0,0,0,0,0,0,@propertyid,0)";
                            cmd.Parameters.AddWithValue("@code", dr3["code"].ToString());
                            cmd.Parameters.AddWithValue("@propertyid", objmain.propertyID.ToString());
                            cmd.Connection = globalclass.conn;
                            cmd.ExecuteNonQuery();

                        }
                    }

                }
                else
                {
                    // Each outlet is upserted as a store, with s_code taken from pos_code and
                    // s_name from pos_desc. Status is copied only on insert.
                    System.Data.SqlClient.SqlDataAdapter Tempda = new System.Data.SqlClient.SqlDataAdapter("select * from POS_POS_MST", globalclass.conn);
                    System.Data.DataSet Tempds = new System.Data.DataSet();
                    Tempda.Fill(Tempds);
                    foreach (System.Data.DataRow drd in Tempds.Tables[0].Rows)
                    {
                        System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select * from POS_store_mst where s_code=@scode", globalclass.conn);
                        da.SelectCommand.Parameters.AddWithValue("@scode", drd["pos_code"].ToString());
                        System.Data.DataSet ds = new System.Data.DataSet();
                        da.Fill(ds);
                        cmd.Parameters.Clear();
                        if (ds.Tables[0].Rows.Count > 0)
                        {

                            cmd.CommandText = "update POS_store_mst set s_name=@sname where s_code=@scode ";
                            cmd.Parameters.AddWithValue("@sname", drd["pos_desc"].ToString());
                            cmd.Parameters.AddWithValue("@scode", drd["pos_code"].ToString());
                            cmd.Connection = globalclass.conn;
                            cmd.ExecuteNonQuery();



                        }
                        else
                        {

                            cmd.CommandText = "insert into POS_store_mst(s_code,s_name,property_id,status) values(@scode,@sname,@propertyid,@status) ";
                            cmd.Parameters.AddWithValue("@scode", drd["pos_code"].ToString());
                            cmd.Parameters.AddWithValue("@sname", drd["pos_desc"].ToString());
                            cmd.Parameters.AddWithValue("@propertyid", objmain.propertyID.ToString());
                            cmd.Parameters.AddWithValue("@status", drd["status"].ToString());
                            cmd.Connection = globalclass.conn;
                            cmd.ExecuteNonQuery();

                        }


                        // The inventory item table is reloaded inside the outlet loop, once per
                        // outlet. With P outlets and N items, that is P loads and P×N stock
                        // lookups.
                        System.Data.SqlClient.SqlDataAdapter Tempiteda = new System.Data.SqlClient.SqlDataAdapter("select * from POS_INV_ITEM_MST", globalclass.conn);
                        System.Data.DataSet Tempiteds = new System.Data.DataSet();
                        Tempiteda.Fill(Tempiteds);
                        foreach (System.Data.DataRow dr3 in Tempiteds.Tables[0].Rows)
                        {
                            // The stock lookup is keyed by both item code and outlet code, so each
                            // item gets one row per store.
                            System.Data.SqlClient.SqlDataAdapter da1 = new System.Data.SqlClient.SqlDataAdapter("select * from POS_inv_item_Qoh where code=@code and S_Code=@scode", globalclass.conn);
                            da1.SelectCommand.Parameters.AddWithValue("@code", dr3["code"].ToString());
                            da1.SelectCommand.Parameters.AddWithValue("@scode", drd["pos_code"].ToString());
                            System.Data.DataSet ds1 = new System.Data.DataSet();
                            da1.Fill(ds1);
                            // As in the common-store branch, a stock row that already exists is
                            // kept, and only missing pairs of item and store get a zero row.
                            if (ds1.Tables[0].Rows.Count > 0)
                            {


                            }
                            else
                            {
                                cmd.Parameters.Clear();
                                cmd.CommandText = "Insert into POS_inv_item_Qoh(code,S_Code,Qoh,Qohamt,Inactive,Max_level,Min_Level,RO_Level,RO_Qty,Property_ID,Sub_Item) values(@code,@scode,0,0,0,0,0,0,0,@propertyid,0)";
                                cmd.Parameters.AddWithValue("@code", dr3["code"].ToString());
                                cmd.Parameters.AddWithValue("@scode", drd["pos_code"].ToString());
                                cmd.Parameters.AddWithValue("@propertyid", objmain.propertyID.ToString());
                                cmd.Connection = globalclass.conn;
                                cmd.ExecuteNonQuery();

                            }
                        }
                    }



                }





                // This message appears only when every step above has finished without an
                // exception.
                MessageBox.Show("Process Completed", "Done!");

            }
            catch (Exception e1)
            {

                // The exception is only displayed and not rethrown, so the form stays open after a
                // failure.
                MessageBox.Show(e1.Message.ToString(), "Error");
            }
        }

        private void btnvacbak_Click(object sender, EventArgs e)
        {

        }

        private void btnvacfor_Click(object sender, EventArgs e)
        {

        }

        private void btnocbak_Click(object sender, EventArgs e)
        {

        }

        private void btnocfor_Click(object sender, EventArgs e)
        {

        }

        private void btnblockbak_Click(object sender, EventArgs e)
        {

        }

        private void btnblockfor_Click(object sender, EventArgs e)
        {

        }

        private void btnexpdepbak_Click(object sender, EventArgs e)
        {

        }

        private void btnexpdepfor_Click(object sender, EventArgs e)
        {

        }

        private void btncheckinprint_Click(object sender, EventArgs e)
        {
            frmcheckinprintheaderfooter Frm = new frmcheckinprintheaderfooter();
            Frm.ShowDialog();
        }

        private void btnreceiptheader_Click(object sender, EventArgs e)
        {

        }

        private void btntransactionheader_Click(object sender, EventArgs e)
        {

        }

        private void btnlinkclose_Click(object sender, EventArgs e)
        {
            // Closes this configuration form itself, not a dialog.
            this.Close();
        }

        private void btnlinkok_Click(object sender, EventArgs e)
        {

        }

        private void tabPage3_Enter(object sender, EventArgs e)
        {

        }

        private void btnmobilesetup_Click(object sender, EventArgs e)
        {
            frmMobileSetup Frm = new frmMobileSetup();
            Frm.ShowDialog();
        }

        private void chkexpenseentry_CheckedChanged(object sender, EventArgs e)
        {
            // The expense panel is visible only while the box is ticked, and it updates on every
            // change.
            if (chkexpenseentry.Checked == true)
                panelexpense.Visible = true;
            else
                panelexpense.Visible = false;
        }

        private void chkstockentry_CheckedChanged(object sender, EventArgs e)
        {
            // The basic stock panel follows the box in the same way.
            if (chkstockentry.Checked == true)
                panelbasicstock.Visible = true;
            else
                panelbasicstock.Visible = false;
        }


        private void btnimportInventoryitem_Click(object sender, EventArgs e)
        {
            frmExcelItemImportInv Frm = new frmExcelItemImportInv();
            Frm.ShowDialog();
        }

        private void btnqrcode_Click(object sender, EventArgs e)
        {

        }

        private void btnqrgen_Click(object sender, EventArgs e)
        {
            frmQrCodeGenerator Frm = new frmQrCodeGenerator();
            Frm.ShowDialog();
        }

        private void tabPage13_Click(object sender, EventArgs e)
        {

        }

        private void btnTimeSlot_Click(object sender, EventArgs e)
        {
            frmtimeslot Frm = new frmtimeslot();
            Frm.ShowDialog();
        }

        private void btndateedit_Click(object sender, EventArgs e)
        {
            frmchgdate Frm = new frmchgdate();
            Frm.ShowDialog();
        }

        private void chkshiftop_CheckedChanged(object sender, EventArgs e)
        {
            // The shift panel is visible only while the box is ticked.
            if (chkshiftop.Checked == true)
                pnlshift.Visible = true;
            else
                pnlshift.Visible = false;
        }

        private void btnupiconfig_Click(object sender, EventArgs e)
        {
            frmUPIconfig Frm = new frmUPIconfig();
            Frm.ShowDialog();
        }

        private void btnfotallylink_Click(object sender, EventArgs e)
        {
            // An error raised while the Tally link dialog is being created or shown is displayed
            // as a message instead of propagating.
            try
            {
                frmTallyLinkFO Frm = new frmTallyLinkFO();
                // op is set to "F" before ShowDialog so the value is already in place when the
                // dialog is displayed.
                Frm.op = "F";
                Frm.ShowDialog();
            }
            catch (Exception e1)
            {

                MessageBox.Show(e1.Message.ToString(), "Error");

            }
        }

        private void btntallyinvlink_Click(object sender, EventArgs e)
        {
            frmTallyLinkMms Frm = new frmTallyLinkMms();
            Frm.ShowDialog();
        }

        private void picpropertylogo_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            // If the user cancels the file dialog, the logo is left unchanged.
            DialogResult dr = openFileDialog.ShowDialog();
            if (dr == DialogResult.OK)

            {
                string path = openFileDialog.FileName;
                // No filter is set, so any file may be chosen; ShowImageFile shows the error for
                // one that is not an image.
                ShowImageFile(picpropertylogo, path);
            }
        }

        private void btntabledisplaydetail_Click(object sender, EventArgs e)
        {
            frmtabledisplaydetail Frm = new frmtabledisplaydetail();
            Frm.ShowDialog();
        }

        private void btnfowhatsapp_Click(object sender, EventArgs e)
        {
            // The flag is cleared before the input dialog opens, so a success from an earlier run
            // cannot carry over. The OTP form opens only if frminput sets the flag to true while
            // it is shown.
            globalclass.IsPasswordok = false;
            frminput Frm = new frminput();
            Frm.ShowDialog();
            if (globalclass.IsPasswordok)
            {
                frmOtpAuthenticationFO Frm1 = new frmOtpAuthenticationFO();
                Frm1.ShowDialog();
            }
        }

        private void btnfodate_Click(object sender, EventArgs e)
        {
            frmchgdatefo Frm = new frmchgdatefo();
            Frm.ShowDialog();
        }

        private void btnKOTBillMaster_Click(object sender, EventArgs e)
        {
            frmKOTBILLMaster Frm = new frmKOTBILLMaster();
            Frm.ShowDialog();
        }
        private void btnclosepanel_Click(object sender, EventArgs e)
        {
            // This hides the group box that the back colour button shows.
            groupBox5.Visible = false;

        }

        private void btnbackcolor_Click(object sender, EventArgs e)
        {
            groupBox5.Visible = true;
        }

        private void btnforecolor_Click(object sender, EventArgs e)
        {
            // AllowFullOpen allows custom colours to be picked. A colour the user accepts is
            // stored in the button's own BackColor, and cancelling keeps the current colour.
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.AllowFullOpen = true;
            colorDialog.ShowHelp = true;
            if (colorDialog.ShowDialog() == DialogResult.OK)
                btnforecolor.BackColor = colorDialog.Color;
        }

        private void btnfeedback_Click(object sender, EventArgs e)
        {
            frmfeedback Frm = new frmfeedback();
            Frm.ShowDialog();
        }

        private void btnResetBasicStock_Click(object sender, EventArgs e)
        {
            // Nothing is logged or deleted unless the user answers Yes.
            DialogResult box = MessageBox.Show("Sure to Reset Basic Stock Transaction", "Delete", MessageBoxButtons.YesNo);
            if (box == DialogResult.Yes)
            {
                // The log entry is written before the delete runs.
                objmain.InsertTransactionLog("DELETE", "Delete Basic Stock Transaction", "INIT", "", "S", "T");

                // The statement has no WHERE clause, so it removes every row of
                // POS_STOCK_OPERATION.
                globalclass.ExecuteNon("delete from POS_STOCK_OPERATION");

                MessageBox.Show("Stock Transaction Data Reset Done", "Done");
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            frmNextSetting Frm = new frmNextSetting();
            Frm.ShowDialog();
        }

        private void tabPage4_Click(object sender, EventArgs e)
        {

        }

        private void btnRDevicesSetup_Click(object sender, EventArgs e)
        {

        }

        private void chkAutoDateChange_CheckedChanged(object sender, EventArgs e)
        {
            // The time panel is visible only while automatic date change is ticked.
            if (chkAutoDateChange.Checked == true)
                pnlTime.Visible = true;
            else
                pnlTime.Visible = false;
        }

        /// <summary>
        /// Disposes the designer's components container, but only when disposing is true, meaning
        /// the call came from Dispose and not a finalizer. It then calls the base Form dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
