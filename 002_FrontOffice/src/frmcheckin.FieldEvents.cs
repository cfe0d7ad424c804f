/*
 * Handles the check-in form's field events: keystroke filters, checks on leaving a combo box that
 * its typed text matches a list item, room-rate and tax-template lookups, and adding, checking and
 * deleting rows in the grdrooms room grid. Room entry flows from the room, meal plan, adults, rate
 * and tax template inputs into btnadd_Click, which validates them, turns a tax-inclusive rate into
 * an exclusive one and appends a row. clearrooms then resets those inputs to the form's default
 * fields. btnadd_Click, grdrooms_RowLeave and grdrooms_CellBeginEdit all rely on the same grid
 * column indices. Double-clicking a grdguest row fills the guest fields and loads that guest's
 * photos, and the remaining handlers paint borders, recolor focused buttons and rebind dependent
 * combo boxes.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
namespace FrontOffice
{
    public partial class frmcheckin : Form
    {
        /// <summary>
        /// Prepares text for a single-quoted SQL literal by doubling each single quote, so room
        /// "1'A" becomes 1''A inside the quotes; null becomes an empty string.
        /// </summary>
        private static string sqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Turns text into an SQL numeric literal written with invariant digits and a '.'
        /// separator, whatever the user's culture.
        /// </summary>
        private static string sqlNumber(string value)
        {
            double number;
            // NumberStyles.Float accepts signs, a decimal point and exponents but not thousands
            // separators, so "2500.5" gives 2500.5 while "2,500.50" fails.
            if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return number.ToString(CultureInfo.InvariantCulture);
            // On parse failure the literal NULL is returned; in SQL, any comparison with NULL is
            // not true, so a tax-band query built from it returns no rows.
            return "NULL";
        }
        /// <summary>
        /// Moves the grid to a cell and opens it for editing, but only after the current event has
        /// returned. BeginInvoke posts the work to the message queue, because the grid rejects a
        /// change of current cell made while it is still handling a row change.
        /// </summary>
        private void focusCell(DataGridViewCell cell)
        {
            BeginInvoke(new Action(() =>
            {
                grdrooms.CurrentCell = cell;
                grdrooms.BeginEdit(true);
            }));
        }
        /// <summary>
        /// When a row that has a room number is left, focus is sent back to its first blank
        /// required cell. The cells are checked in this order: meal plan (1), adults (2), rate (4),
        /// tax template (5). Children (3) may stay blank, and a row with no room number is not
        /// checked at all.
        /// </summary>
        private void grdrooms_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (grdrooms.Rows[e.RowIndex].Cells[0].FormattedValue.ToString() != "")
            {
                // Only the first blank cell in the chain gets focus. If meal plan and rate are
                // both blank, the user is sent to meal plan first and reaches rate on a later row
                // leave.
                if (grdrooms.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() == "")
                {
                    focusCell(grdrooms.Rows[e.RowIndex].Cells[1]);
                }
                else if (grdrooms.Rows[e.RowIndex].Cells[2].FormattedValue.ToString() == "")
                {
                    focusCell(grdrooms.Rows[e.RowIndex].Cells[2]);
                }
                else if (grdrooms.Rows[e.RowIndex].Cells[4].FormattedValue.ToString() == "")
                {
                    focusCell(grdrooms.Rows[e.RowIndex].Cells[4]);
                }
                else if (grdrooms.Rows[e.RowIndex].Cells[5].FormattedValue.ToString() == "")
                {
                    focusCell(grdrooms.Rows[e.RowIndex].Cells[5]);
                }
            }
        }
        /// <summary>
        /// Removes a room row when a cell in the column whose header text is "Delete" is clicked.
        /// The match is on header text, not column index.
        /// </summary>
        private void grdrooms_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (grdrooms.Columns[e.ColumnIndex].HeaderText == "Delete")
                {
                    // Rows whose room cell is blank are never removed.
                    if (grdrooms.Rows[e.RowIndex].Cells[0].FormattedValue.ToString() != "")
                    {
                        grdrooms.Rows.RemoveAt(e.RowIndex);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error during the click, such as an out-of-range row index, is shown in a
                // message box instead of being thrown.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        /// <summary>
        /// Lets through only control keys such as Backspace, digits and a single decimal point.
        /// Every other keystroke is marked handled, so it never reaches the text box. The same
        /// filter is used for discount, advance, adults, children and rate.
        /// </summary>
        private void txtage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }
        private void txtDiscper_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }
        private void txtAdvance_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Lets the user pick any file and shows it in the photo box. Image.FromFile throws if the
        /// file is not an image the platform can decode.
        /// </summary>
        private void picPhoto_Click(object sender, EventArgs e)
        {
            OpenFileDialog f1 = new OpenFileDialog();
            DialogResult result = f1.ShowDialog();
            if (result == DialogResult.OK) // Test result.
            {
                string fflist = f1.FileName;
                picPhoto.Image = Image.FromFile(fflist);
            }
        }
        /// <summary>
        /// Does the same for the ID image box.
        /// </summary>
        private void picid_Click(object sender, EventArgs e)
        {
            OpenFileDialog f1 = new OpenFileDialog();
            DialogResult result = f1.ShowDialog();
            if (result == DialogResult.OK) // Test result.
            {
                string fflist = f1.FileName;
                picid.Image = Image.FromFile(fflist);
            }
        }
        /// <summary>
        /// Guest history needs an existing guest, which is known only through a non-blank
        /// txtGuestID; the text is converted to an integer id for the history form.
        /// </summary>
        private void btnguesthistory_Click(object sender, EventArgs e)
        {
            if (txtGuestID.Text == "")
            {
                MessageBox.Show("Select Existing Guest", "Guest");
            }
            else
            {
                frmguestHistory ObjForm = new frmguestHistory();
                ObjForm.guestid = Convert.ToInt32(txtGuestID.Text);
                ObjForm.ShowDialog();
            }
        }
        private void grdrooms_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void grdrooms_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {


        }

        /// <summary>
        /// When editing begins on column 6, the rate-inclusive tick, the row's rate in cell 4 is
        /// converted from tax-inclusive to tax-exclusive using the tax template named in cell 5.
        /// </summary>
        private void grdrooms_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 6)
                {

                    // total is the sum of the Factor values of every tax line under the template,
                    // read as percentages.
                    double total = 0;
                    DataSet ds = global.GetDataset("Select * from POS_TaxStruTrn where TaxStruID='" + findtaxid(grdrooms.Rows[e.RowIndex].Cells[5].FormattedValue.ToString()) + "'", "tbl");
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        total = total + Convert.ToDouble(dr["Factor"]);
                    }
                    // The exclusive rate is rate × 100 / (100 + total). For example, factors 9 and
                    // 9 give total 18, so a rate of 1180 becomes 1180 × 100 / 118 = 1000.00.
                    double Rate = Convert.ToDouble(grdrooms.Rows[e.RowIndex].Cells[4].FormattedValue.ToString());
                    // Formatting to "0.00" and parsing back rounds the rate to two decimal places
                    // before it is written back as text.
                    Rate = Convert.ToDouble((Rate * 100 / (100 + total)).ToString("0.00"));
                    grdrooms.Rows[e.RowIndex].Cells[4].Value = Rate.ToString("0.00");




                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// A non-blank nationality must be a list item. If it is not, the user is sent back and the
        /// foreigner check below is skipped by the return.
        /// </summary>
        private void cboNationality_Leave(object sender, EventArgs e)
        {
            if (cboNationality.Text != "")
            {
                if (cboNationality.SelectedIndex == -1)
                {
                    MessageBox.Show("You must select a Valid Nationality", "Error");
                    cboNationality.Focus();
                    return;
                }
            }
            if (cboNationality.Text != "")
            {
                // Any nationality whose selected value differs from defaultnationality opens the
                // foreigner form modally before focus moves on. A blank nationality skips this
                // step.
                if (defaultnationality != cboNationality.SelectedValue.ToString())
                {
                    frmForeigner ObjForm = new frmForeigner();

                    ObjForm.ShowDialog();

                }
            }

        }
        private void cboNationality_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Validates the room entry fields in a fixed order and stops at the first problem with a
        /// message. Only when all checks pass does it append a grid row and reset the inputs.
        /// </summary>
        private void btnadd_Click(object sender, EventArgs e)
        {
            if (cboroomNo.Text == "")
            {
                MessageBox.Show("Room No Can't be Blank", "Room No");
            }
            else
            {
                if (cboroomNo.Text != "")
                {
                    // FindStringExact returns -1 when the typed room is not an item of the list,
                    // so only listed rooms can be added.
                    int findex = cboroomNo.FindStringExact(cboroomNo.Text);
                    if (findex == -1)
                    {
                        MessageBox.Show("Invalid Room. Please select from the list.");
                        cboroomNo.Focus();
                        return;
                    }
                }
                // Adults is rejected when blank or exactly "0". Children may be blank and is
                // copied as typed.
                if (cbomealplan.Text == "")
                {
                    MessageBox.Show("Meal Plan Can't be Blank", "Meal Plan");
                }
                else if (txtadult.Text == "")
                {
                    MessageBox.Show("Adult Can't be Blank", "Adult");
                }
                else if (txtadult.Text == "0")
                {
                    MessageBox.Show("Adult Can't be Zero", "Adult");
                }
                else if (txtrate.Text == "")
                {
                    MessageBox.Show("Rate Can't be Blank", "Rate");
                }
                else if (cbotaxtemplate.Text == "")
                {
                    MessageBox.Show("Tax Template Can't be Blank", "Tax Template");
                }
                else
                {
                    double rate = Convert.ToDouble(txtrate.Text);
                    // With the inclusive box ticked, the typed rate is taken to contain tax. It is
                    // reduced with the same rate × 100 / (100 + total) rule as the grid's column
                    // 6, for example 1180 with total 18 becomes 1000.00.
                    if (chkinc.Checked)
                    {

                        double total = 0;
                        // The tax template is looked up by the text in the tax template box, so
                        // the rate is reduced by that template's tax lines.
                        DataSet ds = global.GetDataset("Select * from POS_TaxStruTrn where TaxStruID='" + findtaxid(cbotaxtemplate.Text) + "'", "tbl");
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            total = total + Convert.ToDouble(dr["Factor"]);
                        }
                        double Rate = Convert.ToDouble(rate);
                        Rate = Convert.ToDouble((Rate * 100 / (100 + total)).ToString("0.00"));
                        rate = Rate;

                    }

                    // The order must match the grid columns: room 0, meal plan 1, adults 2,
                    // children 3, rate 4, tax template 5, rate-inclusive tick 6 (left off: the
                    // rate above is already exclusive), Delete button 7. The row checks and the
                    // rate conversion read cells by these indices.
                    string[] row = {cboroomNo.Text,
                    cbomealplan.Text,txtadult.Text,txtchild.Text,rate.ToString("0.00"),cbotaxtemplate.Text ,"False"
                    };
                    // The row is filled before it is added, as .NET's Rows.Add(values) does.
                    // Mono's adds an empty row first: entering its room cell begins an edit of
                    // the empty value (grdrooms_CellEnter), which is later committed over the
                    // room, and each value then raises CellValueChanged.
                    DataGridViewRow newrow = new DataGridViewRow();
                    // CreateCells builds cells from the grid's columns and fills them from row in
                    // column order. This is why the array must follow the column layout.
                    newrow.CreateCells(grdrooms, row);
                    grdrooms.Rows.Add(newrow);
                    // Clearing happens only after a successful add; when validation fails, the
                    // typed values stay for correction.
                    clearrooms();


                }
            }
        }
        /// <summary>
        /// Resets the room entry inputs and restores the default meal plan and tax template, then
        /// returns focus to the room box for the next room.
        /// </summary>
        private void clearrooms()
        {
            cboroomNo.Text = "";
            Main.globalclass.ClearPick(cbomealplan);
            txtadult.Text = "";
            txtchild.Text = "";
            txtrate.Text = "";
            Main.globalclass.ClearPick(cbotaxtemplate);
            // The default meal plan is set as text after ClearPick has run on the meal plan box.
            cbomealplan.Text = defaultmealplan;
            // defaulttaxtemplate holds a numeric id as text; an empty value leaves the tax
            // template box cleared.
            if (defaulttaxtemplate != "")
            {
                cbotaxtemplate.SelectedValue = Convert.ToInt32(defaulttaxtemplate);
                // Text is synced to the display text of the item matching that id, or to blank
                // when no item has it.
                cbotaxtemplate.Text = cbotaxtemplate.SelectedItem == null ? "" : cbotaxtemplate.GetItemText(cbotaxtemplate.SelectedItem);
            }
            // Adults is filled with "1" after the clear above, so each new room starts at single
            // occupancy.
            txtadult.Text = "1";
            cboroomNo.Focus();
        }
        private void txtadult_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }
        private void txtchild_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }
        private void txtrate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// The room list is rebound each time the room box gains focus.
        /// </summary>
        private void cboroomNo_Enter(object sender, EventArgs e)
        {
            bindroomno();
        }
        /// <summary>
        /// Fills the rate from the room's stored rate for the chosen meal plan and occupancy, then
        /// picks a matching tax template. It runs only when room, meal plan and adults are all
        /// filled.
        /// </summary>
        private void txtadult_Leave(object sender, EventArgs e)
        {
            if (cboroomNo.Text != "" && cbomealplan.Text != "" && txtadult.Text != "")
            {
                // ds starts as an empty DataSet with no tables, so an adult count like 0.5 or a
                // meal plan other than EP, CP, MAP or AP runs no query. The Tables.Count guard
                // below then skips the rate update.
                DataSet ds = new DataSet();
                // More than one adult reads the *_Double column and exactly one reads the *_Single
                // column. For example, 2 adults on MAP reads MAP_Double.
                if (Convert.ToDouble(txtadult.Text) > 1)
                {
                    if (cbomealplan.Text == "EP")
                        ds = global.GetDataset("select EP_Double from FO_Room_Rate where Room_No='" + sqlText(cboroomNo.Text) + "'", "tbl");
                    else if (cbomealplan.Text == "CP")
                        ds = global.GetDataset("select CP_Double from FO_Room_Rate where Room_No='" + sqlText(cboroomNo.Text) + "'", "tbl");
                    else if (cbomealplan.Text == "MAP")
                        ds = global.GetDataset("select MAP_Double from FO_Room_Rate where Room_No='" + sqlText(cboroomNo.Text) + "'", "tbl");
                    else if (cbomealplan.Text == "AP")
                        ds = global.GetDataset("select AP_Double from FO_Room_Rate where Room_No='" + sqlText(cboroomNo.Text) + "'", "tbl");

                }
                else if (Convert.ToDouble(txtadult.Text) == 1)
                {
                    if (cbomealplan.Text == "EP")
                        ds = global.GetDataset("select EP_Single from FO_Room_Rate where Room_No='" + sqlText(cboroomNo.Text) + "'", "tbl");
                    else if (cbomealplan.Text == "CP")
                        ds = global.GetDataset("select CP_Single from FO_Room_Rate where Room_No='" + sqlText(cboroomNo.Text) + "'", "tbl");
                    else if (cbomealplan.Text == "MAP")
                        ds = global.GetDataset("select MAP_Single from FO_Room_Rate where Room_No='" + sqlText(cboroomNo.Text) + "'", "tbl");
                    else if (cbomealplan.Text == "AP")
                        ds = global.GetDataset("select AP_Single from FO_Room_Rate where Room_No='" + sqlText(cboroomNo.Text) + "'", "tbl");


                }

                if (ds.Tables.Count > 0)
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // A blank stored rate leaves whatever rate is already typed. If several rows
                    // match the room, the last non-blank one wins.
                    if (dr[0].ToString() != "")
                        txtrate.Text = Convert.ToDouble(dr[0]).ToString("0.00");
                }
                if (txtrate.Text != "")
                {
                    // Matches the band with From_Amount < rate <= To_Amount. For example, rate
                    // 2500.00 falls in a 0–2500 band but not in a 2500–7500 band, because the
                    // lower bound is exclusive.
                    DataSet ds1 = global.GetDataset("select * from FO_TAX_TEMPLATE where " + sqlNumber(txtrate.Text) + " >From_Amount and To_Amount >=" + sqlNumber(txtrate.Text), "tbl");
                    foreach (DataRow dr in ds1.Tables[0].Rows)
                    {
                        // The template's id is converted to its name for the combo box text. If
                        // bands overlap, the last matching row decides.
                        cbotaxtemplate.Text = findtaxName(dr["TAXID"].ToString());


                    }
                }

            }
        }
        private void chkinc_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// A non-blank payment mode that is not a list item gets a message and focus is returned; a
        /// blank value passes. The same check is used for refer by, title, gender, state, country,
        /// ID type and meal plan.
        /// </summary>
        private void cboSettlement_Leave(object sender, EventArgs e)
        {
            if (cboSettlement.Text != "")
            {
                if (cboSettlement.SelectedIndex == -1)
                {
                    MessageBox.Show("You must select a Valid Payment Mode", "Error");
                    cboSettlement.Focus();
                }
            }
        }
        private void cborefby_Leave(object sender, EventArgs e)
        {
            if (cborefby.Text != "")
            {
                if (cborefby.SelectedIndex == -1)
                {
                    MessageBox.Show("You must select a Valid Refer By", "Error");
                    cborefby.Focus();
                }
            }
        }
        private void cboTitle_Leave(object sender, EventArgs e)
        {
            if (cboTitle.Text != "")
            {
                if (cboTitle.SelectedIndex == -1)
                {
                    MessageBox.Show("You must select a Valid Title", "Error");
                    cboTitle.Focus();
                }
            }
        }
        private void cbosex_Leave(object sender, EventArgs e)
        {
            if (cbosex.Text != "")
            {
                if (cbosex.SelectedIndex == -1)
                {
                    MessageBox.Show("You must select a Valid Gender", "Error");
                    cbosex.Focus();
                }
            }
        }
        private void cbosex_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void cbocity_Leave(object sender, EventArgs e)
        {

        }
        private void cboState_Leave(object sender, EventArgs e)
        {
            if (cboState.Text != "")
            {
                if (cboState.SelectedIndex == -1)
                {
                    MessageBox.Show("You must select a Valid State", "Error");
                    cboState.Focus();
                }
            }
        }
        private void cbocountry_Leave(object sender, EventArgs e)
        {
            if (cbocountry.Text != "")
            {
                if (cbocountry.SelectedIndex == -1)
                {
                    MessageBox.Show("You must select a Valid Country", "Error");
                    cbocountry.Focus();
                }
            }
        }
        private void cboIdtype_Leave(object sender, EventArgs e)
        {
            if (cboIdtype.Text != "")
            {
                if (cboIdtype.SelectedIndex == -1)
                {
                    MessageBox.Show("You must select a Valid ID Type", "Error");
                    cboIdtype.Focus();
                }
            }
        }
        /// <summary>
        /// Reports whether housekeeping marked the room dirty on the application date. It is true
        /// if any detail row for that room and date has STS "D", and false when there are no rows.
        /// </summary>
        private bool finddirtyroom(string roomno)
        {
            bool flag = false;
            // The application date, not the machine clock, picks the housekeeping day. It is
            // written with the yyyy/MM/dd format string.
            DataSet ds2 = global.GetDataset("select * from FO_HouseKeeping_Detail where Room_No='" + sqlText(roomno) + "' and DT='" + global.AppDate.ToString("yyyy/MM/dd") + "'", "tbl");
            foreach (DataRow dr in ds2.Tables[0].Rows)
            {
                if (dr["STS"].ToString() == "D")
                    flag = true;
            }
            return flag;
        }
        /// <summary>
        /// A dirty room keeps focus in the room box until a different room is chosen or the room is
        /// cleaned through housekeeping.
        /// </summary>
        private void cboroomNo_Leave(object sender, EventArgs e)
        {
            if (finddirtyroom(cboroomNo.Text))
            {
                MessageBox.Show("Clean Room From House Keeping Operaion", "Dirty Room");
                cboroomNo.Focus();
            }
        }
        private void cbomealplan_Leave(object sender, EventArgs e)
        {
            if (cbomealplan.Text != "")
            {
                if (cbomealplan.SelectedIndex == -1)
                {
                    MessageBox.Show("You must select a Valid Meal Plan", "Error");
                    cbomealplan.Focus();
                }
            }
        }
        private void btncityhelp_Click(object sender, EventArgs e)
        {
            // The value returned by the city help lookup replaces the city text.
            cbocity.Text = global.objmain.Help_OneColum("POS_Geography", "City", "City Name", "City Help", 100, 100, "Flag='T'");
        }
        /// <summary>
        /// Pressing Enter in a blank room box jumps to the OK button, which ends room entry.
        /// </summary>
        private void cboroomNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (cboroomNo.Text == "")
                    btnok.Focus();
            }
        }
        private void btncompnew_Click(object sender, EventArgs e)
        {
            frmCompanyMaster ObjForm = new frmCompanyMaster();
            ObjForm.ShowDialog();
            // The company list is rebound only after the modal company form closes.
            bindcompanymaster();
        }
        /// <summary>
        /// Double-clicking a guest row loads that guest into the form. RowIndex must be at least 0
        /// to exclude the header, and the guest id in cell 0 must be non-blank.
        /// </summary>
        private void grdguest_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && grdguest.Rows[e.RowIndex].Cells[0].FormattedValue.ToString() != "")
            {
                txtGuestID.Text = grdguest.Rows[e.RowIndex].Cells[0].FormattedValue.ToString();
                // txtGuestID is set before fillguestdetail runs, and the photo file names below
                // are built from that id.
                fillguestdetail();
                txtguestname.Focus();
                // The guest photo is read from the Photo folder under the server path as <id>.png.
                // If the file is missing, the image box keeps whatever it already showed.
                if (File.Exists(@global.objmain.ServerPath() + "/Photo/" + txtGuestID.Text + ".png") == true)
                {
                    picPhoto.Image = Image.FromFile(@global.objmain.ServerPath() + "/Photo/" + txtGuestID.Text + ".png");
                }
                // The ID image follows the same rule, with the file name <id>ID.png.
                if (File.Exists(@global.objmain.ServerPath() + "/Photo/" + txtGuestID.Text + "ID.png") == true)
                {
                    picid.Image = Image.FromFile(@global.objmain.ServerPath() + "/Photo/" + txtGuestID.Text + "ID.png");
                }
                // The guest search panel is hidden once a guest has been chosen.
                pnlguest.Visible = false;
            }
        }
        /// <summary>
        /// Draws a 5-pixel outset border in ControlDarkDark on all four sides of the button's
        /// client area on every repaint. The same border is used for the other buttons, the guest
        /// panel and both image boxes.
        /// </summary>
        private void btnok_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnok.ClientRectangle,
                               SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                               SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                               SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                               SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);

        }
        private void btnClear_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnClear.ClientRectangle,
                               SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                               SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                               SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                               SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }
        private void btnClose_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnClose.ClientRectangle,
                               SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                               SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                               SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                               SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);

        }
        private void commandclose_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, commandclose.ClientRectangle,
                                          SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                                          SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                                          SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                                          SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }
        private void groupBox4_Paint(object sender, PaintEventArgs e)
        {
        }
        private void groupBox5_Paint(object sender, PaintEventArgs e)
        {
        }
        private void pnlguest_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, pnlguest.ClientRectangle,
                                         SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                                         SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                                         SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                                         SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }
        private void picPhoto_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, picPhoto.ClientRectangle,
                                      SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                                      SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                                      SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                                      SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }
        private void picid_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, picid.ClientRectangle,
                                     SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                                     SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                                     SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                                     SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }
        /// <summary>
        /// Blocks leaving the company box with text that is not exactly a list item; a blank value
        /// passes.
        /// </summary>
        private void cbocompanyName_Leave(object sender, EventArgs e)
        {
            //make sure combobox does not go out of focus without setting a value
            if (cbocompanyName.Text != "")
            {
                int findex = cbocompanyName.FindStringExact(cbocompanyName.Text);
                if (findex == -1)
                {
                    MessageBox.Show("Invalid Company. Please select from the list.");
                    cbocompanyName.Focus();
                    return;
                }
            }
        }
        /// <summary>
        /// Changing the country rebinds the state list, and changing the state rebinds the city
        /// list, so each list follows the selection above it.
        /// </summary>
        private void cbocountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            bindStateCombo();
        }
        private void cboState_SelectedIndexChanged(object sender, EventArgs e)
        {
            bindCityCombo();
        }
        /// <summary>
        /// Focus and leave events swap the button's colors through the shared global helpers.
        /// </summary>
        private void btnok_Enter(object sender, EventArgs e)
        {
            global.ColorButtonfocus(btnok);
        }
        private void btnok_Leave(object sender, EventArgs e)
        {
            global.ColorButtonleave(btnok);
        }
        private void btnClear_Enter(object sender, EventArgs e)
        {
            global.ColorButtonfocus(btnClear);
        }
        private void btnClear_Leave(object sender, EventArgs e)
        {
            global.ColorButtonleave(btnClear);
        }
        private void btnClose_Enter(object sender, EventArgs e)
        {
            global.ColorButtonfocus(btnClose);
        }
        private void btnClose_Leave(object sender, EventArgs e)
        {
            global.ColorButtonleave(btnClose);
        }
        /// <summary>
        /// Repeats the rate and tax-template lookup from txtadult_Leave when the rate box is
        /// entered. When the room has a stored rate, it overwrites any rate typed before.
        /// </summary>
        private void txtrate_Enter(object sender, EventArgs e)
        {
            if (cboroomNo.Text != "" && cbomealplan.Text != "" && txtadult.Text != "")
            {
                DataSet ds = new DataSet();
                // The same occupancy rule applies: more than one adult reads the *_Double column,
                // exactly one reads *_Single, and other counts run no query.
                if (Convert.ToDouble(txtadult.Text) > 1)
                {
                    if (cbomealplan.Text == "EP")
                        ds = global.GetDataset("select EP_Double from FO_Room_Rate where Room_No='" + sqlText(cboroomNo.Text) + "'", "tbl");
                    else if (cbomealplan.Text == "CP")
                        ds = global.GetDataset("select CP_Double from FO_Room_Rate where Room_No='" + sqlText(cboroomNo.Text) + "'", "tbl");
                    else if (cbomealplan.Text == "MAP")
                        ds = global.GetDataset("select MAP_Double from FO_Room_Rate where Room_No='" + sqlText(cboroomNo.Text) + "'", "tbl");
                    else if (cbomealplan.Text == "AP")
                        ds = global.GetDataset("select AP_Double from FO_Room_Rate where Room_No='" + sqlText(cboroomNo.Text) + "'", "tbl");

                }
                else if (Convert.ToDouble(txtadult.Text) == 1)
                {
                    if (cbomealplan.Text == "EP")
                        ds = global.GetDataset("select EP_Single from FO_Room_Rate where Room_No='" + sqlText(cboroomNo.Text) + "'", "tbl");
                    else if (cbomealplan.Text == "CP")
                        ds = global.GetDataset("select CP_Single from FO_Room_Rate where Room_No='" + sqlText(cboroomNo.Text) + "'", "tbl");
                    else if (cbomealplan.Text == "MAP")
                        ds = global.GetDataset("select MAP_Single from FO_Room_Rate where Room_No='" + sqlText(cboroomNo.Text) + "'", "tbl");
                    else if (cbomealplan.Text == "AP")
                        ds = global.GetDataset("select AP_Single from FO_Room_Rate where Room_No='" + sqlText(cboroomNo.Text) + "'", "tbl");


                }

                if (ds.Tables.Count > 0)
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (dr[0].ToString() != "")
                        txtrate.Text = Convert.ToDouble(dr[0]).ToString("0.00");
                }
                if (txtrate.Text != "")
                {
                    // The same band test applies, From_Amount < rate <= To_Amount, with the last
                    // matching template winning.
                    DataSet ds1 = global.GetDataset("select * from FO_TAX_TEMPLATE where " + sqlNumber(txtrate.Text) + " >From_Amount and To_Amount >=" + sqlNumber(txtrate.Text), "tbl");
                    foreach (DataRow dr in ds1.Tables[0].Rows)
                    {
                        cbotaxtemplate.Text = findtaxName(dr["TAXID"].ToString());


                    }
                }

            }
        }
        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }
        private void txtRegNo_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Disposes the form's designer component container when called with disposing true, then
        /// lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
