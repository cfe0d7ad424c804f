/*
 * Lets the user map device IDs to POS entries and keeps that list in the POS_Device_Setup table.
 * Load fills both pickers and the grid from the database and shows the device limit from
 * objmain.Get_Mobiles(). Add and the grid's Delete button change only the grid, and nothing
 * reaches the database until Save rewrites the whole table from the grid.
 */
using System;
using System.Resources;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;



namespace Main
{
	public class frmMobileSetup : System.Windows.Forms.Form
	{
		private DataGridView grd;
		private Label lblcaption;
		private Button btnsave;
		private Button btnClose;
		private ComboBox cbodeviceid;
		private ComboBox cboposid;
		private Button button1;
		private Label label1;
		private Label label2;
		private DataGridViewTextBoxColumn DeviceID;
		private DataGridViewTextBoxColumn POS;
		private DataGridViewButtonColumn Delete;

		private System.ComponentModel.IContainer components = null;

		public frmMobileSetup()
		{
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();


		}
		
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void frmMobileSetup_Load(object sender, System.EventArgs e)
		{
			// The POS picker shows POS_DESC, but its SelectedValue is ID, which is what Add stores
			// in the grid.
			DataSet ds=globalclass.GetDataset("Select ID,POS_DESC from POS_POS_MST","tbl");
			cboposid.DataSource=ds.Tables[0];
			cboposid.ValueMember="ID";
			cboposid.DisplayMember="POS_DESC";
			cboposid.SelectedIndex=-1;
			DataSet dsDevice=globalclass.GetDataset("Select * from POS_Device_Setup","tbl");;
			cbodeviceid.DataSource=dsDevice.Tables[0];
			cbodeviceid.DisplayMember="DeviceID";
			cbodeviceid.ValueMember="DeviceID";
			cbodeviceid.SelectedIndex=-1;

			
			// Each stored row is copied into the grid by position, so the table's first two
			// columns are taken as device ID and POS ID.
			foreach(DataRow r in dsDevice.Tables[0].Rows)
			{
				string[]str={r[0].ToString(),r[1].ToString(),"Delete"};
				grd.Rows.Add(str);
			}
			objmain obj=new objmain();
			lblcaption.Text="Total Devices: " + obj.Get_Mobiles().ToString();
		}

		private void btnsave_Click(object sender, System.EventArgs e)
		{
			objmain obj=new objmain();
			SqlCommand cmd=new SqlCommand();
		
			// All stored mappings are deleted before the grid rows are inserted, so rows removed
			// from the grid disappear from the table.
			cmd.CommandText="Delete from POS_Device_Setup";
			cmd.Connection=globalclass.conn;
			cmd.ExecuteNonQuery();
			for(int i=0;i<=grd.Rows.Count-1;i++)
			{
				// The index i starts at 0. With a limit of 3, rows 0 to 2 are inserted; at i=3 the
				// message is shown and the loop stops, leaving only those three rows saved.
				if(i>obj.Get_Mobiles()-1)
				{
					MessageBox.Show("Maximum Device must be less Than " + obj.Get_Mobiles().ToString());
					return;
				}
				cmd.CommandText="Insert into POS_Device_Setup(DeviceID,POSID) values(@DeviceID,@POSID)";
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@DeviceID",grd.Rows[i].Cells[0].FormattedValue.ToString());
				cmd.Parameters.AddWithValue("@POSID",grd.Rows[i].Cells[1].FormattedValue.ToString());
				cmd.Connection=globalclass.conn;
				cmd.ExecuteNonQuery();
			}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			if(cbodeviceid.Text=="")
			{
				MessageBox.Show("Select Device ID");
				return;
			}
			if(cboposid.Text=="" || cboposid.SelectedValue==null)
			{
				MessageBox.Show("Select POS ID");
				return;
			}
			// A row already holding this device ID is removed before the new row is added, so
			// adding a device again replaces its POS.
			for(int i=0;i<=grd.Rows.Count-1;i++)
			{
				if(grd.Rows[i].Cells[0].FormattedValue.ToString()==cbodeviceid.Text)
				{
					grd.Rows.RemoveAt(i);
				}
			}
			string[] str={cbodeviceid.Text,cboposid.SelectedValue.ToString(),"Delete"};
			grd.Rows.Add(str);
			globalclass.ClearPick(cboposid, cbodeviceid);
		}

