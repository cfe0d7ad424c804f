/*
 * Event handlers for a multi-tab settings form that reads and writes settings tables over the
 * shared connection globalclass.conn. Entering the inventory tab fills the active-store list and
 * copies the POS_config row into its controls. Its save button writes those controls back,
 * updating the existing row or inserting one first. Entering the payroll tab loads the
 * POS_HRIS_SETUP values and rebuilds a grid of salary heads against calculation codes, and
 * btnPayok_Click saves that grid by replacing every POS_PER_CALCULATION row. The PF and ESI
 * buttons each update or insert their own POS_HRIS_SETUP columns, paint handlers fill the form and
 * tabs with vertical gradients, and the remaining buttons close the form or open separate setup
 * dialogs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;

using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;


namespace Main
{
    public partial class frmConfig : Form
    {

        /// <summary>
        /// Closes the form without writing anything, so unsaved edits on any tab are dropped; an
        /// exception raised while closing is shown in a message box instead of propagating.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Paints a gradient running from globalclass.formbackcolor1 at the top to formbackcolor2
        /// at the bottom, because a 90 degree angle points the gradient straight down. The
        /// rectangle is the form's client area, not the tab page's, so the gradient spans the whole
        /// form height and the page shows only the part it covers. LinearGradientBrush throws for a
        /// rectangle with zero width or height, as when the form is minimized; the empty catch then
        /// skips that paint.
        /// </summary>
        private void tabPage1_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                }
            }
            catch { }
        }

        /// <summary>
        /// Same form-sized vertical gradient as tabPage1_Paint, from the globalclass colours; a
        /// brush failure leaves the page unpainted.
        /// </summary>
        private void tabPage2_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                }
            }
            catch { }
        }

        /// <summary>
        /// Same form-sized vertical gradient as tabPage1_Paint, with any brush exception ignored.
        /// </summary>
        private void tabPage3_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                }
            }
            catch { }
        }

        /// <summary>
        /// Same form-sized vertical gradient as tabPage1_Paint, with any brush exception ignored.
        /// </summary>
        private void tabPage4_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                }
            }
            catch { }
        }
        /// <summary>
        /// Fills the form with the same globalclass gradient as tabs 1 to 4, then draws a 10-pixel
        /// outset border in ControlDarkDark on all four edges.
        /// </summary>
        private void frmConfig_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                }
            }
            catch { }
            // The border is drawn outside the try, so it still appears when the gradient brush
            // cannot be created.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset);
        }
        private void btnButtonsForecolor_Click(object sender, EventArgs e)
        {
            ColorDialog Cdlg = new ColorDialog();
            Cdlg.AllowFullOpen = true;
            Cdlg.ShowHelp = true;
        }

        /// <summary>
        /// Saves the inventory tab into POS_config. It first checks whether any row exists, then
        /// either updates it or inserts one, and afterwards runs updates for Issue_Price,
        /// Receipt_Rate, Par_Stock and Indent_Approval on every path. Those later updates also
        /// reach a row that was just inserted. Each statement runs on its own, so if one throws,
        /// the message box appears, the form stays open, and the statements already run remain
        /// applied.
        /// </summary>
        private void btnInvSave_Click(object sender, EventArgs e)
        {
            try
            {

                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "select * from POS_config";
                cmd.Connection = globalclass.conn;
                // Only the existence of a row is used here; no column values are read from this
                // reader.
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {

                    // The reader must be closed before cmd runs again, since the connection allows
                    // only one open reader unless multiple active result sets are enabled.
                    dr.Dispose();
                    cmd.Dispose();

                    // With no default store selected, Def_Store is left out of the update and
                    // keeps its stored value rather than being cleared.
                    if (cbodefStore.SelectedValue == null)
                    {
                        cmd.CommandText = "Update POS_config set Vendor_Rate=@vendorRate,Apply_LastPurchase=@lastPurchase,LOC_Locked=@locLocked, POSTPHY_CON=@postPhysical";
                        // Checked.ToString() sends "True" or "False". tabPage4_Enter reads these
                        // columns back with Convert.ToBoolean, which accepts either text or a bit
                        // value.
                        cmd.Parameters.AddWithValue("@vendorRate", chkapplyvendorcontractrate.Checked.ToString());
                        cmd.Parameters.AddWithValue("@lastPurchase", chkLastPurchaseRate.Checked.ToString());
                        cmd.Parameters.AddWithValue("@locLocked", chkLocLocked.Checked.ToString());
                        cmd.Parameters.AddWithValue("@postPhysical", chkPostPhysical.Checked.ToString());
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                        // Clearing matters because cmd is reused: adding @vendorRate again on top
                        // of the old parameters would declare the same name twice in the next
                        // statement.
                        cmd.Parameters.Clear();
                    }
                    else
                    {
                        cmd.CommandText = "Update POS_config set Vendor_Rate=@vendorRate,Apply_LastPurchase=@lastPurchase,LOC_Locked=@locLocked,POSTPHY_CON=@postPhysical,Def_Store=@defStore";
                        cmd.Parameters.AddWithValue("@vendorRate", chkapplyvendorcontractrate.Checked.ToString());
                        cmd.Parameters.AddWithValue("@lastPurchase", chkLastPurchaseRate.Checked.ToString());
                        cmd.Parameters.AddWithValue("@locLocked", chkLocLocked.Checked.ToString());
                        cmd.Parameters.AddWithValue("@postPhysical", chkPostPhysical.Checked.ToString());
                        cmd.Parameters.AddWithValue("@defStore", cbodefStore.SelectedValue.ToString());
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                    }

                    // The guard tests the combo's visible text, while the value written is its
                    // SelectedValue.
                    if (cbopurtaxstru.Text != "")
                    {
                        cmd.CommandText = "Update POS_config set pur_taxstru=@purTaxStru";
                        cmd.Parameters.AddWithValue("@purTaxStru", cbopurtaxstru.SelectedValue.ToString());
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                    }
                }
                else
                {
                    dr.Dispose();
                    cmd.Dispose();
                    // A first save inserts only Def_Store and pur_taxstru. The four checkbox
                    // columns written by the update branch are not stored until a later save finds
                    // the row.
                    if (cbodefStore.SelectedValue == null)
                    {
                        cmd.CommandText = "inSert into  POS_config (pur_taxstru) values(@purTaxStru)";
                        // DBNull.Value is needed because a parameter whose value is a C# null
                        // counts as not supplied and the command fails.
                        cmd.Parameters.AddWithValue("@purTaxStru", cbopurtaxstru.SelectedValue == null ? (object)DBNull.Value : cbopurtaxstru.SelectedValue.ToString());
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                    }
                    else
                    {
                        cmd.CommandText = "inSert into  POS_config (Def_Store,pur_taxstru) values(@defStore,@purTaxStru)";
                        cmd.Parameters.AddWithValue("@defStore", cbodefStore.SelectedValue.ToString());
                        cmd.Parameters.AddWithValue("@purTaxStru", cbopurtaxstru.SelectedValue == null ? (object)DBNull.Value : cbopurtaxstru.SelectedValue.ToString());
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                    }
                }

                // Each radio button maps to one letter, L, A or C, and tabPage4_Enter maps the
                // same letters back. If none is checked, Issue_Price keeps its stored value.
                if (optlastpurchase.Checked)
                {
                    cmd.CommandText = "Update POS_config set Issue_Price='L'";
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }
                else if (optaverageprice.Checked)
                {
                    cmd.CommandText = "Update POS_config set Issue_Price='A'";
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }
                else if (optcost.Checked)
                {
                    cmd.CommandText = "Update POS_config set Issue_Price='C'";
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }

                // Only the first character of the combo text is stored, so "Cost Price" becomes
                // 'C' and "Last Purchase Price" becomes 'L'. An empty combo also stores 'C'.
                if (cboReceiptRate.Text == "")
                {
                    cmd.CommandText = "Update POS_config set Receipt_Rate='C'";
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "Update POS_config set Receipt_Rate=@receiptRate";
                    cmd.Parameters.AddWithValue("@receiptRate", cboReceiptRate.Text.Substring(0, 1));
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();

                }


                // These two flags are written on both the update and insert paths, because this
                // statement runs after either branch.
                cmd.CommandText = "Update POS_config set Par_Stock=@parStock,Indent_Approval=@indentApproval";
                cmd.Parameters.AddWithValue("@parStock", chkparstock.Checked.ToString());
                cmd.Parameters.AddWithValue("@indentApproval", chkIndentApproval.Checked.ToString());
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();


                // The form closes only when every statement above has completed without an
                // exception.
                this.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Closes without saving the inventory tab.
        /// </summary>
        private void btnInvClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tabPage5_Click(object sender, EventArgs e)
        {

        }

        private void tabControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs each time the payroll tab gains focus, so it reloads from the database and
        /// overwrites any unsaved edits in the text boxes and grid. The grid's first two columns
        /// hold description and code. Columns from index 2 onward are rebuilt here, one checkbox
        /// column per calculation code, and their Name is later written as CALC_CODE.
        /// </summary>
        private void tabPage5_Enter(object sender, EventArgs e)
        {

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "select * from POS_HRIS_SETUP";
            cmd.Connection = globalclass.conn;
            SqlDataReader dr = cmd.ExecuteReader();
            // Only the first POS_HRIS_SETUP row is read; when the table is empty, the text boxes
            // keep whatever they already show.
            if (dr.Read())
            {
                txtpfemp.Text = dr["PF_EMP"].ToString();
                txtpfempl.Text = dr["PF_EMPL"].ToString();
                txtepsemp.Text = dr["EPS_EMP"].ToString();
                txtepsempl.Text = dr["EPS_EMPL"].ToString();
                txtdli.Text = dr["DLI"].ToString();
                txtpflmtemp.Text = dr["PFLMT_EMP"].ToString();
                txtpflmtempl.Text = dr["PFLMT_EMPL"].ToString();
                txtepslmtemp.Text = dr["EPSLMT_EMP"].ToString();
                txtepslmtempl.Text = dr["EPSLMT_EMPL"].ToString();
                txtadmpf.Text = dr["ADM_PF"].ToString();
                txtadmdli.Text = dr["ADM_DLI"].ToString();
                txtesiemp.Text = dr["ESI_EMP"].ToString();
                txtesiempl.Text = dr["ESI_EMPL"].ToString();
                txtesilmtemp.Text = dr["ESILMT_EMP"].ToString();
                txtesilmtempl.Text = dr["ESILMT_EMPL"].ToString();
                txtAdvRefNo.Text = dr["Adv_RefNo"].ToString();
                txtLoanRefNo.Text = dr["Loan_RefNo"].ToString();
            }
            dr.Dispose();
            cmd.Dispose();

            // Clearing rows keeps the new-row placeholder when the grid allows adding rows. The
            // Rows[0].Clone call and the Count - 2 loop bounds below both depend on that
            // placeholder.
            grdPayrollhead.Rows.Clear();
            // Removes the checkbox columns added on a previous visit, so they do not pile up; with
            // 5 columns, index 2 is removed three times, leaving the first 2.
            while (grdPayrollhead.Columns.Count > 2)
                grdPayrollhead.Columns.RemoveAt(2);
            // Each distinct code with Mode 'P' becomes a checkbox column whose Name is the code
            // and whose header is the description.
            cmd.CommandText = "select Distinct code,Description from POS_SALHEAD_MASTER where Mode='P' ";
            cmd.Connection = globalclass.conn;
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataGridViewCheckBoxColumn bc = new DataGridViewCheckBoxColumn();
                bc.Name = dr[0].ToString();
                bc.HeaderText = dr[1].ToString();
                grdPayrollhead.Columns.Add(bc);
            }
            dr.Dispose();
            cmd.Dispose();
            // Rows come from heads whose typ starts with 'I' and whose MODE is 'A'.
            cmd.CommandText = "Select distinct code,Description from POS_SALHEAD_MASTER where  left(typ,1)='I' and MODE='A'";
            cmd.Connection = globalclass.conn;
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                // Cloning row 0 gives a row template that already has cells for the checkbox
                // columns just added. Description goes in cell 0 and code in cell 1.
                DataGridViewRow dr1 = (DataGridViewRow)grdPayrollhead.Rows[0].Clone();
                dr1.Cells[0].Value = dr["Description"].ToString();
                dr1.Cells[1].Value = dr["code"].ToString();
                grdPayrollhead.Rows.Add(dr1);

            }
            dr.Dispose();
            cmd.Dispose();

            // i stops at Count - 2 to skip the trailing placeholder row; with 3 head rows plus the
            // placeholder, Count is 4 and i runs 0 to 2. j starts at 2, so only the checkbox
            // columns are visited.
            for (int i = 0; i <= grdPayrollhead.Rows.Count - 2; i = i + 1)
            {
                for (int j = 2; j <= grdPayrollhead.ColumnCount - 1; j = j + 1)
                {
                    // One query runs per head and code pair, so 10 heads and 4 codes issue 40
                    // queries. Any matching row ticks the cell; cells without a match stay unset.
                    cmd.CommandText = "select * from POS_PER_CALCULATION where Head_Code=@headCode and CALC_CODE=@calcCode";
                    // Parameters are cleared at the start of every pass so each query carries
                    // exactly one @headCode and one @calcCode.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@headCode", grdPayrollhead.Rows[i].Cells[1].FormattedValue.ToString());
                    cmd.Parameters.AddWithValue("@calcCode", grdPayrollhead.Columns[j].Name.ToString());
                    cmd.Connection = globalclass.conn;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        grdPayrollhead.Rows[i].Cells[j].Value = true;
                    }
                    dr.Dispose();
                    cmd.Dispose();

                }
            }

        }

        private void btnfinClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnfinok_Click(object sender, EventArgs e)
        {

        }

        private void btnpayclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Replaces the whole head-to-code mapping: every POS_PER_CALCULATION row is deleted first,
        /// then one row is inserted per ticked cell. If an insert throws, only the rows inserted
        /// before it remain and the form stays open.
        /// </summary>
        private void btnPayok_Click(object sender, EventArgs e)
        {
            try
            {

                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "delete from POS_PER_CALCULATION";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                // Same ranges as the load in tabPage5_Enter: checkbox columns from index 2, and
                // rows up to Count - 2 so the placeholder row is skipped.
                for (int j = 2; j <= grdPayrollhead.ColumnCount - 1; j = j + 1)
                {
                    for (int i = 0; i <= grdPayrollhead.Rows.Count - 2; i = i + 1)
                    {
                        // Cells never ticked hold null, and Convert.ToBoolean(null) returns false,
                        // so those cells are skipped as well as unticked ones.
                        if (!Convert.ToBoolean(grdPayrollhead.Rows[i].Cells[j].Value))
                            continue;

                        // A fresh command is built for each insert, so cmd keeps no parameters and
                        // can be reused for the updates below.
                        SqlCommand cmd1 = new SqlCommand();
                        cmd1.CommandText = "insert into POS_PER_CALCULATION(Head_Code,CALC_CODE) values(@headCode,@calcCode)";
                        cmd1.Parameters.AddWithValue("@headCode", grdPayrollhead.Rows[i].Cells[1].FormattedValue.ToString());
                        cmd1.Parameters.AddWithValue("@calcCode", grdPayrollhead.Columns[j].Name.ToString());
                        cmd1.Connection = globalclass.conn;
                        cmd1.ExecuteNonQuery();

                    }
                }

                // This update has no WHERE, so it writes Adv_RefNo to every POS_HRIS_SETUP row and
                // changes nothing when the table is empty.
                cmd.CommandText = "Update POS_HRIS_SETUP set Adv_RefNo=@advRefNo";
                cmd.Parameters.AddWithValue("@advRefNo", txtAdvRefNo.Text);
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();

                // Same as above for Loan_RefNo: every existing row is updated and no row is
                // created.
                cmd.CommandText = "Update POS_HRIS_SETUP set Loan_RefNo=@loanRefNo";
                cmd.Parameters.AddWithValue("@loanRefNo", txtLoanRefNo.Text);
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();



                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Opens email settings modally; this form waits until that dialog closes.
        /// </summary>
        private void btnemailsetup_Click(object sender, EventArgs e)
        {
            frmEmailSetting frm = new frmEmailSetting();
            frm.ShowDialog();
        }

        private void btnTextBackcolor_Click(object sender, EventArgs e)
        {
            ColorDialog Cdlg = new ColorDialog();
            Cdlg.AllowFullOpen = true;
            Cdlg.ShowHelp = true;
        }

        private void btnTextForecolor_Click(object sender, EventArgs e)
        {
            ColorDialog Cdlg = new ColorDialog();
            Cdlg.AllowFullOpen = true;
            Cdlg.ShowHelp = true;
        }

        /// <summary>
        /// Opens printer setup modally; nothing on this form is read or changed afterwards.
        /// </summary>
        private void cmdPrinterSetup_Click(object sender, EventArgs e)
        {
            frmPrinterSetup frm = new frmPrinterSetup();
            frm.ShowDialog();
        }

        private void btnlableforecolor_Click(object sender, EventArgs e)
        {
            ColorDialog Cdlg = new ColorDialog();
            Cdlg.AllowFullOpen = true;
            Cdlg.ShowHelp = true;
        }
    

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        private void frmConfig_Activated(object sender, EventArgs e)
        {

        }
    
        /// <summary>
        /// Closes without saving.
        /// </summary>
        private void btncloseSales_Click(object sender, EventArgs e)
        {
            this.Close();
        }

       

        private void chkactivateloyality_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Opens the loyalty setup as a separate modal form.
        /// </summary>
        private void btnLoyalitySetup_Click(object sender, EventArgs e)
        {
            frmLoyalitySetup frm = new frmLoyalitySetup();
            frm.ShowDialog();

          
        }

        private void btnSalesOk_Click(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand();
        }

        /// <summary>
        /// The OTP form opens only if globalclass.IsPasswordok is true after frminput closes.
        /// Resetting the flag first stops a true value left by an earlier prompt from carrying
        /// over.
        /// </summary>
        private void btnwhatsapp_Click(object sender, EventArgs e)
        {
            globalclass.IsPasswordok = false;
            frminput frm = new frminput();
            frm.ShowDialog();

            if (globalclass.IsPasswordok)
            {
                frmOtpAuthentication frmOtp = new frmOtpAuthentication();
                frmOtp.ShowDialog();
            }

        }

        /// <summary>
        /// objmain.reportflag is shared state; it is set to "S" before the SMS settings dialog is
        /// created and stays "S" after it closes.
        /// </summary>
        private void btnsmsetup_Click(object sender, EventArgs e)
        {
            objmain.reportflag = "S";
            frmSMSSetting frm = new frmSMSSetting();
            frm.ShowDialog();

        }

        /// <summary>
        /// Saves the eleven PF fields by updating POS_HRIS_SETUP when any row exists, or by
        /// inserting a row that holds only these columns. The update has no WHERE, so it applies to
        /// every row. Text box values go in as strings, and SQL Server converts them to the column
        /// types. The success message appears only after the statement returns.
        /// </summary>
        private void btnpfok_Click(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Select * from POS_HRIS_SETUP";
            cmd.Connection = globalclass.conn;
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                dr.Dispose();
                cmd.Dispose();

                cmd.CommandText = "Update POS_HRIS_SETUP set PF_EMP=@pfEmp,PF_EMPL=@pfEmpl,EPS_EMP=@epsEmp,EPS_EMPL=@epsEmpl,DLI=@dli,PFLMT_EMP=@pfLmtEmp,PFLMT_EMPL=@pfLmtEmpl,EPSLMT_EMP=@epsLmtEmp,EPSLMT_EMPL=@epsLmtEmpl,ADM_PF=@admPf,ADM_DLI=@admDli";
                // The connection is set again because cmd has just been disposed before this
                // reuse.
                cmd.Connection = globalclass.conn;
            }
            else
            {
                dr.Dispose();
                cmd.Dispose();

                cmd.CommandText = "insert into POS_HRIS_SETUP (PF_EMP,PF_EMPL,EPS_EMP,EPS_EMPL,DLI,PFLMT_EMP,PFLMT_EMPL,EPSLMT_EMP,EPSLMT_EMPL,ADM_PF,ADM_DLI) values(@pfEmp,@pfEmpl,@epsEmp,@epsEmpl,@dli,@pfLmtEmp,@pfLmtEmpl,@epsLmtEmp,@epsLmtEmpl,@admPf,@admDli)";
                cmd.Connection = globalclass.conn;



            }
            // Parameters are added once after the branch, because the update and the insert use
            // the same eleven names.
            cmd.Parameters.AddWithValue("@pfEmp", txtpfemp.Text);
            cmd.Parameters.AddWithValue("@pfEmpl", txtpfempl.Text);
            cmd.Parameters.AddWithValue("@epsEmp", txtepsemp.Text);
            cmd.Parameters.AddWithValue("@epsEmpl", txtepsempl.Text);
            cmd.Parameters.AddWithValue("@dli", txtdli.Text);
            cmd.Parameters.AddWithValue("@pfLmtEmp", txtpflmtemp.Text);
            cmd.Parameters.AddWithValue("@pfLmtEmpl", txtpflmtempl.Text);
            cmd.Parameters.AddWithValue("@epsLmtEmp", txtepslmtemp.Text);
            cmd.Parameters.AddWithValue("@epsLmtEmpl", txtepslmtempl.Text);
            cmd.Parameters.AddWithValue("@admPf", txtadmpf.Text);
            cmd.Parameters.AddWithValue("@admDli", txtadmdli.Text);
            cmd.ExecuteNonQuery();

            MessageBox.Show("Data Saved Successfully", "Data Save");
        }

        /// <summary>
        /// Same update-or-insert pattern as btnpfok_Click, for the four ESI columns; the insert
        /// creates a row that holds only these four.
        /// </summary>
        private void btnesiok_Click(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Select * from POS_HRIS_SETUP";
            cmd.Connection = globalclass.conn;
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                dr.Dispose();
                cmd.Dispose();

                cmd.CommandText = "Update POS_HRIS_SETUP set ESI_EMP=@esiEmp,ESI_EMPL=@esiEmpl,ESILMT_EMP=@esiLmtEmp,ESILMT_EMPL=@esiLmtEmpl";
                cmd.Connection = globalclass.conn;
            }
            else
            {
                dr.Dispose();
                cmd.Dispose();

                cmd.CommandText = "insert into POS_HRIS_SETUP (ESI_EMP,ESI_EMPL,ESILMT_EMP,ESILMT_EMPL) values(@esiEmp,@esiEmpl,@esiLmtEmp,@esiLmtEmpl)";
                cmd.Connection = globalclass.conn;


            }
            // Added after the branch because both statements use these same four parameter names.
            cmd.Parameters.AddWithValue("@esiEmp", txtesiemp.Text);
            cmd.Parameters.AddWithValue("@esiEmpl", txtesiempl.Text);
            cmd.Parameters.AddWithValue("@esiLmtEmp", txtesilmtemp.Text);
            cmd.Parameters.AddWithValue("@esiLmtEmpl", txtesilmtempl.Text);
            cmd.ExecuteNonQuery();

            MessageBox.Show("Data Saved Successfully", "Data Save");
        }

        private void lblMac_Click(object sender, EventArgs e)
        {

        }

        private void tabPage2_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Closes without saving.
        /// </summary>
        private void btnclosetime_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnoktime_Click(object sender, EventArgs e)
        {
          
        }

      
        private void optItemCodeAuto_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void optItemCodeManual_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void optGuestCodeManual_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void optGuestCodeAuto_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btngrdbackcolor_Click(object sender, EventArgs e)
        {
            ColorDialog Cdlg = new ColorDialog();
            Cdlg.AllowFullOpen = true;
            Cdlg.ShowHelp = true;
        }

        private void btngrdbackcolor1_Click(object sender, EventArgs e)
        {
            ColorDialog Cdlg = new ColorDialog();
            Cdlg.AllowFullOpen = true;
            Cdlg.ShowHelp = true;
        }
     
        private void chkActivateSubItem_Click(object sender, EventArgs e)
        {
          
        }

        private void btnsubItemDimension_Click(object sender, EventArgs e)
        {
          
        }
        private void btnokdimension_Click(object sender, EventArgs e)
        {
        }

        private void cbodimension_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnDimensionClose_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Unlike tabs 1 to 4, tabs 5 onward take their gradient from objmain.bakcolor and
        /// objmain.forcolor, so the two groups can show different colours. The brush is still sized
        /// from the form's client area.
        /// </summary>
        private void tabPage5_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, objmain.bakcolor, objmain.forcolor, 90f))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                }
            }
            catch { }
        }

        /// <summary>
        /// Same objmain gradient as tabPage5_Paint.
        /// </summary>
        private void tabPage6_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, objmain.bakcolor, objmain.forcolor, 90f))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                }
            }
            catch { }
        }

        /// <summary>
        /// Same objmain gradient as tabPage5_Paint.
        /// </summary>
        private void tabPage8_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, objmain.bakcolor, objmain.forcolor, 90f))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                }
            }
            catch { }
        }

        /// <summary>
        /// Same objmain gradient as tabPage5_Paint.
        /// </summary>
        private void tabPage9_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, objmain.bakcolor, objmain.forcolor, 90f))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                }
            }
            catch { }
        }
        /// <summary>
        /// Header cells have row or column index -1 and are left to default painting. Other cells
        /// get a diagonal gradient, then only the border and content foreground, so the checkbox
        /// and text draw over the gradient. Setting Handled stops the grid from repainting the
        /// background over it.
        /// </summary>
        private void grdPayrollhead_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                System.Drawing.Brush gridBrush = new System.Drawing.Drawing2D.LinearGradientBrush(e.CellBounds, objmain.grdbackcolor, objmain.grdforecolor, System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
                e.Graphics.FillRectangle(gridBrush, e.CellBounds);
                e.Paint(e.CellBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
                e.Handled = true;
            }
        }

        /// <summary>
        /// The chosen colour is kept only as the button's BackColor; cancelling the dialog leaves
        /// it unchanged.
        /// </summary>
        private void btnbackcolor1_Click(object sender, EventArgs e)
        {
            ColorDialog Cdlg = new ColorDialog();
            Cdlg.AllowFullOpen = true;
            Cdlg.ShowHelp = true;
            if (Cdlg.ShowDialog() == DialogResult.OK) btnbackcolor1.BackColor = Cdlg.Color;
        }

        /// <summary>
        /// Same as btnbackcolor1_Click, for the second colour button.
        /// </summary>
        private void btnbackcolor2_Click(object sender, EventArgs e)
        {
            ColorDialog Cdlg = new ColorDialog();
            Cdlg.AllowFullOpen = true;
            Cdlg.ShowHelp = true;
            if (Cdlg.ShowDialog() == DialogResult.OK) btnbackcolor2.BackColor = Cdlg.Color;
        }

        /// <summary>
        /// Closes without saving.
        /// </summary>
        private void btnHospitalClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnHospitalok_Click(object sender, EventArgs e)
        {
         
        }

        private void tabPage10_Enter(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Loads the inventory tab each time it is entered. It binds the active stores (status 'A')
        /// to cbodefStore, then copies the first POS_config row into the controls. The store list
        /// must be bound before Def_Store is applied, because SelectedValue finds an item only
        /// through ValueMember.
        /// </summary>
        private void tabPage4_Enter(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();

                SqlDataAdapter da = new SqlDataAdapter("Select S_CODE,S_NAME  from POS_STORE_MST where status='A'", globalclass.conn);
                // The table is bound while still empty and filled on the next line; the bound
                // combo picks up the rows as they are added.
                cbodefStore.DataSource = dt;
                da.Fill(dt);
                cbodefStore.DisplayMember = "S_NAME";
                cbodefStore.ValueMember = "S_CODE";

                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "select * from POS_config";
                cmd.Connection = globalclass.conn;
                SqlDataReader dr = cmd.ExecuteReader();
                using (dr)
                if(dr.Read())
                {
                    // A null logo becomes "" through ToString and is skipped. Position is reset to
                    // 0 because Write leaves it at the end, and Bitmap reads from the current
                    // position. The stream stays open because a Bitmap keeps reading from its
                    // source stream.
                    if (dr["Report_Logo"].ToString() != "")
                    {
                        Byte[] data = (Byte[])(dr["Report_Logo"]);
                        MemoryStream stream = new MemoryStream();
                        stream.Write(data, 0, data.Length);
                        stream.Position = 0;
                        Bitmap btmap = new Bitmap(stream);
                        pictReportlogo.Image = btmap;
                    }

                    // Maps the stored letter back to its radio button, mirroring btnInvSave_Click.
                    // Any other value leaves the buttons as they were.
                    if (dr["Issue_Price"].ToString() == "L")
                        optlastpurchase.Checked = true;

                    else if (dr["Issue_Price"].ToString() == "A")
                        optaverageprice.Checked = true;

                    else if (dr["Issue_Price"].ToString() == "C")
                        optcost.Checked = true;


                    // The empty check avoids Convert.ToBoolean on DBNull, which throws
                    // InvalidCastException; a stored "True" or a bit 1 both give true.
                    if (dr["Par_Stock"].ToString() != "")
                        chkparstock.Checked = Convert.ToBoolean(dr["Par_Stock"]);


                    if (dr["Vendor_Rate"].ToString() != "")
                        chkapplyvendorcontractrate.Checked = Convert.ToBoolean(dr["Vendor_Rate"]);


                    // Round_By is shown here but btnInvSave_Click does not write it back.
                    if (dr["Round_By"].ToString() == "H")
                        cboRoundBy.Text = "High";

                    else if (dr["Round_By"].ToString() == "L")
                        cboRoundBy.Text = "Low";

                    else if (dr["Round_By"].ToString() == "B")
                        cboRoundBy.Text = "Both";


                    if (dr["Def_Store"].ToString() != "")
                    {
                        // If the stored code is not among the active stores, nothing gets
                        // selected, and the visible text is then cleared.
                        cbodefStore.SelectedValue = dr["def_Store"].ToString();
                        cbodefStore.Text = cbodefStore.SelectedItem == null ? "" : cbodefStore.GetItemText(cbodefStore.SelectedItem);
                    }

                   

                    if (dr["pur_taxstru"].ToString() != "")
                    {
                        // The stored value is converted to Int32 before it is applied. An item is
                        // selected only when the combo's values are Int32 and one matches, for
                        // example 5; otherwise SelectedItem is null and the text is cleared.
                        cbopurtaxstru.SelectedValue = Convert.ToInt32(dr["pur_taxstru"]);
                        cbopurtaxstru.Text = cbopurtaxstru.SelectedItem == null ? "" : cbopurtaxstru.GetItemText(cbopurtaxstru.SelectedItem);
                    }

                    // Same DBNull guard for the three flags that the update branch of
                    // btnInvSave_Click saves.
                    if (dr["LOC_LOCKED"].ToString() != "")
                        chkLocLocked.Checked = Convert.ToBoolean(dr["LOC_Locked"]);
                    if (dr["Apply_LastPurchase"].ToString() != "")
                        chkLastPurchaseRate.Checked = Convert.ToBoolean(dr["Apply_LastPurchase"]);
                    if (dr["POSTPHY_CON"].ToString() != "")
                        chkPostPhysical.Checked = Convert.ToBoolean(dr["POSTPHY_CON"]);



                    // Any stored value other than 'C', including empty, is shown as "Last Purchase
                    // Price". When saved again without a change, that gives 'L'.
                    if (dr["Receipt_Rate"].ToString() == "C")
                    {
                        cboReceiptRate.Text = "Cost Price";
                    }
                    else
                    {
                        cboReceiptRate.Text = "Last Purchase Price";
                    }



                    if (dr["Report_Date"].ToString() != "")
                    if (dr["Def_Store"].ToString() != "")
                    {
                        cbodefStore.SelectedValue = dr["Def_Store"].ToString();
                        cbodefStore.Text = cbodefStore.SelectedItem == null ? "" : cbodefStore.GetItemText(cbodefStore.SelectedItem);
                    }


                    
                }
                dr.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void tabPage7_Enter(object sender, EventArgs e)
        {
            
        }

        private void tabPage6_Enter(object sender, EventArgs e)
        {
            
        }

        private void btncloseschool_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void bindSessionID()
        {
        
        }
        private void tabPage11_Enter(object sender, EventArgs e)
        {
        }

        private void btnokschool_Click(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// The same import form is opened in item mode with openoption "ITM".
        /// </summary>
        private void btnImportItemMaster_Click(object sender, EventArgs e)
        {
            frmExcelItemImportInv frm = new frmExcelItemImportInv();
            frm.openoption = "ITM";
            frm.ShowDialog();
        }

     
   

        /// <summary>
        /// Character 27 is Escape; the form closes only after the user answers Yes, and nothing is
        /// saved.
        /// </summary>
        private void frmConfig_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27)
            {
                DialogResult result;

                result = MessageBox.Show("Sure to Exit", "Exit", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Opens the item repost form modally.
        /// </summary>
        private void btnRepost_Click(object sender, EventArgs e)
        {
            frmInvItemRepost frm = new frmInvItemRepost();
            frm.ShowDialog();
        }

        private void btnimportmanufacture_Click(object sender, EventArgs e)
        {
            frmExcelItemImportInv frm = new frmExcelItemImportInv();
            // The same import form serves item and manufacturer imports. openoption "MNF"
            // selects the manufacturer mode, and btnImportItemMaster_Click sets "ITM".
            frm.openoption = "MNF";
            frm.ShowDialog();
        }

        private void tabPage7_Click(object sender, EventArgs e)
        {

        }

        private void chkstewardMandatory_CheckedChanged(object sender, EventArgs e)
        {

        }


        private void chkCoverMandatory_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chktableStartup_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void label13_Click(object sender, EventArgs e)
        {

        }

        private void chkActivateSubItem_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkupdateBill_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void label27_Click(object sender, EventArgs e)
        {

        }

        private void chkBillSettlement_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void label31_Click(object sender, EventArgs e)
        {

        }

        private void label32_Click(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void chkitemwisediscount_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void chkBillPrintingOptional_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void label28_Click(object sender, EventArgs e)
        {

        }

        private void label29_Click(object sender, EventArgs e)
        {

        }

        private void label30_Click(object sender, EventArgs e)
        {

        }

        private void label48_Click(object sender, EventArgs e)
        {

        }

        private void label54_Click(object sender, EventArgs e)
        {

        }

        private void label53_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same objmain gradient as tabPage5_Paint.
        /// </summary>
        private void tabPage7_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, objmain.bakcolor, objmain.forcolor, 90f))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                }
            }
            catch { }
        }

        /// <summary>
        /// Same objmain gradient as tabPage5_Paint.
        /// </summary>
        private void tabPage10_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, objmain.bakcolor, objmain.forcolor, 90f))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                }
            }
            catch { }
        }

        /// <summary>
        /// Same objmain gradient as tabPage5_Paint.
        /// </summary>
        private void tabPage11_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, objmain.bakcolor, objmain.forcolor, 90f))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                }
            }
            catch { }
        }

        /// <summary>
        /// Shows the chosen file in the picture box only. Nothing here writes it to Report_Logo.
        /// </summary>
        private void pictReportlogo_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog open = new System.Windows.Forms.OpenFileDialog();
            // The dialog has no filter, so any file can be picked; cancelling leaves the current
            // picture untouched.
            System.Windows.Forms.DialogResult result = open.ShowDialog();

            if (result == System.Windows.Forms.DialogResult.OK)
            {
                string picdir = open.FileName;
                ShowImageFile(this.pictReportlogo, picdir);

            }
        }

        /// <summary>
        /// Closes without saving.
        /// </summary>
        private void btnbqnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
