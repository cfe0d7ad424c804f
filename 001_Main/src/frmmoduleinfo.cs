/*
 * Shows which modules are switched on and saves changes to them. On Load the flags are read from
 * the POS_Comp table into checkboxes, and OK writes them back. OK only updates existing rows, so
 * company information must already be saved for it to succeed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;




namespace Main
{
    public class frmmoduleinfo : System.Windows.Forms.Form
	{
		private Panel PanelOther;
		private CheckBox chkFO;
		private CheckBox chkbanquet;
		private CheckBox chkHospital;
		private CheckBox chkSales;
		private CheckBox chkPayroll;
		private CheckBox chkInventory;
		private Panel pnlsalesExtra;
		private RadioButton optoutlet;
		private Panel panel2;
		private CheckBox chkActivateCompanyCard;
		private Button cmdok;
		private Button btnclose;
		private RadioButton optcorporate;

		private System.ComponentModel.IContainer components = null;

		public frmmoduleinfo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		private void btnclose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// An empty column leaves its checkbox at the designer default. If the table has several
		/// rows, the last row's values win.
		/// </summary>
		private void frmmoduleinfo_Load(object sender, System.EventArgs e)
		{
			DataSet ds=globalclass.GetDataset("select * from POS_Comp ","tbl");		
			
			foreach(DataRow r in ds.Tables[0].Rows)
			{
				if(r["Sales"].ToString()!="")
					chkSales.Checked=Convert.ToBoolean(r["Sales"]);
				if(r["Inventory"].ToString()!="")
					chkInventory.Checked=Convert.ToBoolean(r["Inventory"]);
				if(r["Banquet"].ToString()!="")
					chkbanquet.Checked=Convert.ToBoolean(r["Banquet"]);
				if(r["FrontOffice"].ToString()!="")
					chkFO.Checked=Convert.ToBoolean(r["FrontOffice"]);
				if(r["Payroll"].ToString()!="")
					chkPayroll.Checked=Convert.ToBoolean(r["Payroll"]);
				if(r["CARD_Operation"].ToString()!="")
					chkActivateCompanyCard.Checked=Convert.ToBoolean(r["CARD_Operation"]);
			}
		}


		private void cmdok_Click(object sender, System.EventArgs e)
		{

			string OperationMode="";
			if(optcorporate.Checked)
			{
				OperationMode ="C";
			}
			else if(optoutlet.Checked)
			{
				OperationMode ="O";
			}
				
			DataSet ds=globalclass.GetDataset("select * from POS_Comp ","tbl");	
			if(ds.Tables[0].Rows!=null)
			{

				// A table with no rows leaves nothing to update, so the user is told to save
				// company information first.
				if(ds.Tables[0].Rows.Count>0)
				{

					// The update has no WHERE clause, so it sets every POS_Comp row. bool.ToString
					// writes each flag as "True" or "False", which Load reads back with
					// Convert.ToBoolean.
					globalclass.ExecuteNon("update POS_Comp set Sales='" + chkSales.Checked.ToString() + "',Inventory='" + chkInventory.Checked.ToString() + "',Banquet='" + chkbanquet.Checked.ToString() + "',FrontOffice='" + chkFO.Checked.ToString() + "',CARD_Operation='" + chkActivateCompanyCard.Checked.ToString() + "',Payroll='" + chkPayroll.Checked.ToString() + "' ");
				}
				else
				{

					MessageBox.Show("First Save Company Information, Then Try Again..","Company");
				}

			}
			else
			{
				MessageBox.Show("First Save Company Information, Then Try Again..","Company");

			}
			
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
		
		/// <summary>
		/// The front office, banquet, payroll and CRM checkboxes start hidden, as does the
		/// outlet/corporate panel. Load and OK still read and write the hidden front office,
		/// banquet and payroll flags.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmmoduleinfo));
            this.PanelOther = new System.Windows.Forms.Panel();
            this.chkFO = new System.Windows.Forms.CheckBox();
            this.chkbanquet = new System.Windows.Forms.CheckBox();
            this.chkHospital = new System.Windows.Forms.CheckBox();
            this.chkSales = new System.Windows.Forms.CheckBox();
            this.chkPayroll = new System.Windows.Forms.CheckBox();
            this.chkInventory = new System.Windows.Forms.CheckBox();
            this.pnlsalesExtra = new System.Windows.Forms.Panel();
            this.optcorporate = new System.Windows.Forms.RadioButton();
            this.optoutlet = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkActivateCompanyCard = new System.Windows.Forms.CheckBox();
            this.cmdok = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.PanelOther.SuspendLayout();
            this.pnlsalesExtra.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelOther
            // 
            this.PanelOther.BackColor = System.Drawing.Color.Transparent;
            this.PanelOther.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelOther.Controls.Add(this.chkFO);
            this.PanelOther.Controls.Add(this.chkbanquet);
            this.PanelOther.Controls.Add(this.chkHospital);
            this.PanelOther.Controls.Add(this.chkSales);
            this.PanelOther.Controls.Add(this.chkPayroll);
            this.PanelOther.Controls.Add(this.chkInventory);
            this.PanelOther.ForeColor = System.Drawing.Color.Blue;
            this.PanelOther.Location = new System.Drawing.Point(149, 12);
            this.PanelOther.Name = "PanelOther";
            this.PanelOther.Size = new System.Drawing.Size(199, 137);
            this.PanelOther.TabIndex = 36;
            // 
            // chkFO
            // 
            this.chkFO.AutoSize = true;
            this.chkFO.Location = new System.Drawing.Point(32, 3);
            this.chkFO.Name = "chkFO";
            this.chkFO.Size = new System.Drawing.Size(81, 17);
            this.chkFO.TabIndex = 8;
            this.chkFO.Text = "Front Office";
            this.chkFO.UseVisualStyleBackColor = true;
            this.chkFO.Visible = false;
            // 
            // chkbanquet
            // 
            this.chkbanquet.AutoSize = true;
            this.chkbanquet.Location = new System.Drawing.Point(32, 109);
            this.chkbanquet.Name = "chkbanquet";
            this.chkbanquet.Size = new System.Drawing.Size(66, 17);
            this.chkbanquet.TabIndex = 7;
            this.chkbanquet.Text = "Banquet";
            this.chkbanquet.UseVisualStyleBackColor = true;
            this.chkbanquet.Visible = false;
            // 
            // chkHospital
            // 
            this.chkHospital.AutoSize = true;
            this.chkHospital.Location = new System.Drawing.Point(32, 87);
            this.chkHospital.Name = "chkHospital";
            this.chkHospital.Size = new System.Drawing.Size(50, 17);
            this.chkHospital.TabIndex = 5;
            this.chkHospital.Text = "CRM";
            this.chkHospital.UseVisualStyleBackColor = true;
            this.chkHospital.Visible = false;
            // 
            // chkSales
            // 
            this.chkSales.AutoSize = true;
            this.chkSales.Location = new System.Drawing.Point(32, 23);
            this.chkSales.Name = "chkSales";
            this.chkSales.Size = new System.Drawing.Size(101, 17);
            this.chkSales.TabIndex = 3;
            this.chkSales.Text = "Sales Operation";
            this.chkSales.UseVisualStyleBackColor = true;
            // 
            // chkPayroll
            // 
            this.chkPayroll.AutoSize = true;
            this.chkPayroll.Location = new System.Drawing.Point(32, 64);
            this.chkPayroll.Name = "chkPayroll";
            this.chkPayroll.Size = new System.Drawing.Size(106, 17);
            this.chkPayroll.TabIndex = 2;
            this.chkPayroll.Text = "Payroll Operation";
            this.chkPayroll.UseVisualStyleBackColor = true;
            this.chkPayroll.Visible = false;
            // 
            // chkInventory
            // 
            this.chkInventory.AutoSize = true;
            this.chkInventory.Location = new System.Drawing.Point(32, 43);
            this.chkInventory.Name = "chkInventory";
            this.chkInventory.Size = new System.Drawing.Size(119, 17);
            this.chkInventory.TabIndex = 0;
            this.chkInventory.Text = "Inventory Operation";
            this.chkInventory.UseVisualStyleBackColor = true;
            // 
            // pnlsalesExtra
            // 
            this.pnlsalesExtra.BackColor = System.Drawing.Color.Transparent;
            this.pnlsalesExtra.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlsalesExtra.Controls.Add(this.optcorporate);
            this.pnlsalesExtra.Controls.Add(this.optoutlet);
            this.pnlsalesExtra.ForeColor = System.Drawing.Color.MidnightBlue;
            this.pnlsalesExtra.Location = new System.Drawing.Point(149, 178);
            this.pnlsalesExtra.Name = "pnlsalesExtra";
            this.pnlsalesExtra.Size = new System.Drawing.Size(200, 59);
            this.pnlsalesExtra.TabIndex = 38;
            this.pnlsalesExtra.Visible = false;
            // 
            // optcorporate
            // 
            this.optcorporate.AutoSize = true;
            this.optcorporate.BackColor = System.Drawing.Color.Transparent;
            this.optcorporate.Location = new System.Drawing.Point(32, 34);
            this.optcorporate.Name = "optcorporate";
            this.optcorporate.Size = new System.Drawing.Size(120, 17);
            this.optcorporate.TabIndex = 1;
            this.optcorporate.Text = "Corporate Operation";
            this.optcorporate.UseVisualStyleBackColor = false;
            // 
            // optoutlet
            // 
            this.optoutlet.AutoSize = true;
            this.optoutlet.BackColor = System.Drawing.Color.Transparent;
            this.optoutlet.Checked = true;
            this.optoutlet.Location = new System.Drawing.Point(32, 8);
            this.optoutlet.Name = "optoutlet";
            this.optoutlet.Size = new System.Drawing.Size(102, 17);
            this.optoutlet.TabIndex = 0;
            this.optoutlet.TabStop = true;
            this.optoutlet.Text = "Outlet Operation";
            this.optoutlet.UseVisualStyleBackColor = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.chkActivateCompanyCard);
            this.panel2.Location = new System.Drawing.Point(149, 247);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 30);
            this.panel2.TabIndex = 42;
            // 
            // chkActivateCompanyCard
            // 
            this.chkActivateCompanyCard.AutoSize = true;
            this.chkActivateCompanyCard.BackColor = System.Drawing.Color.Transparent;
            this.chkActivateCompanyCard.ForeColor = System.Drawing.Color.Black;
            this.chkActivateCompanyCard.Location = new System.Drawing.Point(24, 4);
            this.chkActivateCompanyCard.Name = "chkActivateCompanyCard";
            this.chkActivateCompanyCard.Size = new System.Drawing.Size(97, 17);
            this.chkActivateCompanyCard.TabIndex = 1;
            this.chkActivateCompanyCard.Text = "Card Operation";
            this.chkActivateCompanyCard.UseVisualStyleBackColor = false;
            // 
            // cmdok
            // 
            this.cmdok.Image = ((System.Drawing.Image)(resources.GetObject("cmdok.Image")));
            this.cmdok.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdok.Location = new System.Drawing.Point(156, 288);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(93, 40);
            this.cmdok.TabIndex = 43;
            this.cmdok.Text = "OK";
            this.cmdok.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdok.UseVisualStyleBackColor = true;
            this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
            // 
            // btnclose
            // 
            this.btnclose.AutoEllipsis = true;
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnclose.Location = new System.Drawing.Point(251, 288);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(93, 40);
            this.btnclose.TabIndex = 44;
            this.btnclose.Text = "Close";
            this.btnclose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmmoduleinfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 331);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.cmdok);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlsalesExtra);
            this.Controls.Add(this.PanelOther);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmmoduleinfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Module Information";
            this.Load += new System.EventHandler(this.frmmoduleinfo_Load);
            this.PanelOther.ResumeLayout(false);
            this.PanelOther.PerformLayout();
            this.pnlsalesExtra.ResumeLayout(false);
            this.pnlsalesExtra.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
