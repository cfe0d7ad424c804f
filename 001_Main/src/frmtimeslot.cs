/*
 * Keeps a list of named time slots in the POS_Time_Slot table. On load, and after every save or
 * delete, bindgrid clears the grid and refills it from the table, showing times as HH:mm. Saving
 * looks up a row with the same slot name. If none is found it inserts a new row; otherwise it
 * updates that row's times. It then writes a transaction log entry and clears the name box.
 * Clicking a grid row's Delete button removes the table row whose ID is shown in that row's first
 * column.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Main
{
    public class frmtimeslot : Form
    {
        private TextBox txtslotname;

        private DateTimePicker dtpfrom;

        private DateTimePicker dtpto;

        private Label label1;

        private Label label2;

        private Label label3;

        private Button btnsave;

        private DataGridView grd;

        private DataGridViewTextBoxColumn ID;

        private DataGridViewTextBoxColumn SlotName;

        private DataGridViewTextBoxColumn From;

        private DataGridViewTextBoxColumn To;

        private DataGridViewButtonColumn Delete;

        private System.ComponentModel.IContainer components = null;

        public frmtimeslot()
        {
            InitializeComponent();
        }

        private void frmtimeslot_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The gradient runs at 90 degrees, top to bottom, between the two shared form
                // colours. Any exception, such as one from an empty client rectangle, is swallowed
                // so the border below is still drawn.
                using (LinearGradientBrush linearGradientBrush = new LinearGradientBrush(base.ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
                {
                    e.Graphics.FillRectangle(linearGradientBrush, base.ClientRectangle);
                }
            }
            catch
            {
            }
            // Draws a 10-pixel outset border on all four sides.
            ControlPaint.DrawBorder(e.Graphics, base.ClientRectangle, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset);
        }

        private void bindgrid()
        {
            grd.Rows.Clear();
            DataSet dataset = globalclass.GetDataset("select * From POS_Time_Slot", "tbl");
            foreach (DataRow row in dataset.Tables[0].Rows)
            {
                // Values follow the grid's column order: ID, name, from, to, then the button
                // caption. Times are parsed as DateTime and cut to hours and minutes.
                object[] values = new object[] { row["ID"].ToString(), row["S_Name"].ToString(), Convert.ToDateTime(row["From_Time"]).ToString("HH:mm"), Convert.ToDateTime(row["To_Time"]).ToString("HH:mm"), "Delete" };
                grd.Rows.Add(values);
            }
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            if (txtslotname.Text == "")
            {
                MessageBox.Show("Slot Name Can't be Blank", "Time Slot Name");
                return;
            }
            string text = "";
            // Single quotes are doubled so the name fits inside the quoted SQL literal; for
            // example, O'Neil becomes O''Neil.
            string slotName = txtslotname.Text.Replace("'", "''");
            DataSet dataset = globalclass.GetDataset("Select * from POS_Time_Slot where S_Name='" + slotName + "' ", "tbl");
            foreach (DataRow row in dataset.Tables[0].Rows)
            {
                // If several rows share the name, the last one read is the one updated.
                text = row["id"].ToString();
            }
            if (text == "")
            {
                // Only the HH:mm part of each picker is stored; the date part is dropped.
                globalclass.ExecuteNon("insert into POS_Time_Slot(S_Name,From_Time,To_Time) values('" + slotName + "','" + dtpfrom.Value.ToString("HH:mm") + "','" + dtpto.Value.ToString("HH:mm") + "')");
                // The log gets the name as typed, not the quote-doubled form.
                objmain.InsertTransactionLog("ADD", "Time Slot", txtslotname.Text, "", "S", "M");
            }
            else
            {
                globalclass.ExecuteNon("Update  POS_Time_Slot set S_Name='" + slotName + "',From_Time='" + dtpfrom.Value.ToString("HH:mm") + "',To_Time='" + dtpto.Value.ToString("HH:mm") + "' where id='" + text + "'");
                objmain.InsertTransactionLog("UPDATE", "Time Slot", txtslotname.Text, "", "S", "M");
            }
            txtslotname.Text = "";
            bindgrid();
        }

        private void frmtimeslot_Load(object sender, EventArgs e)
        {
            bindgrid();
        }

        private void grd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 4 is the Delete button column. RowIndex -1 is the header row, which is
            // ignored.
            if (e.ColumnIndex == 4 && e.RowIndex >= 0)
            {
                // The ID is taken from column 0 as formatted text.
                globalclass.ExecuteNon("delete from POS_Time_Slot where id='" + grd.Rows[e.RowIndex].Cells[0].FormattedValue.ToString() + "'");
                bindgrid();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            txtslotname = new TextBox();
            dtpfrom = new DateTimePicker();
            dtpto = new DateTimePicker();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            btnsave = new Button();
            grd = new DataGridView();
            ID = new DataGridViewTextBoxColumn();
            SlotName = new DataGridViewTextBoxColumn();
            From = new DataGridViewTextBoxColumn();
            To = new DataGridViewTextBoxColumn();
            Delete = new DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)grd).BeginInit();
            SuspendLayout();
            txtslotname.Location = new Point(15, 37);
            txtslotname.Margin = new Padding(4);
            txtslotname.Name = "txtslotname";
            txtslotname.Size = new Size(187, 25);
            txtslotname.TabIndex = 0;
            dtpfrom.CustomFormat = "HH:mm";
            dtpfrom.Format = DateTimePickerFormat.Custom;
            dtpfrom.Location = new Point(207, 37);
            dtpfrom.Margin = new Padding(4);
            dtpfrom.Name = "dtpfrom";
            dtpfrom.Size = new Size(75, 25);
            dtpfrom.TabIndex = 1;
            dtpto.CustomFormat = "HH:mm";
            dtpto.Format = DateTimePickerFormat.Custom;
            dtpto.Location = new Point(286, 38);
            dtpto.Margin = new Padding(4);
            dtpto.Name = "dtpto";
            dtpto.Size = new Size(70, 25);
            dtpto.TabIndex = 2;
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(74, 17);
            label1.Name = "label1";
            label1.Size = new Size(101, 17);
            label1.TabIndex = 3;
            label1.Text = "Time Slot Name";
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(206, 17);
            label2.Name = "label2";
            label2.Size = new Size(70, 17);
            label2.TabIndex = 4;
            label2.Text = "From Time";
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Location = new Point(293, 18);
            label3.Name = "label3";
            label3.Size = new Size(54, 17);
            label3.TabIndex = 5;
            label3.Text = "To Time";
            btnsave.Location = new Point(360, 37);
            btnsave.Name = "btnsave";
            btnsave.Size = new Size(73, 26);
            btnsave.TabIndex = 6;
            btnsave.Text = "Save";
            btnsave.UseVisualStyleBackColor = true;
            btnsave.Click += new EventHandler(btnsave_Click);
            grd.BackgroundColor = Color.White;
            grd.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridViewColumn[] array = new DataGridViewColumn[] { ID, SlotName, From, To, Delete };
            grd.Columns.AddRange(array);
            grd.Location = new Point(16, 69);
            grd.Name = "grd";
            grd.Size = new Size(416, 243);
            grd.TabIndex = 7;
            grd.CellContentClick += new DataGridViewCellEventHandler(grd_CellContentClick);
            ID.HeaderText = "ID";
            ID.Name = "ID";
            ID.ReadOnly = true;
            ID.Width = 30;
            SlotName.HeaderText = "Slot Name";
            SlotName.Name = "SlotName";
            SlotName.ReadOnly = true;
            SlotName.Width = 150;
            From.HeaderText = "From";
            From.Name = "From";
            From.ReadOnly = true;
            From.Width = 60;
            To.HeaderText = "To";
            To.Name = "To";
            To.ReadOnly = true;
            To.Width = 60;
            Delete.HeaderText = "Delete";
            Delete.Name = "Delete";
            Delete.Width = 60;
            AutoScaleDimensions = new SizeF(7f, 17f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(448, 327);
            Controls.Add(grd);
            Controls.Add(btnsave);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(dtpto);
            Controls.Add(dtpfrom);
            Controls.Add(txtslotname);
            Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Margin = new Padding(4);
            Name = "frmtimeslot";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Time Slot";
            Load += new EventHandler(frmtimeslot_Load);
            Paint += new PaintEventHandler(frmtimeslot_Paint);
            ((System.ComponentModel.ISupportInitialize)grd).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
