/*
 * A Windows Forms dialog that assigns this machine's installed printers to print roles saved in
 * the POS_Printer table, keyed by machine name and a flag: 'B' for Bill Print, 'O' for KOT Print,
 * 'K' per kitchen, and 'T' per POS, table and kitchen. The checked radio button picks the role.
 * Its CheckedChanged handler shows the matching pickers and clears or reloads the grid from rows
 * already saved for that role. OK replaces the saved rows for the role with one row per grid line
 * that has a printer chosen. Every query runs on the shared globalclass.conn, and the reader and
 * non-query calls need it to be open already.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
namespace Main;

/// <summary>
/// Holds no data beyond its controls; whichever radio button is checked decides the flag and the
/// filter columns used by every load and save.
/// </summary>
public class frmPrinterSetup : Form
{
    private IContainer components;

    private Panel panel1;

    private RadioButton optKitchenPrint;

    private RadioButton optBillPrint;

    private RadioButton optOrderPrint;

    /// <summary>
    /// Columns sit at fixed indexes: SN at 0, the Printer combo at 1, the Del button at 2. Every
    /// handler reaches cells by these indexes, so reordering the columns breaks them.
    /// </summary>
    private DataGridView dataGridView1;

    private DataGridViewTextBoxColumn SN;

    private DataGridViewComboBoxColumn Printer;

    private Panel panel2;

    private ComboBox cboKitchen;

    private Label lblKitchen;

    private Button btnok;

    private Button btnClose;

    private DataGridViewButtonColumn Del;
    /// <summary>
    /// The table-group role. Its CheckedChanged is wired to radioButton1_CheckedChanged.
    /// </summary>
    private RadioButton opttable;
    /// <summary>
    /// Holds cbopos and cbotable. It is shown only for the table-group role.
    /// </summary>
    private Panel panelTable;
    private ComboBox cbotable;
    private Label label1;
    private ComboBox cbopos;
    private Label label2;

    public frmPrinterSetup()
    {
        InitializeComponent();
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Load calls optBillPrint_CheckedChanged itself because optBillPrint is already checked by the
    /// designer, so no change event fires and the grid would otherwise start empty.
    /// </summary>
    private void frmPrinterSetup_Load(object sender, EventArgs e)
    {
        try
        {
            objmain.setFormLabel(this);
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("Select  ID,KIT_DESC from POS_KIT_MST", globalclass.conn);
            da.Fill(dt);
            // Binding raises cboKitchen_SelectedIndexChanged. It queries nothing here because
            // neither the kitchen role nor the table role is checked at load.
            cboKitchen.DataSource = dt;
            cboKitchen.DisplayMember = "KIT_DESC";
            cboKitchen.ValueMember = "ID";
            // The printer items must be in place before any reload, since reloads keep only saved
            // rows whose printer is one of these items.
            foreach (string installedPrinter in PrinterSettings.InstalledPrinters)
            {
                DataGridViewComboBoxColumn d = (DataGridViewComboBoxColumn)dataGridView1.Columns[1];
                d.Items.Add(installedPrinter);
            }

            optBillPrint_CheckedChanged(this, new EventArgs());
            // With OperationType "O", Bill Print is the only role left visible.
            if (objmain.OperationType == "O")
            {
                optKitchenPrint.Visible = false;
                optOrderPrint.Visible = false;
                opttable.Visible = false;
            }
            var dt1 = new DataTable();
            var da1 = new SqlDataAdapter("Select  ID,pos_DESC from POS_pos_MST", globalclass.conn);
            da1.Fill(dt1);
            cbopos.DisplayMember = "pos_DESC";
            cbopos.ValueMember = "ID";
            // DisplayMember and ValueMember are set before DataSource here, so the
            // SelectedIndexChanged raised by binding already sees pos_DESC text and the table list
            // loads.
            cbopos.DataSource = dt1;
            globalclass.ClearPick(cbopos);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message.ToString(), "Error");
        }
    }

    /// <summary>
    /// Shows the kitchen picker, hides the POS/table panel and empties the grid. The grid refills
    /// only after a kitchen is picked, in cboKitchen_SelectedIndexChanged.
    /// </summary>
    private void optKitchenPrint_CheckedChanged(object sender, EventArgs e)
    {
        if (optKitchenPrint.Checked)
        {
            panel2.Visible = true;
            globalclass.ClearPick(cboKitchen);
            panelTable.Visible = false;
            dataGridView1.Rows.Clear();
        }
    }

    /// <summary>
    /// Hides both pickers and reloads the 'B' rows for this machine. A null MachineName is matched
    /// as the empty string. Any error is swallowed, leaving whatever rows were added before it.
    /// </summary>
    private void optBillPrint_CheckedChanged(object sender, EventArgs e)
    {
        if (optBillPrint.Checked)
        {
            try
            {
                panel2.Visible = false;
                panelTable.Visible = false;
                dataGridView1.Rows.Clear();
                SqlCommand sqlCommand = new SqlCommand();
                sqlCommand.CommandText = "select * from POS_Printer where flag='B' and machinename=@MachineName";
                sqlCommand.Parameters.AddWithValue("@MachineName", objmain.MachineName ?? "");
                sqlCommand.Connection = globalclass.conn;
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                while (sqlDataReader.Read())
                {
                    DataGridViewComboBoxColumn c = (DataGridViewComboBoxColumn)dataGridView1.Columns[1];
                    // A saved printer that is not installed on this machine is skipped, so the
                    // combo cell never holds a value missing from its item list.
                    if (c.Items.Contains(sqlDataReader["Printer"].ToString()))
                    {
                        // After Rows.Clear the grid still has its new-row placeholder at index 0.
                        // Cloning it gives a row with the grid's column cells, which is then
                        // filled and appended.
                        DataGridViewRow dataGridViewRow = (DataGridViewRow)dataGridView1.Rows[0].Clone();
                        dataGridViewRow.Cells[0].Value = sqlDataReader["sn"].ToString();
                        dataGridViewRow.Cells[1].Value = sqlDataReader["Printer"].ToString();
                        dataGridView1.Rows.Add(dataGridViewRow);
                    }
                }

                // The reader is closed before the next command runs on the same shared connection,
                // which cannot serve a second command while a reader is open on it.
                sqlDataReader.Dispose();
                sqlCommand.Dispose();
            }
            catch
            {
            }
        }
    }

    /// <summary>
    /// Same flow as optBillPrint_CheckedChanged, with flag 'O'.
    /// </summary>
    private void optOrderPrint_CheckedChanged(object sender, EventArgs e)
    {
        if (optOrderPrint.Checked)
        {
            try
            {
                panel2.Visible = false;
                panelTable.Visible = false;
                dataGridView1.Rows.Clear();
                SqlCommand sqlCommand = new SqlCommand();
                sqlCommand.CommandText = "select * from POS_Printer where flag='O' and machinename=@MachineName";
                sqlCommand.Parameters.AddWithValue("@MachineName", objmain.MachineName ?? "");
                sqlCommand.Connection = globalclass.conn;
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                while (sqlDataReader.Read())
                {
                    DataGridViewComboBoxColumn c = (DataGridViewComboBoxColumn)dataGridView1.Columns[1];
                    if (c.Items.Contains(sqlDataReader["Printer"].ToString()))
                    {
                        DataGridViewRow dataGridViewRow = (DataGridViewRow)dataGridView1.Rows[0].Clone();
                        dataGridViewRow.Cells[0].Value = sqlDataReader["sn"].ToString();
                        dataGridViewRow.Cells[1].Value = sqlDataReader["Printer"].ToString();
                        dataGridView1.Rows.Add(dataGridViewRow);
                    }
                }

                sqlDataReader.Dispose();
                sqlCommand.Dispose();
            }
            catch
            {
            }
        }
    }

    /// <summary>
    /// Saves by replacement: it deletes the existing rows for the chosen role and scope, then
    /// inserts the grid lines. One SqlCommand is reused throughout, and its parameters are cleared
    /// before each insert because the delete's parameters are still attached. The kitchen and table
    /// checks return before the delete, so nothing is removed when a pick is missing.
    /// </summary>
    private void btnok_Click(object sender, EventArgs e)
    {
        SqlCommand sqlCommand = new SqlCommand();
        if (optBillPrint.Checked)
        {
            sqlCommand.CommandText = "delete from POS_Printer where MachineName=@MachineName and flag='B'";
            sqlCommand.Parameters.AddWithValue("@MachineName", objmain.MachineName ?? "");
            sqlCommand.Connection = globalclass.conn;
            sqlCommand.ExecuteNonQuery();
        }
        else if (optOrderPrint.Checked)
        {
            sqlCommand.CommandText = "delete from POS_Printer where MachineName=@MachineName and flag='O'";
            sqlCommand.Parameters.AddWithValue("@MachineName", objmain.MachineName ?? "");
            sqlCommand.Connection = globalclass.conn;
            sqlCommand.ExecuteNonQuery();
        }
        else if (optKitchenPrint.Checked)
        {
            // The text is tested rather than SelectedValue, so an empty text means no kitchen was
            // picked.
            if (cboKitchen.Text == "")
            {
                MessageBox.Show("Enter Kitchen Name", "Kitchen");
                return;
            }
            sqlCommand.CommandText = "delete from POS_Printer where kit_code=@KitCode and MachineName=@MachineName and flag='K'";
            sqlCommand.Parameters.AddWithValue("@KitCode", cboKitchen.SelectedValue.ToString());
            sqlCommand.Parameters.AddWithValue("@MachineName", objmain.MachineName ?? "");
            sqlCommand.Connection = globalclass.conn;
            sqlCommand.ExecuteNonQuery();
        }
        else if (opttable.Checked)
        {
            if (cbopos.Text == "")
            {
                MessageBox.Show("Enter POS Name", "POS");
                return;
            }
            if (cbotable.Text == "")
            {
                MessageBox.Show("Enter Table", "Table");
                return;
            }
            if (cboKitchen.Text == "")
            {
                MessageBox.Show("Enter Kitchen Name", "Kitchen");
                return;
            }
            // Only the set for this exact POS, table and kitchen is replaced. Tbl holds the
            // table's display text, not its ID.
            sqlCommand.CommandText = "delete from POS_Printer where kit_code=@KitCode and MachineName=@MachineName and POS_Code=@PosCode and Tbl=@Tbl and flag='T'";
            sqlCommand.Parameters.AddWithValue("@KitCode", cboKitchen.SelectedValue.ToString());
            sqlCommand.Parameters.AddWithValue("@MachineName", objmain.MachineName ?? "");
            sqlCommand.Parameters.AddWithValue("@PosCode", cbopos.SelectedValue.ToString());
            sqlCommand.Parameters.AddWithValue("@Tbl", cbotable.Text.ToString());
            sqlCommand.Connection = globalclass.conn;
            sqlCommand.ExecuteNonQuery();
        }
        // The new-row placeholder has an empty printer cell, so the check below skips it. For
        // example, two filled rows plus the placeholder gives Count 3, and two inserts run.
        for (int i = 0; i <= dataGridView1.Rows.Count - 1; i++)
        {
            // Skips a line whose printer cell shows empty text.
            if (!(dataGridView1.Rows[i].Cells[1].FormattedValue.ToString() != ""))
            {
                continue;
            }

            if (optBillPrint.Checked)
            {
                sqlCommand.Parameters.Clear();
                sqlCommand.CommandText = "Insert into POS_Printer(MachineName,flag,sn,Printer) values(@MachineName,'B',@Sn,@Printer)";
                sqlCommand.Parameters.AddWithValue("@MachineName", objmain.MachineName ?? "");
                // Sn is the SN cell's text. RowEnter renumbers a row to its position plus one when
                // it is entered, so an unvisited loaded row keeps its stored sn.
                sqlCommand.Parameters.AddWithValue("@Sn", dataGridView1.Rows[i].Cells[0].FormattedValue.ToString());
                sqlCommand.Parameters.AddWithValue("@Printer", dataGridView1.Rows[i].Cells[1].FormattedValue.ToString());
                sqlCommand.Connection = globalclass.conn;
                sqlCommand.ExecuteNonQuery();
                continue;
            }

            if (optOrderPrint.Checked)
            {
                sqlCommand.Parameters.Clear();
                sqlCommand.CommandText = "Insert into POS_Printer(MachineName,flag,sn,Printer) values(@MachineName,'O',@Sn,@Printer)";
                sqlCommand.Parameters.AddWithValue("@MachineName", objmain.MachineName ?? "");
                sqlCommand.Parameters.AddWithValue("@Sn", dataGridView1.Rows[i].Cells[0].FormattedValue.ToString());
                sqlCommand.Parameters.AddWithValue("@Printer", dataGridView1.Rows[i].Cells[1].FormattedValue.ToString());
                sqlCommand.Connection = globalclass.conn;
                sqlCommand.ExecuteNonQuery();
                continue;
            }

            if (optKitchenPrint.Checked)
            {
                sqlCommand.Parameters.Clear();
                sqlCommand.CommandText = "Insert into POS_Printer(MachineName,flag,sn,Printer,KIT_CODE) values(@MachineName,'K',@Sn,@Printer,@KitCode)";
                sqlCommand.Parameters.AddWithValue("@MachineName", objmain.MachineName ?? "");
                sqlCommand.Parameters.AddWithValue("@Sn", dataGridView1.Rows[i].Cells[0].FormattedValue.ToString());
                sqlCommand.Parameters.AddWithValue("@Printer", dataGridView1.Rows[i].Cells[1].FormattedValue.ToString());
                sqlCommand.Parameters.AddWithValue("@KitCode", cboKitchen.SelectedValue.ToString());
                sqlCommand.Connection = globalclass.conn;
                sqlCommand.ExecuteNonQuery();
                continue;
            }

            if (opttable.Checked)
            {
                sqlCommand.Parameters.Clear();
                sqlCommand.CommandText = "Insert into POS_Printer(MachineName,flag,sn,Printer,KIT_CODE,POS_Code,Tbl) values(@MachineName,'T',@Sn,@Printer,@KitCode,@PosCode,@Tbl)";
                sqlCommand.Parameters.AddWithValue("@MachineName", objmain.MachineName ?? "");
                sqlCommand.Parameters.AddWithValue("@Sn", dataGridView1.Rows[i].Cells[0].FormattedValue.ToString());
                sqlCommand.Parameters.AddWithValue("@Printer", dataGridView1.Rows[i].Cells[1].FormattedValue.ToString());
                sqlCommand.Parameters.AddWithValue("@KitCode", cboKitchen.SelectedValue.ToString());
                sqlCommand.Parameters.AddWithValue("@PosCode", cbopos.SelectedValue.ToString());
                sqlCommand.Parameters.AddWithValue("@Tbl", cbotable.Text);
                sqlCommand.Connection = globalclass.conn;
                sqlCommand.ExecuteNonQuery();
            }
        }
        // Only the table role resets the kitchen pick after saving. The other roles leave the form
        // as it is.
        if (opttable.Checked)
            globalclass.ClearPick(cboKitchen);
    }

    private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
    }

    /// <summary>
    /// Runs for each row entered, including the placeholder, which gets a number and the button
    /// caption before anything is typed. For example, entering the third row sets SN to 3.
    /// </summary>
    private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
    {
        dataGridView1.Rows[e.RowIndex].Cells[0].Value = e.RowIndex + 1;
        dataGridView1.Rows[e.RowIndex].Cells[2].Value = "Delete";
    }

    /// <summary>
    /// Data cells outside the Del column get a diagonal gradient from the objmain grid colours,
    /// with the border and text painted on top. Setting Handled stops the default background from
    /// covering it. Header cells, index -1, keep the default painting.
    /// </summary>
    private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
        if (e.RowIndex != -1 && e.ColumnIndex != -1 && e.ColumnIndex != 2)
        {
            LinearGradientBrush brush = new LinearGradientBrush(e.CellBounds, objmain.grdbackcolor, objmain.grdforecolor, LinearGradientMode.ForwardDiagonal);
            e.Graphics.FillRectangle(brush, e.CellBounds);
            e.Paint(e.CellBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
            e.Handled = true;
        }
    }

    private void frmPrinterSetup_Activated(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// A row is removed only when its printer is set, so clicking Delete on the empty placeholder
    /// does nothing. The removal affects the grid alone until OK is pressed.
    /// </summary>
    private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.ColumnIndex == 2 && e.RowIndex >= 0 && dataGridView1.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() != "")
        {
            dataGridView1.Rows.RemoveAt(e.RowIndex);
        }
    }

    /// <summary>
    /// Reloads the grid for the kitchen or table-group role. For the table role the POS, table text
    /// and kitchen all filter the query. If a SelectedValue is null, ToString throws and the catch
    /// swallows it, leaving the grid empty.
    /// </summary>
    private void cboKitchen_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (optKitchenPrint.Checked || opttable.Checked)
        {
            try
            {
                if (opttable.Checked)
                {
                    dataGridView1.Rows.Clear();
                    SqlCommand command = new SqlCommand();
                    // Rows are matched on the same four fields that btnok_Click deletes and
                    // inserts by, so what loads here is exactly what OK replaced.
                    command.CommandText = "select * from POS_Printer where flag='T' and machinename=@MachineName and POS_Code=@PosCode and Tbl=@Tbl and KIT_Code=@KitCode ";
                    command.Parameters.AddWithValue("@MachineName", objmain.MachineName ?? "");
                    command.Parameters.AddWithValue("@PosCode", cbopos.SelectedValue.ToString());
                    command.Parameters.AddWithValue("@Tbl", cbotable.Text);
                    command.Parameters.AddWithValue("@KitCode", cboKitchen.SelectedValue.ToString());
                    command.Connection = globalclass.conn;
                    SqlDataReader sqlDataReader = command.ExecuteReader();
                    while (sqlDataReader.Read())
                    {
                        DataGridViewComboBoxColumn c = (DataGridViewComboBoxColumn)dataGridView1.Columns[1];
                        if (c.Items.Contains(sqlDataReader["Printer"].ToString()))
                        {
                            DataGridViewRow dataGridViewRow = (DataGridViewRow)dataGridView1.Rows[0].Clone();
                            dataGridViewRow.Cells[0].Value = sqlDataReader["sn"].ToString();
                            dataGridViewRow.Cells[1].Value = sqlDataReader["Printer"].ToString();
                            dataGridView1.Rows.Add(dataGridViewRow);
                        }
                    }

                    sqlDataReader.Dispose();
                    command.Dispose();
                }
                else
                {
                    dataGridView1.Rows.Clear();
                    SqlCommand sqlCommand = new SqlCommand();
                    sqlCommand.CommandText = "select * from POS_Printer where flag='K' and machinename=@MachineName and KIT_Code=@KitCode";
                    sqlCommand.Parameters.AddWithValue("@MachineName", objmain.MachineName ?? "");
                    sqlCommand.Parameters.AddWithValue("@KitCode", cboKitchen.SelectedValue.ToString());
                    sqlCommand.Connection = globalclass.conn;
                    SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                    while (sqlDataReader.Read())
                    {
                        DataGridViewComboBoxColumn c = (DataGridViewComboBoxColumn)dataGridView1.Columns[1];
                        if (c.Items.Contains(sqlDataReader["Printer"].ToString()))
                        {
                            DataGridViewRow dataGridViewRow = (DataGridViewRow)dataGridView1.Rows[0].Clone();
                            dataGridViewRow.Cells[0].Value = sqlDataReader["sn"].ToString();
                            dataGridViewRow.Cells[1].Value = sqlDataReader["Printer"].ToString();
                            dataGridView1.Rows.Add(dataGridViewRow);
                        }
                    }

                    sqlDataReader.Dispose();
                    sqlCommand.Dispose();
                }
            }
            catch
            {
            }
        }
    }

    /// <summary>
    /// Fires on form key presses because KeyPreview is true. The escape character asks for
    /// confirmation before closing.
    /// </summary>
    private void frmPrinterSetup_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\u001b')
        {
            DialogResult dialogResult = MessageBox.Show("Sure to Exit", "Exit", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                Close();
            }
        }
    }

    /// <summary>
    /// Fills the client area with a vertical gradient at 90 degrees, then draws a 10-pixel outset
    /// border on all four sides. A failure building the brush, for example with a zero-size client
    /// area, is ignored so the border still draws.
    /// </summary>
    private void frmPrinterSetup_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            using LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90f);
            e.Graphics.FillRectangle(brush, ClientRectangle);
        }
        catch
        {
        }
        ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset);
    }

    /// <summary>
    /// The table role shows both the POS/table panel and the kitchen panel, clears the kitchen and
    /// POS picks, and empties the grid.
    /// </summary>
    private void radioButton1_CheckedChanged(object sender, EventArgs e)
    {
        if (opttable.Checked)
        {
            panelTable.Visible = true;
            panel2.Visible = true;
            globalclass.ClearPick(cboKitchen, cbopos);
            dataGridView1.Rows.Clear();
        }
    }

    /// <summary>
    /// Loads the table list whenever a POS is showing. The query does not use the chosen POS, so
    /// every POS gets the same 'TG' rows with Status 'A'.
    /// </summary>
    private void cbopos_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cbopos.Text != "")
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("Select  ID,Description from POS_ONLINE_MST where Flag='TG' and Status='A'", globalclass.conn);
            da.Fill(dt);
            cbotable.DisplayMember = "Description";
            cbotable.ValueMember = "ID";
            cbotable.DataSource = dt;
            // SelectedIndex -1 leaves no table picked, so cbotable text stays empty until the user
            // chooses one.
            cbotable.SelectedIndex = -1;
        }
    }

    private void cbotable_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Picking a table clears the kitchen pick, so the grid waits for a kitchen before it
        // reloads for the new table.
        if(cbotable.Text != "")
        {
            globalclass.ClearPick(cboKitchen);
        }
    }

    /// <summary>
    /// Disposes the designer component container along with the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout and wires every event handler. optBillPrint.Checked set to true here is
    /// what makes Bill Print the starting role, and the column order added to the grid fixes the
    /// cell indexes the handlers use.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrinterSetup));
        panel1 = new Panel();
        opttable = new RadioButton();
        optKitchenPrint = new RadioButton();
        optBillPrint = new RadioButton();
        optOrderPrint = new RadioButton();
        dataGridView1 = new DataGridView();
        SN = new DataGridViewTextBoxColumn();
        Printer = new DataGridViewComboBoxColumn();
        Del = new DataGridViewButtonColumn();
        panel2 = new Panel();
        cboKitchen = new ComboBox();
        lblKitchen = new Label();
        btnok = new Button();
        btnClose = new Button();
        panelTable = new Panel();
        cbopos = new ComboBox();
        label2 = new Label();
        cbotable = new ComboBox();
        label1 = new Label();
        panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
        panel2.SuspendLayout();
        panelTable.SuspendLayout();
        SuspendLayout();
        panel1.BackColor = Color.Transparent;
        panel1.BorderStyle = BorderStyle.Fixed3D;
        panel1.Controls.Add(opttable);
        panel1.Controls.Add(optKitchenPrint);
        panel1.Controls.Add(optBillPrint);
        panel1.Controls.Add(optOrderPrint);
        panel1.Location = new Point(14, 20);
        panel1.Name = "panel1";
        panel1.Size = new Size(496, 44);
        panel1.TabIndex = 0;
        opttable.AutoSize = true;
        opttable.Location = new Point(328, 12);
        opttable.Name = "opttable";
        opttable.Size = new Size(162, 18);
        opttable.TabIndex = 3;
        opttable.Text = "Tbl Group Wise Kitchen Print";
        opttable.UseVisualStyleBackColor = true;
        opttable.CheckedChanged += new EventHandler(radioButton1_CheckedChanged);
        optKitchenPrint.AutoSize = true;
        optKitchenPrint.Location = new Point(225, 12);
        optKitchenPrint.Name = "optKitchenPrint";
        optKitchenPrint.Size = new Size(85, 18);
        optKitchenPrint.TabIndex = 2;
        optKitchenPrint.Text = "Kitchen Print";
        optKitchenPrint.UseVisualStyleBackColor = true;
        optKitchenPrint.CheckedChanged += new EventHandler(optKitchenPrint_CheckedChanged);
        optBillPrint.AutoSize = true;
        optBillPrint.Checked = true;
        optBillPrint.Location = new Point(124, 12);
        optBillPrint.Name = "optBillPrint";
        optBillPrint.Size = new Size(62, 18);
        optBillPrint.TabIndex = 1;
        optBillPrint.TabStop = true;
        optBillPrint.Text = "Bill Print";
        optBillPrint.UseVisualStyleBackColor = true;
        optBillPrint.CheckedChanged += new EventHandler(optBillPrint_CheckedChanged);
        optOrderPrint.AutoSize = true;
        optOrderPrint.Location = new Point(8, 12);
        optOrderPrint.Name = "optOrderPrint";
        optOrderPrint.Size = new Size(70, 18);
        optOrderPrint.TabIndex = 0;
        optOrderPrint.Text = "KOT Print";
        optOrderPrint.UseVisualStyleBackColor = true;
        optOrderPrint.CheckedChanged += new EventHandler(optOrderPrint_CheckedChanged);
        dataGridView1.BackgroundColor = Color.Cornsilk;
        dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dataGridView1.Columns.AddRange(SN, Printer, Del);
        dataGridView1.Location = new Point(14, 153);
        dataGridView1.Name = "dataGridView1";
        dataGridView1.RowHeadersWidth = 20;
        dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = Color.Blue;
        dataGridView1.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Blue;
        dataGridView1.Size = new Size(496, 267);
        dataGridView1.TabIndex = 1;
        dataGridView1.CellClick += new DataGridViewCellEventHandler(dataGridView1_CellClick);
        dataGridView1.CellContentClick += new DataGridViewCellEventHandler(dataGridView1_CellContentClick);
        dataGridView1.CellPainting += new DataGridViewCellPaintingEventHandler(dataGridView1_CellPainting);
        dataGridView1.RowEnter += new DataGridViewCellEventHandler(dataGridView1_RowEnter);
        dataGridViewCellStyle.SelectionForeColor = Color.Blue;
        SN.DefaultCellStyle = dataGridViewCellStyle;
        SN.HeaderText = "S.No.";
        SN.Name = "SN";
        SN.ReadOnly = true;
        SN.Width = 35;
        dataGridViewCellStyle2.SelectionForeColor = Color.Blue;
        Printer.DefaultCellStyle = dataGridViewCellStyle2;
        Printer.HeaderText = "Printer Name";
        Printer.Name = "Printer";
        Printer.Resizable = DataGridViewTriState.True;
        Printer.SortMode = DataGridViewColumnSortMode.Automatic;
        Printer.Width = 320;
        Del.HeaderText = "Delete";
        Del.Name = "Del";
        Del.Resizable = DataGridViewTriState.True;
        Del.Text = "Delete";
        Del.Width = 60;
        panel2.BackColor = Color.Transparent;
        panel2.BorderStyle = BorderStyle.Fixed3D;
        panel2.Controls.Add(cboKitchen);
        panel2.Controls.Add(lblKitchen);
        panel2.Location = new Point(13, 108);
        panel2.Name = "panel2";
        panel2.Size = new Size(497, 39);
        panel2.TabIndex = 2;
        panel2.Visible = false;
        cboKitchen.BackColor = Color.White;
        cboKitchen.ForeColor = Color.Black;
        cboKitchen.FormattingEnabled = true;
        cboKitchen.Location = new Point(178, 6);
        cboKitchen.Name = "cboKitchen";
        cboKitchen.Size = new Size(193, 22);
        cboKitchen.TabIndex = 1;
        cboKitchen.SelectedIndexChanged += new EventHandler(cboKitchen_SelectedIndexChanged);
        lblKitchen.ForeColor = Color.Black;
        lblKitchen.Location = new Point(110, 6);
        lblKitchen.Name = "lblKitchen";
        lblKitchen.Size = new Size(64, 20);
        lblKitchen.TabIndex = 0;
        lblKitchen.Text = "Kitchen";
        btnok.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        btnok.Image = (Image)resources.GetObject("btnok.Image");
        btnok.ImageAlign = ContentAlignment.TopCenter;
        btnok.Location = new Point(310, 432);
        btnok.Name = "btnok";
        btnok.Size = new Size(99, 43);
        btnok.TabIndex = 6;
        btnok.Text = "OK";
        btnok.TextAlign = ContentAlignment.BottomCenter;
        btnok.UseVisualStyleBackColor = true;
        btnok.Click += new EventHandler(btnok_Click);
        btnClose.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        btnClose.Image = (Image)resources.GetObject("btnClose.Image");
        btnClose.ImageAlign = ContentAlignment.TopCenter;
        btnClose.Location = new Point(410, 432);
        btnClose.Name = "btnClose";
        btnClose.Size = new Size(99, 43);
        btnClose.TabIndex = 7;
        btnClose.Text = "Close";
        btnClose.TextAlign = ContentAlignment.BottomCenter;
        btnClose.UseVisualStyleBackColor = true;
        btnClose.Click += new EventHandler(btnClose_Click);
        panelTable.BorderStyle = BorderStyle.Fixed3D;
        panelTable.Controls.Add(cbopos);
        panelTable.Controls.Add(label2);
        panelTable.Controls.Add(cbotable);
        panelTable.Controls.Add(label1);
        panelTable.Location = new Point(15, 69);
        panelTable.Name = "panelTable";
        panelTable.Size = new Size(496, 34);
        panelTable.TabIndex = 8;
        panelTable.Visible = false;
        cbopos.BackColor = Color.White;
        cbopos.ForeColor = Color.Black;
        cbopos.FormattingEnabled = true;
        cbopos.Location = new Point(66, 4);
        cbopos.Name = "cbopos";
        cbopos.Size = new Size(213, 22);
        cbopos.TabIndex = 4;
        cbopos.SelectedIndexChanged += new EventHandler(cbopos_SelectedIndexChanged);
        label2.AutoSize = true;
        label2.Location = new Point(30, 8);
        label2.Name = "label2";
        label2.Size = new Size(28, 14);
        label2.TabIndex = 3;
        label2.Text = "POS";
        cbotable.BackColor = Color.White;
        cbotable.ForeColor = Color.Black;
        cbotable.FormattingEnabled = true;
        cbotable.Location = new Point(342, 5);
        cbotable.Name = "cbotable";
        cbotable.Size = new Size(145, 22);
        cbotable.TabIndex = 2;
        cbotable.SelectedIndexChanged += new EventHandler(cbotable_SelectedIndexChanged);
        label1.AutoSize = true;
        label1.Location = new Point(286, 9);
        label1.Name = "label1";
        label1.Size = new Size(32, 14);
        label1.TabIndex = 0;
        label1.Text = "Table";
        AutoScaleDimensions = new SizeF(6f, 14f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(527, 487);
        Controls.Add(panelTable);
        Controls.Add(btnClose);
        Controls.Add(btnok);
        Controls.Add(panel2);
        Controls.Add(dataGridView1);
        Controls.Add(panel1);
        Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        Icon = (Icon)resources.GetObject("$this.Icon");
        KeyPreview = true;
        Name = "frmPrinterSetup";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Printer Setup";
        Activated += new EventHandler(frmPrinterSetup_Activated);
        Load += new EventHandler(frmPrinterSetup_Load);
        Paint += new PaintEventHandler(frmPrinterSetup_Paint);
        KeyPress += new KeyPressEventHandler(frmPrinterSetup_KeyPress);
        panel1.ResumeLayout(false);
        panel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
        panel2.ResumeLayout(false);
        panelTable.ResumeLayout(false);
        panelTable.PerformLayout();
        ResumeLayout(false);
    }
}