		private void grd_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// Column 2 is the Delete button column, and RowIndex -1 is the header row. The removal
			// affects only the grid until Save.
			if(e.ColumnIndex==2 && e.RowIndex>=0)
			{
				grd.Rows.RemoveAt(e.RowIndex);
			}

		}

		private void frmMobileSetup_Paint(object sender, PaintEventArgs e)
		{
			
			try
			{
				// The 90-degree gradient runs from formbackcolor1 at the top to formbackcolor2 at
				// the bottom. Any exception while drawing it is swallowed, so the border below is
				// still drawn.
				using(System.Drawing.Drawing2D.LinearGradientBrush br=new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle,globalclass.formbackcolor1,globalclass.formbackcolor2,90F))
				{
					e.Graphics.FillRectangle(br,ClientRectangle);
				}
			}
			catch{}
			ControlPaint.DrawBorder(e.Graphics,ClientRectangle,SystemColors.ControlDarkDark ,10, ButtonBorderStyle.Outset,
				SystemColors.ControlDarkDark ,10, ButtonBorderStyle.Outset,
				SystemColors.ControlDarkDark ,10 ,ButtonBorderStyle.Outset,
				SystemColors.ControlDarkDark ,10,ButtonBorderStyle.Outset); 
		}




		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMobileSetup));
            this.grd = new System.Windows.Forms.DataGridView();
            this.DeviceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.POS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Delete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.lblcaption = new System.Windows.Forms.Label();
            this.btnsave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.cbodeviceid = new System.Windows.Forms.ComboBox();
            this.cboposid = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DeviceID,
            this.POS,
            this.Delete});
            this.grd.Location = new System.Drawing.Point(17, 96);
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(464, 267);
            this.grd.TabIndex = 0;
            this.grd.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellContentClick);
            // 
            // DeviceID
            // 
            this.DeviceID.HeaderText = "Device ID";
            this.DeviceID.Name = "DeviceID";
            this.DeviceID.Width = 160;
            // 
            // POS
            // 
            this.POS.HeaderText = "POS";
            this.POS.Name = "POS";
            this.POS.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.POS.Width = 160;
            // 
            // Delete
            // 
            this.Delete.HeaderText = "Delete";
            this.Delete.Name = "Delete";
            this.Delete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Delete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Delete.Width = 80;
            // 
            // lblcaption
            // 
            this.lblcaption.Location = new System.Drawing.Point(17, 14);
            this.lblcaption.Name = "lblcaption";
            this.lblcaption.Size = new System.Drawing.Size(464, 18);
            this.lblcaption.TabIndex = 1;
            this.lblcaption.Text = "lblcaption";
            this.lblcaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnsave
            // 
            this.btnsave.Image = ((System.Drawing.Image)(resources.GetObject("btnsave.Image")));
            this.btnsave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnsave.Location = new System.Drawing.Point(298, 369);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(91, 39);
            this.btnsave.TabIndex = 2;
            this.btnsave.Text = "Save";
            this.btnsave.UseVisualStyleBackColor = true;
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(391, 369);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 39);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cbodeviceid
            // 
            this.cbodeviceid.FormattingEnabled = true;
            this.cbodeviceid.Location = new System.Drawing.Point(26, 67);
            this.cbodeviceid.Name = "cbodeviceid";
            this.cbodeviceid.Size = new System.Drawing.Size(194, 24);
            this.cbodeviceid.TabIndex = 4;
            // 
            // cboposid
            // 
            this.cboposid.FormattingEnabled = true;
            this.cboposid.Location = new System.Drawing.Point(226, 67);
            this.cboposid.Name = "cboposid";
            this.cboposid.Size = new System.Drawing.Size(176, 24);
            this.cboposid.TabIndex = 5;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(408, 67);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(73, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "Add";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(101, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 16);
            this.label1.TabIndex = 7;
            this.label1.Text = "Device ID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(263, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 16);
            this.label2.TabIndex = 8;
            this.label2.Text = "POS ID";
            // 
            // frmMobileSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(498, 420);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cboposid);
            this.Controls.Add(this.cbodeviceid);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.lblcaption);
            this.Controls.Add(this.grd);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmMobileSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mobile Setup";
            this.Load += new System.EventHandler(this.frmMobileSetup_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmMobileSetup_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		
		
		
    }
}
