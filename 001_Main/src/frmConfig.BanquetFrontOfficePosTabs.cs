/*
 * Loads and saves the settings kept in the POS_BNQ_Config, FO_Config and POS_Config tables, and
 * opens the frmPosConfiguration and frmTallyLink forms. For each table, a tab's Enter handler
 * reads the first row into the controls, and a matching OK button writes the controls back. Those
 * writes are UPDATE statements with no WHERE clause, so every row of the table receives the same
 * values. Every command runs on the shared globalclass.conn, which these handlers never open, so
 * it must already be open before any tab is entered. Check boxes are stored as the text of
 * bool.ToString(). Lookup combos are stored as their SelectedValue, which the loaders turn back
 * into a selection by matching that value against the bound items.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using QRCoder;
using System.IO;
using Newtonsoft.Json;
using System.Drawing.Imaging;
using System.Security.Policy;
using System.Security.Cryptography;

namespace Main
{
    public partial class frmConfig : Form
    {
        /// <summary>
        /// Saves the POS_BNQ_Config fields, but only when a Pax tax structure is chosen; without
        /// one it warns and returns before any SQL runs. On success the form closes. On any
        /// exception the message is shown, and the form stays open with the user's entries intact.
        /// </summary>
        private void btnbnqok_Click(object sender, EventArgs e)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                // An empty combo text means nothing is selected, which is the case after
                // tabPage12_Enter finds a stored ID that matches no item.
                if (cbotaxstructurePax.Text == "")
                {
                    MessageBox.Show("Select Pax Tax Structure", "Tax Structure");
                    return;
                }
                // There is no WHERE clause, so every row in POS_BNQ_Config receives these values,
                // while tabPage12_Enter reads back only the first row.
                cmd.CommandText = "update POS_BNQ_Config set Pax_TaxStru=@Pax_TaxStru,FP_NO=@FP_NO,RES_NO=@RES_NO,BILL_NO=@BILL_NO,REC_NO=@REC_NO,Enq_Format=@Enq_Format,Res_Format=@Res_Format,Bill_Format=@Bill_Format,Rec_Format=@Rec_Format";
                // The stored value is the item's ID rather than its displayed text, which lets
                // tabPage12_Enter reselect it with Convert.ToInt32.
                cmd.Parameters.AddWithValue("@Pax_TaxStru", cbotaxstructurePax.SelectedValue.ToString());
                cmd.Parameters.AddWithValue("@FP_NO", txtfpno.Text);
                cmd.Parameters.AddWithValue("@RES_NO", txtresno.Text);
                cmd.Parameters.AddWithValue("@BILL_NO", txtBillNo.Text);
                cmd.Parameters.AddWithValue("@REC_NO", txtBnqrec.Text);
                cmd.Parameters.AddWithValue("@Enq_Format", cbofpFormat.Text);
                cmd.Parameters.AddWithValue("@Res_Format", cboBookingFormat.Text);
                cmd.Parameters.AddWithValue("@Bill_Format", cbobnqBillFormat.Text);
                cmd.Parameters.AddWithValue("@Rec_Format", cboBnqRecFormat.Text);
                // The command does not open the connection, so ExecuteNonQuery needs
                // globalclass.conn to be open already.
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();
                // The form closes only after the update succeeded, because an exception jumps to
                // the catch first.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Refills the banquet controls from the first POS_BNQ_Config row every time the tab gains
        /// focus, so edits that were not saved are overwritten on re-entry. With no rows, the
        /// controls keep whatever they held.
        /// </summary>
        private void tabPage12_Enter(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "select * from POS_BNQ_Config";
            cmd.Connection = globalclass.conn;
            // The reader holds the shared connection until it is disposed below. That is why it is
            // disposed before any other command runs on globalclass.conn.
            SqlDataReader sdr4 = cmd.ExecuteReader();
            if (sdr4.Read())
            {

                // A NULL column gives DBNull, whose ToString() is "", so a NULL number clears its
                // text box.
                txtfpno.Text = sdr4["FP_NO"].ToString();
                txtresno.Text = sdr4["Res_No"].ToString();
                txtBillNo.Text = sdr4["Bill_No"].ToString();
                txtBnqrec.Text = sdr4["Rec_No"].ToString();
                // Each format combo is overwritten only when the column has a value, so a NULL
                // keeps the combo's current text.
                if (sdr4["Enq_Format"].ToString() != "")
                    cbofpFormat.Text = sdr4["Enq_Format"].ToString();
                if (sdr4["Res_Format"].ToString() != "")
                    cboBookingFormat.Text = sdr4["Res_Format"].ToString();
                if (sdr4["Bill_Format"].ToString() != "")
                    cbobnqBillFormat.Text = sdr4["Bill_Format"].ToString();
                if (sdr4["Rec_Format"].ToString() != "")
                    cboBnqRecFormat.Text = sdr4["Rec_Format"].ToString();
                if (sdr4["Pax_Taxstru"].ToString() != "")
                {
                    // SelectedValue picks the item whose ID equals the stored number. The Text
                    // line then shows that item's text, or "" when nothing matched. For example, a
                    // stored 7 with no item of ID 7 leaves the combo empty, and btnbnqok_Click
                    // will refuse to save until a structure is chosen.
                    cbotaxstructurePax.SelectedValue = Convert.ToInt32(sdr4["Pax_Taxstru"]);
                    cbotaxstructurePax.Text = cbotaxstructurePax.SelectedItem == null ? "" : cbotaxstructurePax.GetItemText(cbotaxstructurePax.SelectedItem);

                }
            }
            sdr4.Dispose();
            cmd.Dispose();
        }

        private void optgidauto_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void optcompidauto_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void optgidmanual_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void optcompidmanual_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Paints the tab with a vertical gradient from objmain.bakcolor at the top to
        /// objmain.forcolor at the bottom. The size comes from the form's client area, not the
        /// tab's.
        /// </summary>
        private void tabPage12_Paint(object sender, PaintEventArgs e)
        {
            // LinearGradientBrush can throw when the rectangle has zero width or height, for
            // example while the form is minimized. The empty catch then skips painting instead of
            // letting the paint event raise.
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, objmain.bakcolor, objmain.forcolor, 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens frmTallyLink without blocking, as a child of this form's MDI parent, so both
        /// windows stay usable.
        /// </summary>
        private void btntallylinksetup_Click(object sender, EventArgs e)
        {
            try
            {
                frmTallyLink frm = new frmTallyLink();
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Shows frmPosConfiguration modally, so this form waits until it is closed.
        /// </summary>
        private void btnPosConfig_Click(object sender, EventArgs e)
        {
            frmPosConfiguration frm = new frmPosConfiguration();
            frm.ShowDialog();
        }

        private void btnclosefo_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Same gradient fill as tabPage12_Paint, with the same swallowed exceptions.
        /// </summary>
        private void tabPage13_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, objmain.bakcolor, objmain.forcolor, 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Saves the FO_Config settings as a chain of separate UPDATE statements, and writes the
        /// report logo into POS_Config. The statements run one after another on the same command
        /// object. On success it shows "Data Saved" and closes the form.
        /// </summary>
        private void btnfook_Click(object sender, EventArgs e)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                // An empty print-format combo is replaced with "1" on screen before saving, so the
                // column never receives an empty format from here.
                if (cbobillformat.Text == "")
                    cbobillformat.Text = "1";
                if (cbocheckinprint.Text == "")
                    cbocheckinprint.Text = "1";
                if (cboReceiptFormat.Text == "")
                    cboReceiptFormat.Text = "1";
                if (cboTransactionFormat.Text == "")
                    cboTransactionFormat.Text = "1";
                // Def_Folio is "0" when no folio is chosen; otherwise it is the folio's ID.
                // bindfolio leaves the combo unselected, so "0" is saved unless a folio was loaded
                // or picked.
                String s = "";
                if (cboFolio.Text == "")
                    s = "0";
                else
                    s = cboFolio.SelectedValue.ToString();
                // Check boxes become 'True' or 'False' text. D_Time keeps only the 24-hour time
                // (2:30 PM gives "14:30"), Arr_Time keeps date and time, and App_Date keeps only
                // the date.
                cmd.CommandText = "update FO_config set Auto_Date='" + chkAutoDateChange.Checked.ToString() + "',D_Time='" + dtptime.Value.ToString("HH:mm") + "', Def_Folio=@Def_Folio,Early_Arrival='" + chkEarlyArrival.Checked.ToString() + "',Bill_Split='" + chkfoodbillsplit.Checked.ToString() + "',Arr_Time='" + dtparrtime.Value.ToString("yyyy/MM/dd HH:mm") + "',Lock_ArrDep='" + chklockarrdepdatetime.Checked.ToString() + "',Settlement_Mandatory='" + chkfobillsettlement.Checked.ToString() + "',Lodging_Departure='" + chklodgingafterdeparture.Checked.ToString() + "',Ref_By=@Ref_By,House_Keeping='" + chkhousekeeping.Checked.ToString() + "',CForm_RefNo=@CForm_RefNo,Res_No=@Res_No,App_Date='" + dtpfodate.Value.ToString("yyyy/MM/dd") + "',Bill_No=@Bill_No,Reg_No=@Reg_No,Rec_No=@Rec_No,Pay_No=@Pay_No,Bill_Format=@Bill_Format,CheckinPrint_Format=@CheckinPrint_Format,Receipt_Format=@Receipt_Format,Transaction_Format=@Transaction_Format";
                cmd.Parameters.AddWithValue("@Def_Folio", s);
                cmd.Parameters.AddWithValue("@Ref_By", cborefby.Text);
                cmd.Parameters.AddWithValue("@CForm_RefNo", txtcformrefno.Text);
                cmd.Parameters.AddWithValue("@Res_No", txtReservationNo.Text);
                cmd.Parameters.AddWithValue("@Bill_No", txtFoBillNo.Text);
                cmd.Parameters.AddWithValue("@Reg_No", txtforegno.Text);
                cmd.Parameters.AddWithValue("@Rec_No", txtforecrefno.Text);
                cmd.Parameters.AddWithValue("@Pay_No", txtfopayrefno.Text);
                cmd.Parameters.AddWithValue("@Bill_Format", cbobillformat.Text);
                cmd.Parameters.AddWithValue("@CheckinPrint_Format", cbocheckinprint.Text);
                cmd.Parameters.AddWithValue("@Receipt_Format", cboReceiptFormat.Text);
                cmd.Parameters.AddWithValue("@Transaction_Format", cboTransactionFormat.Text);
                cmd.Connection = globalclass.conn;
                // Parameters from earlier statements stay on the command, so every parameter name
                // added later in this method is different from the ones before it.
                cmd.ExecuteNonQuery();
                // Nationality, Country and State are each written in their own statement. Each
                // stores the chosen item's ID, or '' when its combo text is empty, so clearing a
                // combo also clears the column.
                if (cbofonationality.Text != "")
                {
                    cmd.CommandText = "update FO_config set Nationality=@Nationality";
                    cmd.Parameters.AddWithValue("@Nationality", cbofonationality.SelectedValue.ToString());
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "update FO_config set Nationality=''";
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }
                if (cbofocountry.Text != "")
                {
                    cmd.CommandText = "update FO_config set Country=@Country";
                    cmd.Parameters.AddWithValue("@Country", cbofocountry.SelectedValue.ToString());
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "update FO_config set Country=''";
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }
                if (cbofostate.Text != "")
                {
                    cmd.CommandText = "update FO_config set State=@State";
                    cmd.Parameters.AddWithValue("@State", cbofostate.SelectedValue.ToString());
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "update FO_config set State=''";
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }
                // The logo is written only when the picture box holds an image, so removing the
                // picture leaves the stored logo in place. btnROK_Click writes the same
                // POS_Config.Report_Logo column, so the last save from either tab wins.
                if (picpropertylogo.Image != null)
                {
                    cmd.CommandText = "Update POS_Config set Report_Logo=@Image";
                    // The column is sent as SqlDbType.Image, and tabPage13_Enter and
                    // tabPage14_Enter read it back as a byte array.
                    cmd.Parameters.Add("@Image", SqlDbType.Image);
                    cmd.Parameters["@Image"].Value = ImageToBase64(picpropertylogo.Image, ImageFormat.Jpeg);
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }
                // Unlike nationality, country and state, an empty tax template leaves the stored
                // Tax_Template unchanged rather than clearing it.
                if (cbotaxtemplate.Text != "")
                {
                    cmd.CommandText = "update FO_config set Tax_Template=@Tax_Template";
                    // Convert.ToString turns a null SelectedValue into "" instead of throwing.
                    cmd.Parameters.AddWithValue("@Tax_Template", Convert.ToString(cbotaxtemplate.SelectedValue));
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }
                // The required-field flags are saved as 'True' or 'False' text. Default_Title
                // stores the displayed description, not the ID, which is why tabPage13_Enter
                // restores it through Text. Dep_Time keeps seconds, for example "12:00:00".
                cmd.CommandText = "update FO_config set POS_Link='" + chkactivateposlink.Checked.ToString() + "',Address_Mandatory='" + chkaddressmandatory.Checked.ToString() + "',City_Mandatory='" + chkcitymandatory.Checked.ToString() + "',State_Mandatory='" + chkstatemandatory.Checked.ToString() + "',Country_Mandatory='" + chkcountrymandatory.Checked.ToString() + "',Nationality_Mandatory='" + chknationalitymandatory.Checked.ToString() + "',Sex_Mandatory='" + chksexmandatory.Checked.ToString() + "',Phone_Mandatory='" + chkphonemandatory.Checked.ToString() + "',Email_Mandatory='" + chkemailmandatory.Checked.ToString() + "',Dob_Mandatory='" + chkdobmandatory.Checked.ToString() + "',Dom_Mandatory='" + chkdommandatory.Checked.ToString() + "',ID_Mandatory='" + chkidmandatory.Checked.ToString() + "',VisitP_Mandatory='" + chkvisitpurposemandatory.Checked.ToString() + "', Apply_Lodging='" + chkapplylodging.Checked.ToString() + "',Default_Title=@Default_Title,Dep_Time='" + dtpdeptime.Value.ToString("HH:mm:ss") + "',Default_MealPlan=@Default_MealPlan";
                cmd.Parameters.AddWithValue("@Default_Title", cbodefaulttitle.Text);
                cmd.Parameters.AddWithValue("@Default_MealPlan", cbodefaultmealplan.Text);
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                // The message appears only when every statement above succeeded.
                MessageBox.Show("Data Saved", "Done");
                this.Close();
            }
            catch (Exception ex)
            {
                // Each statement commits on its own, with no transaction around them. If a later
                // statement fails, the earlier updates stay saved, the error is shown, and the
                // form stays open.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }

        }

        /// <summary>
        /// Binds the default-title combo to the POS_Online_Mst rows flagged 'TL'. Its selection is
        /// not cleared, so the first row shows until tabPage13_Enter sets Text from Default_Title.
        /// </summary>
        private void bindtitle()
        {
            System.Data.DataSet DS = new System.Data.DataSet();
            DS = globalclass.GetDataset("Select ID,Description from POS_Online_Mst where FLAG='TL'", "Tbl");
            cbodefaulttitle.DisplayMember = "Description";
            cbodefaulttitle.ValueMember = "ID";
            // DisplayMember and ValueMember are set before DataSource, so the binding uses the
            // right columns as soon as the list is attached.
            cbodefaulttitle.DataSource = DS.Tables[0];
        }
        /// <summary>
        /// Binds the folio combo to FO_Folio_Master, showing Name and using ID as the value.
        /// </summary>
        private void bindfolio()
        {
            System.Data.DataSet ds = globalclass.GetDataset("Select ID,Name from FO_Folio_Master", "tbl");
            cboFolio.DisplayMember = "Name";
            cboFolio.ValueMember = "ID";
            cboFolio.DataSource = ds.Tables[0];
            // The selection is cleared so that no folio appears chosen until tabPage13_Enter
            // restores Def_Folio.
            cboFolio.SelectedIndex = -1;
        }

        /// <summary>
        /// Rebinds the title and folio lists, then loads the first FO_Config row and the POS_Config
        /// report logo into the front-office controls. Any exception stops loading at that point
        /// and shows the message. Controls already filled keep their new values.
        /// </summary>
        private void tabPage13_Enter(object sender, EventArgs e)
        {
            try
            {
                // The lists are bound before reading FO_Config, because Default_Title and
                // Def_Folio below can only select items that are already in the lists.
                bindtitle();
                bindfolio();
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "select * from FO_Config";
                cmd.Connection = globalclass.conn;
                SqlDataReader sdr = cmd.ExecuteReader();
                if (sdr.Read())
                {
                    txtFoBillNo.Text = sdr["Bill_No"].ToString();
                    txtforegno.Text = sdr["Reg_No"].ToString();
                    txtforecrefno.Text = sdr["Rec_No"].ToString();
                    txtfopayrefno.Text = sdr["Pay_No"].ToString();
                    txtcformrefno.Text = sdr["CForm_RefNo"].ToString();
                    // Every flag follows the same pattern: NULL gives "", so Convert runs only on
                    // a real value, and a NULL leaves the check box unchanged. Convert.ToBoolean
                    // accepts a bit value or the 'True' or 'False' text that btnfook_Click writes.
                    if (sdr["Auto_Date"].ToString() != "")
                        chkAutoDateChange.Checked = Convert.ToBoolean(sdr["Auto_Date"]);
                    if (sdr["D_Time"].ToString() != "")
                        dtptime.Value = Convert.ToDateTime(sdr["D_Time"]);
                    if (sdr["House_Keeping"].ToString() != "")
                        chkhousekeeping.Checked = Convert.ToBoolean(sdr["House_Keeping"]);
                    if (sdr["Def_Folio"].ToString() != "")
                    {
                        // This works like the Pax tax structure on the banquet tab: a stored ID
                        // with no matching folio leaves the combo text "". btnfook_Click would
                        // then save Def_Folio as "0".
                        cboFolio.SelectedValue = Convert.ToInt32(sdr["Def_Folio"]);
                        cboFolio.Text = cboFolio.SelectedItem == null ? "" : cboFolio.GetItemText(cboFolio.SelectedItem);
                    }
                    if (sdr["Tax_Template"].ToString() != "")
                    {
                        cbotaxtemplate.SelectedValue = Convert.ToInt32(sdr["Tax_Template"]);
                        cbotaxtemplate.Text = cbotaxtemplate.SelectedItem == null ? "" : cbotaxtemplate.GetItemText(cbotaxtemplate.SelectedItem);
                    }
                    if (sdr["Lodging_Departure"].ToString() != "")
                        chklodgingafterdeparture.Checked = Convert.ToBoolean(sdr["Lodging_Departure"].ToString());
                    if (sdr["Settlement_Mandatory"].ToString() != "")
                        chkfobillsettlement.Checked = Convert.ToBoolean(sdr["Settlement_Mandatory"]);
                    if (sdr["Lock_ArrDep"].ToString() != "")
                        chklockarrdepdatetime.Checked = Convert.ToBoolean(sdr["Lock_ArrDep"]);
                    txtReservationNo.Text = sdr["Res_No"].ToString();
                    // The format combos are set even when the column is NULL, so they can show
                    // empty here. btnfook_Click turns such blanks into "1" when saving.
                    cbobillformat.Text = sdr["Bill_Format"].ToString();
                    cboReceiptFormat.Text = sdr["Receipt_Format"].ToString();
                    cboTransactionFormat.Text = sdr["Transaction_Format"].ToString();
                    cbocheckinprint.Text = sdr["CheckinPrint_Format"].ToString();
                    cbodefaulttitle.Text = sdr["Default_Title"].ToString();
                    if (sdr["Dep_Time"].ToString() != "")
                        dtpdeptime.Value = Convert.ToDateTime(sdr["Dep_Time"]);
                    if (sdr["Arr_Time"].ToString() != "")
                        dtparrtime.Value = Convert.ToDateTime(sdr["Arr_Time"]);
                    if (sdr["Early_Arrival"].ToString() != "")
                        chkEarlyArrival.Checked = Convert.ToBoolean(sdr["Early_Arrival"]);
                    if(sdr["Bill_Split"].ToString()!="")
                    chkfoodbillsplit.Checked = Convert.ToBoolean(sdr["Bill_Split"]);
                    cbodefaultmealplan.Text = sdr["Default_MealPlan"].ToString();
                    // SqlDataReader matches column names exactly first and then ignoring case, so
                    // "ref_By" and "state" still find Ref_By and State.
                    cborefby.Text = sdr["ref_By"].ToString();
                    if(sdr["Apply_Lodging"].ToString()!="")
                    {
                        chkapplylodging.Checked = Convert.ToBoolean(sdr["Apply_Lodging"]);
                    }
                    if (sdr["Nationality"].ToString() != "")
                    {
                        cbofonationality.SelectedValue = Convert.ToInt32(sdr["Nationality"]);
                        cbofonationality.Text = cbofonationality.SelectedItem == null ? "" : cbofonationality.GetItemText(cbofonationality.SelectedItem);
                    }
                    if (sdr["Country"].ToString() != "")
                    {
                        cbofocountry.SelectedValue = Convert.ToInt32(sdr["Country"]);
                        cbofocountry.Text = cbofocountry.SelectedItem == null ? "" : cbofocountry.GetItemText(cbofocountry.SelectedItem);
                    }
                    if (sdr["State"].ToString() != "")
                    {
                        cbofostate.SelectedValue = Convert.ToInt32(sdr["state"]);
                        cbofostate.Text = cbofostate.SelectedItem == null ? "" : cbofostate.GetItemText(cbofostate.SelectedItem);
                    }
                    if (sdr["App_Date"].ToString() != "")
                    {
                        dtpfodate.Value = Convert.ToDateTime(sdr["App_Date"]);
                    }
                    if (sdr["Pos_Link"].ToString() != "")
                        chkactivateposlink.Checked = Convert.ToBoolean(sdr["Pos_Link"]);
                    if (sdr["Address_Mandatory"].ToString() != "")
                        chkaddressmandatory.Checked = Convert.ToBoolean(sdr["Address_Mandatory"]);
                    if (sdr["City_Mandatory"].ToString() != "")
                        chkcitymandatory.Checked = Convert.ToBoolean(sdr["City_Mandatory"]);
                    if (sdr["State_Mandatory"].ToString() != "")
                        chkstatemandatory.Checked = Convert.ToBoolean(sdr["State_Mandatory"]);
                    if (sdr["Country_Mandatory"].ToString() != "")
                        chkcountrymandatory.Checked = Convert.ToBoolean(sdr["Country_Mandatory"]);
                    if (sdr["Nationality_Mandatory"].ToString() != "")
                        chknationalitymandatory.Checked = Convert.ToBoolean(sdr["Nationality_Mandatory"]);
                    if (sdr["Sex_Mandatory"].ToString() != "")
                        chksexmandatory.Checked = Convert.ToBoolean(sdr["Sex_Mandatory"]);
                    if (sdr["Phone_Mandatory"].ToString() != "")
                        chkphonemandatory.Checked = Convert.ToBoolean(sdr["Phone_Mandatory"]);
                    if (sdr["Email_Mandatory"].ToString() != "")
                        chkemailmandatory.Checked = Convert.ToBoolean(sdr["Email_Mandatory"]);
                    if (sdr["ID_Mandatory"].ToString() != "")
                        chkidmandatory.Checked = Convert.ToBoolean(sdr["ID_Mandatory"]);
                    if (sdr["VisitP_Mandatory"].ToString() != "")
                        chkvisitpurposemandatory.Checked = Convert.ToBoolean(sdr["VisitP_Mandatory"]);
                    if (sdr["DOB_Mandatory"].ToString() != "")
                        chkdobmandatory.Checked = Convert.ToBoolean(sdr["DOB_Mandatory"]);
                    if (sdr["DOM_Mandatory"].ToString() != "")
                        chkdommandatory.Checked = Convert.ToBoolean(sdr["DOM_Mandatory"]);
                }
                // The first reader is disposed before the same command runs the logo query on the
                // shared connection.
                sdr.Dispose();
                cmd.Dispose();
                cmd.CommandText = "select Report_Logo from POS_Config";
                cmd.Connection = globalclass.conn;
                sdr = cmd.ExecuteReader();
                if (sdr.Read())
                {
                    // A byte array's ToString() is its type name, never "", so this test only
                    // filters out a NULL logo.
                    if (sdr["Report_Logo"].ToString() != "")
                    {
                        byte[] img = (byte[])sdr["Report_Logo"];
                        // The MemoryStream is not disposed, because a Bitmap built from a stream
                        // needs that stream for as long as the bitmap is in use.
                        MemoryStream ms = new MemoryStream();
                        ms.Write(img, 0, img.Length);
                        Bitmap btm = new Bitmap(ms);
                        picpropertylogo.Image = btm;
                    }
                }
                sdr.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void optcompcodemanual_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void optcompcode_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnPharmacyConfig_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the same frmPosConfiguration modally as btnPosConfig_Click.
        /// </summary>
        private void btnRPosConfig_Click(object sender, EventArgs e)
        {
            frmPosConfiguration frm = new frmPosConfiguration();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the same frmPosConfiguration modally as btnPosConfig_Click.
        /// </summary>
        private void btnPPosConfig_Click(object sender, EventArgs e)
        {
            frmPosConfiguration frm = new frmPosConfiguration();
            frm.ShowDialog();
        }

        /// <summary>
        /// Sets op to "S" before showing frmTallyLink modally, unlike the other two Tally buttons,
        /// which open it without op and without blocking.
        /// </summary>
        private void btnRTallyLink_Click(object sender, EventArgs e)
        {
            try
            {
                frmTallyLink frm = new frmTallyLink();
                frm.op = "S";
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Same as btntallylinksetup_Click: a non-blocking child of this form's MDI parent.
        /// </summary>
        private void btnPTallyLink_Click(object sender, EventArgs e)
        {
            try
            {
                frmTallyLink frm = new frmTallyLink();
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnPOK_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the POS_Config settings: the optional report logo first, then one large UPDATE,
        /// then the default outlet and the bill-print flag in separate statements. On success the
        /// form closes without a confirmation message. An exception shows the error, and any
        /// statements that already ran stay saved.
        /// </summary>
        private void btnROK_Click(object sender, EventArgs e)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();

                // Only a loaded picture is written, so an empty picture box never clears the
                // stored logo. This is the same column btnfook_Click writes from the front-office
                // tab.
                if (pictReportlogo.Image != null)
                {
                    cmd.CommandText = "Update POS_Config set Report_Logo=@Image";
                    cmd.Parameters.Add("@Image", SqlDbType.Image);
                    cmd.Parameters["@Image"].Value = ImageToBase64(pictReportlogo.Image, ImageFormat.Jpeg);
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }
                string ss = "";
                string s = "";
                // Round_By is stored as one letter: "High" becomes "H", "Low" becomes "L", and
                // any other text becomes "B". With no choice, '' is stored.
                if (cboRoundBy.Text != "")
                {
                    if (cboRoundBy.Text == "High")
                        s = "H";
                    else if (cboRoundBy.Text == "Low")
                        s = "L";
                    else
                        s = "B";
                }
                // Colors are saved as ToArgb() integers in text, for example opaque white as "-1"
                // and opaque red as "-65536". tabPage14_Enter rebuilds them with Color.FromArgb.
                // Max_Time keeps hours and minutes only, and sys_Date keeps only the date.
                cmd.CommandText = "Update POS_Config set BTN_BACKCOLOR1='" + btnbackcolor1.BackColor.ToArgb().ToString() + "',BTN_BACKCOLOR2='" + btnbackcolor2.BackColor.ToArgb().ToString() + "',BUTTON_FORECOLOR='" + btnforecolor.BackColor.ToArgb().ToString() + "',ATS='" + chkTender.Checked.ToString() + "',MODDEL_ORD='" + chkmodcancelkot.Checked.ToString() + "',TSO='" + chkTSO.Checked.ToString() + "',KOT_Consol='" + chkordermodCon.Checked.ToString() + "',Table_Startup='" + chktablestartup.Checked.ToString() + "',KOT_Print='" + chkKotPrintOptional.Checked.ToString() + "',ViewOrders_Popup='" + chkvieworders.Checked.ToString() + "',Pay_Receipt='" + chkpaysliponly.Checked.ToString() + "',Table_Chart='" + chktablechart.Checked.ToString() + "', Act_MaxTime='" + chkactmaxtime.Checked.ToString() + "',Max_Time='" + dtpmaxtime.Value.ToString("HH:mm") + "',Act_Shift='" + chkshiftop.Checked.ToString() + "',No_Shift=@No_Shift,Multi_Card='" + chkmultipaymentonnewcard.Checked.ToString() + "',Qty_popup='" + chkqtypopup.Checked.ToString() + "',Stock_RefNo=@Stock_RefNo,Day_RefNo=@Day_RefNo,Expense_Entry='" + chkexpenseentry.Checked.ToString() + "',Stock_Online='" + chkstockentry.Checked.ToString() + "',Guest_Receipt=@Guest_Receipt,Report_Date='" + chkReportDateLock.Checked.ToString() + "',Round_Dbl=@Round_Dbl,Round_By='" + s + "',ACT_KDS='" + chkactkds.Checked.ToString() + "',Add_Rate='" + chkrateonitem.Checked.ToString() + "',DC_POB='" + chkDateChangeP.Checked.ToString() + "',act_combo='" + chkactcombo.Checked.ToString() + "',DISCOUNT_REASON='" + chkDiscountReason.Checked.ToString() + "',Card_New_Format=@Card_New_Format,Card_Rec_Format=@Card_Rec_Format,Card_Ref_Format=@Card_Ref_Format,Card_Rec_RefNo=@Card_Rec_RefNo,Card_Pay_RefNo=@Card_Pay_RefNo,sys_Date='" + dtpRAppDate.Value.ToString("yyyy/MM/dd") + "',tax1=@tax1,tax2=@tax2,tax3=@tax3,tax4=@tax4,Bill_Settlement='" + chkRBillSettlement.Checked.ToString() + "',REC_RefNo=@REC_RefNo,Update_Bill='" + chkRBillUpdate.Checked.ToString() + "',STW_MAN='" + chkstewardMandatory.Checked.ToString() + "',CVR_MAN='" + chkCoverMandatory.Checked.ToString() + "',Default_Settlement='" + ss + "',Loyality_Active='" + chkactivateloyality.Checked.ToString() + "',Skip_UserID='" + chkskipuserid.Checked.ToString() + "'";
                cmd.Parameters.AddWithValue("@No_Shift", cboshift.Text);
                cmd.Parameters.AddWithValue("@Stock_RefNo", txtstockrefno.Text);
                cmd.Parameters.AddWithValue("@Day_RefNo", txtexprefno.Text);
                cmd.Parameters.AddWithValue("@Guest_Receipt", txtguestreceiptno.Text);
                cmd.Parameters.AddWithValue("@Round_Dbl", txtRound.Text);
                cmd.Parameters.AddWithValue("@Card_New_Format", cboRNewCard.Text);
                cmd.Parameters.AddWithValue("@Card_Rec_Format", cboRRecFormat.Text);
                cmd.Parameters.AddWithValue("@Card_Ref_Format", cboRRefNo.Text);
                cmd.Parameters.AddWithValue("@Card_Rec_RefNo", txtRRecRefNo.Text);
                cmd.Parameters.AddWithValue("@Card_Pay_RefNo", txtRPaymentRefNo.Text);
                cmd.Parameters.AddWithValue("@tax1", txtRTax1.Text);
                cmd.Parameters.AddWithValue("@tax2", txtRTax2.Text);
                cmd.Parameters.AddWithValue("@tax3", txtRTax3.Text);
                cmd.Parameters.AddWithValue("@tax4", txtRTax4.Text);
                cmd.Parameters.AddWithValue("@REC_RefNo", txtRRecNo.Text);
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();
                // The default outlet is updated only when one is chosen, so clearing the combo
                // leaves the stored outlet unchanged.
                if (cbooutlet.Text != "")
                {
                    cmd.CommandText = "Update POS_Config set Default_Outlet=@Default_Outlet";
                    cmd.Parameters.AddWithValue("@Default_Outlet", cbooutlet.SelectedValue.ToString());
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }
                // Bill_Print is written as 1 or 0 rather than 'True' or 'False'. Convert.ToBoolean
                // in tabPage14_Enter reads 1 as checked.
                if (chkRBillPrintingopt.Checked)
                {
                    cmd.CommandText = "Update POS_Config set Bill_Print=1";
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "Update POS_Config set Bill_Print=0";
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }

                // The form closes only after every statement above has succeeded.
                this.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }

        }

        /// <summary>
        /// Binds the outlet list to the POS_POS_MST rows whose POS_TYP is 0 or 3, then loads the
        /// first POS_config row into the restaurant controls. Like the other loaders, a NULL column
        /// leaves its control unchanged.
        /// </summary>
        private void tabPage14_Enter(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand();
            System.Data.DataSet ds = globalclass.GetDataset("select ID,POS_DESC from POS_POS_MST where POS_TYP=0 or POS_TYP=3 ", "tbl");
            cbooutlet.DisplayMember = "POS_DESC";
            cbooutlet.ValueMember = "ID";
            cbooutlet.DataSource = ds.Tables[0];
            // The outlet selection starts cleared and is restored below only under the Table_Chart
            // condition.
            cbooutlet.SelectedIndex = -1;
            cmd.CommandText = "select * from POS_config";
            cmd.Connection = globalclass.conn;
            SqlDataReader sdr = cmd.ExecuteReader();
            if (sdr.Read())
            {
                // The stored ARGB integer becomes a color again, so "-65536" gives opaque red.
                if (sdr["BUTTON_FORECOLOR"].ToString() != "")
                    btnforecolor.BackColor = Color.FromArgb(Convert.ToInt32(sdr["Button_ForeColor"]));
                if (sdr["BTN_BACKCOLOR1"].ToString() != "")
                    btnbackcolor1.BackColor = Color.FromArgb(Convert.ToInt32(sdr["BTN_BACKCOLOR1"]));
                if (sdr["BTN_BACKCOLOR2"].ToString() != "")
                    btnbackcolor2.BackColor = Color.FromArgb(Convert.ToInt32(sdr["BTN_BACKCOLOR2"]));
                // As on the front-office tab, only a NULL logo is skipped, and the stream stays
                // open for the Bitmap.
                if (sdr["Report_Logo"].ToString() != "")
                {
                    byte[] img = (byte[])sdr["Report_Logo"];
                    MemoryStream ms = new MemoryStream();
                    ms.Write(img, 0, img.Length);
                    Bitmap btm = new Bitmap(ms);
                    pictReportlogo.Image = btm;
                }

                if (sdr["TSO"].ToString() != "")
                    chkTSO.Checked = Convert.ToBoolean(sdr["TSO"]);
                if (sdr["KOT_Consol"].ToString() != "")
                    chkordermodCon.Checked = Convert.ToBoolean(sdr["Kot_Consol"]);
                if (sdr["Table_Startup"].ToString() != "")
                    chktablestartup.Checked = Convert.ToBoolean(sdr["Table_Startup"]);
                if (sdr["KOT_Print"].ToString() != "")
                    chkKotPrintOptional.Checked = Convert.ToBoolean(sdr["KOT_PRINT"]);
                if (sdr["Act_Shift"].ToString() != "")
                    chkshiftop.Checked = Convert.ToBoolean(sdr["Act_Shift"]);
                cboshift.Text = sdr["No_Shift"].ToString();
                // Max_Time is read only when Act_Maxtime has a value. A NULL Act_Maxtime leaves
                // the time picker unchanged.
                if (sdr["Act_Maxtime"].ToString() != "")
                {
                    chkactmaxtime.Checked = Convert.ToBoolean(sdr["Act_Maxtime"]);
                    dtpmaxtime.Value = Convert.ToDateTime(sdr["Max_Time"]);

                }
                // Default_Outlet is restored only inside this block, so a NULL Table_Chart leaves
                // the outlet combo empty even when an outlet is stored.
                if (sdr["Table_Chart"].ToString() != "")
                {
                    chktablechart.Checked = Convert.ToBoolean(sdr["Table_Chart"]);
                    if (sdr["Default_Outlet"].ToString() != "")
                    {
                        cbooutlet.SelectedValue = Convert.ToInt32(sdr["Default_Outlet"]);
                        cbooutlet.Text = cbooutlet.SelectedItem == null ? "" : cbooutlet.GetItemText(cbooutlet.SelectedItem);
                    }
                }
                if (sdr["Pay_Receipt"].ToString() != "")
                    chkpaysliponly.Checked = Convert.ToBoolean(sdr["Pay_Receipt"]);
                if (sdr["ViewOrders_Popup"].ToString() != "")
                    chkvieworders.Checked = Convert.ToBoolean(sdr["ViewOrders_Popup"]);
                if (sdr["Multi_Card"].ToString() != "")
                    chkmultipaymentonnewcard.Checked = Convert.ToBoolean(sdr["Multi_Card"]);
                if (sdr["Skip_UserID"].ToString() != "")
                    chkskipuserid.Checked = Convert.ToBoolean(sdr["Skip_Userid"]);
                txtRRecRefNo.Text = sdr["Card_Rec_RefNo"].ToString();
                txtRPaymentRefNo.Text = sdr["Card_Pay_RefNo"].ToString();
                cboRNewCard.Text = sdr["Card_New_Format"].ToString();
                cboRRecFormat.Text = sdr["Card_Rec_Format"].ToString();
                cboRRefNo.Text = sdr["Card_Ref_Format"].ToString();
                txtexprefno.Text = sdr["Day_RefNo"].ToString();
                if (sdr["Qty_Popup"].ToString() != "")
                    chkqtypopup.Checked = Convert.ToBoolean(sdr["Qty_Popup"]);
                if (sdr["Act_KDS"].ToString() != "")
                    chkactkds.Checked = Convert.ToBoolean(sdr["Act_KDS"]);
                if (sdr["DC_POB"].ToString() != "")
                    chkDateChangeP.Checked = Convert.ToBoolean(sdr["DC_POB"]);
                if (sdr["Expense_Entry"].ToString() != "")
                    chkexpenseentry.Checked = Convert.ToBoolean(sdr["Expense_Entry"]);
                if (sdr["Stock_Online"].ToString() != "")
                    chkstockentry.Checked = Convert.ToBoolean(sdr["Stock_Online"]);
                txtstockrefno.Text = sdr["Stock_RefNo"].ToString();
                if (sdr["DISCOUNT_REASON"].ToString() != "")
                    chkDiscountReason.Checked = Convert.ToBoolean(sdr["DISCOUNT_REASON"]);
                if (sdr["Bill_Settlement"].ToString() != "")
                    chkRBillSettlement.Checked = Convert.ToBoolean(sdr["Bill_Settlement"]);
                if (sdr["act_combo"].ToString() != "")
                    chkactcombo.Checked = Convert.ToBoolean(sdr["act_combo"]);
                txtRTax1.Text = sdr["tax1"].ToString();
                txtRTax2.Text = sdr["tax2"].ToString();
                txtRTax3.Text = sdr["tax3"].ToString();
                txtRTax4.Text = sdr["tax4"].ToString();
                txtRound.Text = sdr["Round_Dbl"].ToString();
                // MODDEL_ORD is loaded only when Add_Qty is not NULL, because the inner if is the
                // body of this one.
                if (sdr["Add_Qty"].ToString() != "")
                    if (sdr["MODDEL_ORD"].ToString() != "")
                        chkmodcancelkot.Checked = Convert.ToBoolean(sdr["MODDEL_ORD"]);
                if (sdr["ATS"].ToString() != "")
                    chkTender.Checked = Convert.ToBoolean(sdr["ATS"]);
                if (sdr["Add_Rate"].ToString() != "")
                    chkrateonitem.Checked = Convert.ToBoolean(sdr["Add_Rate"]);
                if (sdr["Report_Date"].ToString() != "")
                    chkReportDateLock.Checked = Convert.ToBoolean(sdr["Report_Date"]);
                if (sdr["Update_Bill"].ToString() != "")
                    chkRBillUpdate.Checked = Convert.ToBoolean(sdr["Update_Bill"].ToString());
                txtRRecNo.Text = sdr["REC_RefNo"].ToString();
                // Bill_Print holds 1 or 0, and Convert.ToBoolean maps 1 to checked.
                if (sdr["Bill_Print"].ToString() != "")
                    chkRBillPrintingopt.Checked = Convert.ToBoolean(sdr["Bill_Print"]);
                if (sdr["Loyality_Active"].ToString() != "")
                    chkactivateloyality.Checked = Convert.ToBoolean(sdr["Loyality_Active"]);
                if (sdr["STW_MAN"].ToString() != "")
                    chkstewardMandatory.Checked = Convert.ToBoolean(sdr["STW_MAN"]);
                if (sdr["CVR_MAN"].ToString() != "")
                    chkCoverMandatory.Checked = Convert.ToBoolean(sdr["CVR_MAN"]);

                // sys_Date is read only when it is not NULL, like the other columns in this
                // handler.
                if (sdr["sys_Date"].ToString() != "")
                    dtpRAppDate.Value = Convert.ToDateTime(sdr["sys_Date"]);
            }
            // The reader and the command are disposed so the shared connection is free for the
            // next command.
            sdr.Dispose();
            cmd.Dispose();
        }

        /// <summary>
        /// Closes the form without saving the restaurant tab.
        /// </summary>
        private void btnRClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Closes the form without saving.
        /// </summary>
        private void btnPClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void optRItemAuto_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void optRitemManual_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void tabPage15_Enter(object sender, EventArgs e)
        {

        }

        private void optItemCodeManualP_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
