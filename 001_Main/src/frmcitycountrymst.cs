/*
 * Maintains a geography hierarchy of countries, states, cities, areas, localities and
 * nationalities, kept as rows of one POS_Geography table. The Flag column tells the kind ('C',
 * 'S', 'T', 'A', 'L', 'N'), and each child row stores its parent's ID in the column named after
 * the parent kind. Each tab follows one cycle. A bind method fills the grid and pickers from a
 * self-join on the parent ID. A grid click copies a row into the inputs and sets that tab's id
 * field and edit flag. OK then validates, updates or inserts inside a transaction on
 * globalclass.conn, logs through objmain.InsertTransactionLog, rebinds and clears. Status is
 * entered as "Active" or "Inactive" and stored as its first letter, and the grids turn 'A' back
 * into Active and anything else into Inactive.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace Main
{
	/// <summary>
	/// Parents must exist before children can be picked: the State tab lists countries, the City
	/// tab states, the Area tab cities and the Locality tab areas. The grid queries are inner joins
	/// on the parent row's ID and flag, so a child whose parent ID matches no row of the parent
	/// kind is not listed.
	/// </summary>
	public class frmcitycountrymst : Form
	{
		private int contryid;

		private int stateid;

		private int cityid;

		private int areaid;

		private int localityid;

		private int nationalityid;

		/// <summary>
		/// The edit flags choose UPDATE over INSERT in the matching OK handler. A grid click sets
		/// one true only after the clicked row's ID has parsed, and the tab's clear handler sets it
		/// false; every successful save calls that clear handler.
		/// </summary>
		private bool countryedit;

		private bool stateedit;

		private bool cityedit;

		private bool areaedit;

		private bool localityedit;

		private bool nationalityedit;

		private System.ComponentModel.IContainer components;

		private TabPage tabPage7;

		private DataGridView grdNationality;

		private Button btnNclose;

		private Button btnNclear;

		private Button btnNok;

		private ComboBox cbocountryN;

		private Label label12;

		private ComboBox cboNationality;

		private Label label11;

		private TabPage tabPage3;

		private ComboBox cbostatuslocality;

		private Label label18;

		private ComboBox cboarealocality;

		private Label label19;

		private ComboBox cbolocality;

		private Label label20;

		private DataGridView grdlocality;

		private Button btncloselocality;

		private Button btnlocalityclear;

		private Button btnlocalityok;

		private TabPage tabPage2;

		private ComboBox cbostatusarea;

		private Label label17;

		private ComboBox cbocityarea;

		private Label label16;

		private ComboBox cboarea;

		private Label label15;

		private DataGridView grdarea;

		private Button btnareaclose;

		private Button btnareaclear;

		private Button btnareaok;

		private TabPage tabPage1;

		private Button btnclose;

		private Button btnclear;

		private Button btnok;

		private DataGridView grdcity;

		private ComboBox cboStatusCity;

		private ComboBox cboStateCity;

		private ComboBox cboCity;

		private Label label4;

		private Label label2;

		private Label label1;

		private TabPage tabPage5;

		private TextBox txtStateCode;

		private Label label3;

		private DataGridView grdState;

		private ComboBox cboStatusState;

		private ComboBox cboCountry;

		private ComboBox cboState;

		private Label label10;

		private Button btnClosestate;

		private Button btnClearState;

		private Button btnokState;

		private Label label9;

		private Label label8;

		private TabPage tabPage6;

		private DataGridView grdcountry;

		private Button btnCountryClose;

		private Button btnClearCountry;

		private Button btnokCountry;

		private ComboBox cboStatusCountry;

		private Label label7;

		private TextBox txtCountryName;

		private Label label6;

		private TabControl tabControl1;

		public frmcitycountrymst()
		{
			InitializeComponent();
		}

		private void btnfloorclose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnclose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Paints the page with a vertical (90 degree) gradient from globalclass.formbackcolor1 to
		/// formbackcolor2. The using block disposes the brush after each paint. The other page
		/// paint handlers draw the same fill.
		/// </summary>
		private void tabPage1_Paint(object sender, PaintEventArgs e)
		{
			using (LinearGradientBrush linearGradientBrush = new LinearGradientBrush(base.ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
			{
				e.Graphics.FillRectangle(linearGradientBrush, base.ClientRectangle);
			}
		}

		private void tabPage2_Paint(object sender, PaintEventArgs e)
		{
			using (LinearGradientBrush linearGradientBrush = new LinearGradientBrush(base.ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
			{
				e.Graphics.FillRectangle(linearGradientBrush, base.ClientRectangle);
			}
		}

		private void tabPage3_Paint(object sender, PaintEventArgs e)
		{
			using (LinearGradientBrush linearGradientBrush = new LinearGradientBrush(base.ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
			{
				e.Graphics.FillRectangle(linearGradientBrush, base.ClientRectangle);
			}
		}

		private void tabPage4_Paint(object sender, PaintEventArgs e)
		{
			using (LinearGradientBrush linearGradientBrush = new LinearGradientBrush(base.ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
			{
				e.Graphics.FillRectangle(linearGradientBrush, base.ClientRectangle);
			}
		}

		/// <summary>
		/// Saves the City tab. The three checks run in field order, stop at the first blank field
		/// and focus it. No transaction is begun until all three pass. Text made only of spaces
		/// passes the checks.
		/// </summary>
		private void btnok_Click(object sender, EventArgs e)
		{
			if (cboCity.Text == "")
			{
				MessageBox.Show("City Can't Be Blank", "City");
				cboCity.Focus();
			}
			else if (cboStateCity.Text == "")
			{
				MessageBox.Show("City State Can't Be Blank", "State");
				cboStateCity.Focus();
			}
			else if (cboStatusCity.Text == "")
			{
				MessageBox.Show("City Status Can't Be Blank", "Status");
				cboStatusCity.Focus();
			}
			else
			{
				SqlCommand sqlCommand = new SqlCommand();
				SqlTransaction sqlTransaction = globalclass.conn.BeginTransaction();
				try
				{
					// cityedit decides between rewriting row cityid and adding a new 'T' row. Both
					// branches bind the same city, state and status values.
					if (cityedit)
					{
						sqlCommand.CommandText = "update  POS_Geography set city=@City, State=@State,Status=@Status where  ID =@ID";
						sqlCommand.Parameters.AddWithValue("@City", cboCity.Text);
						// @State gets the picked state's ID, not its name, because cboStateCity's
						// ValueMember is ID. When no list entry is selected, SelectedValue is null
						// and ToString throws inside the try, so the catch rolls back and shows
						// the message.
						sqlCommand.Parameters.AddWithValue("@State", cboStateCity.SelectedValue.ToString());
						// Substring(0, 1) keeps the first letter of the status: Active gives 'A'
						// and Inactive gives 'I'. The blank check above guarantees at least one
						// character, so this cannot throw.
						sqlCommand.Parameters.AddWithValue("@Status", cboStatusCity.Text.Substring(0, 1));
						sqlCommand.Parameters.AddWithValue("@ID", cityid.ToString());
						sqlCommand.Connection = globalclass.conn;
						sqlCommand.Transaction = sqlTransaction;
						sqlCommand.ExecuteNonQuery();
					}
					else
					{
						sqlCommand.CommandText = "Insert into POS_Geography(Flag,City,State,status) values('T',@City,@State,@Status)";
						sqlCommand.Parameters.AddWithValue("@City", cboCity.Text);
						sqlCommand.Parameters.AddWithValue("@State", cboStateCity.SelectedValue.ToString());
						sqlCommand.Parameters.AddWithValue("@Status", cboStatusCity.Text.Substring(0, 1));
						sqlCommand.Connection = globalclass.conn;
						sqlCommand.Transaction = sqlTransaction;
						sqlCommand.ExecuteNonQuery();
					}
					// The commit comes before logging and the refresh, so bindcityGrid's query
					// already sees the saved row.
					sqlTransaction.Commit();
					if (cityedit)
					{
						// The log gets the row ID only for updates; adds pass an empty ID.
						objmain.InsertTransactionLog("UPDATE", "City Master", cboCity.Text, cityid.ToString(), "S", "C");
					}
					else
					{
						objmain.InsertTransactionLog("ADD", "City Master", cboCity.Text, "", "S", "C");
					}
					// The list is rebound before clearing. bindcityGrid resets cboCity's list and
					// text, then btnclear_Click empties the pickers and ends edit mode so the next
					// OK inserts.
					bindcityGrid();
					btnclear_Click(this, new EventArgs());
				}
				catch (Exception ex)
				{
					// The inputs and edit flag stay as they were, so the user can correct the
					// entry and press OK again.
					sqlTransaction.Rollback();
					MessageBox.Show(ex.Message.ToString(), "Error");
				}
			}
		}

		private void btnfloorok_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Empties the name and passes the status picker to globalclass.ClearPick. Setting
		/// countryedit false makes the next OK insert a new country instead of updating contryid.
		/// </summary>
		private void btnClearCountry_Click(object sender, EventArgs e)
		{
			txtCountryName.Text = "";
			globalclass.ClearPick(cboStatusCountry);
			countryedit = false;
		}

		/// <summary>
		/// Empties the city name and passes the state and status pickers to globalclass.ClearPick.
		/// Setting cityedit false means the next OK inserts.
		/// </summary>
		private void btnclear_Click(object sender, EventArgs e)
		{
			cboCity.Text = "";
			globalclass.ClearPick(cboStateCity, cboStatusCity);
			cityedit = false;
		}

		/// <summary>
		/// Resets every State tab input, including the state code, and ends edit mode.
		/// </summary>
		private void btnClearState_Click(object sender, EventArgs e)
		{
			cboState.Text = "";
			globalclass.ClearPick(cboCountry, cboStatusState);
			txtStateCode.Text = "";
			stateedit = false;
		}

		/// <summary>
		/// Lists area rows ('A') joined to their city row ('T') by ID, showing the city name in
		/// place of the stored city ID.
		/// </summary>
		private void bindAreaGrid()
		{
			DataTable dataTable = new DataTable();
			// Shows only areas whose City value is the ID of a city row. cboarealocality on the
			// Locality tab is filled only here, on entering the Area or Locality tab and after an
			// area save.
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select a.ID as ID,a.area as [Area],b.city as City,case a.status when 'A' then 'Active' else 'Inactive' end as [Status]  from POS_Geography a,POS_Geography b where a.flag='A' and a.city=b.ID and b.flag='T'", globalclass.conn);
			sqlDataAdapter.Fill(dataTable);
			grdarea.DataSource = dataTable;
			// Column 0 is the row ID. It is hidden but still read by grdarea_RowHeaderMouseClick,
			// which relies on the column order ID, Area, City, Status.
			grdarea.Columns[0].Visible = false;
			grdarea.Columns[1].Width = 180;
			grdarea.Columns[2].Width = 180;
			// One DataTable feeds the grid, this tab's area name picker and the Locality tab's
			// area picker. Assigning a DataSource selects the first row, so each combo's text is
			// blanked afterwards.
			cboarea.DataSource = dataTable;
			cboarea.DisplayMember = "area";
			cboarea.ValueMember = "ID";
			cboarea.Text = "";
			cboarealocality.DataSource = dataTable;
			cboarealocality.DisplayMember = "area";
			cboarealocality.ValueMember = "ID";
			cboarealocality.Text = "";
		}

		/// <summary>
		/// Lists locality rows ('L') joined to their area row ('A'), showing the area name. Only
		/// cbolocality is bound here; the Locality tab's area picker comes from bindAreaGrid.
		/// </summary>
		private void bindLocalityGrid()
		{
			DataTable dataTable = new DataTable();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select a.ID,a.locality as [Locality],b.area as [Area],case a.status when 'A' then 'Active' else 'Inactive' end as [Status]  from POS_Geography a,POS_Geography b where a.flag='L' and a.area=b.ID and b.flag='A'", globalclass.conn);
			sqlDataAdapter.Fill(dataTable);
			grdlocality.DataSource = dataTable;
			grdlocality.Columns[0].Visible = false;
			grdlocality.Columns[1].Width = 180;
			grdlocality.Columns[2].Width = 180;
			cbolocality.DataSource = dataTable;
			cbolocality.DisplayMember = "Locality";
			cbolocality.ValueMember = "ID";
			cbolocality.Text = "";
		}

		/// <summary>
		/// Lists cities with their state's name. The same table feeds the grid, the City tab's name
		/// picker and the Area tab's city picker (cbocityarea), so saving a city refreshes the Area
		/// tab's choices too.
		/// </summary>
		private void bindcityGrid()
		{
			DataTable dataTable = new DataTable();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select a.ID,a.City,b.state as [State],case a.status when 'A' then 'Active' else 'Inactive' end as [Status]  from POS_Geography a,POS_Geography b where a.flag='T' and a.state=b.ID and b.flag='S'", globalclass.conn);
			sqlDataAdapter.Fill(dataTable);
			grdcity.DataSource = dataTable;
			grdcity.Columns[0].Visible = false;
			grdcity.Columns[1].Width = 180;
			grdcity.Columns[2].Width = 180;
			cboCity.DataSource = dataTable;
			cboCity.DisplayMember = "City";
			cboCity.ValueMember = "ID";
			cboCity.Text = "";
			cbocityarea.DataSource = dataTable;
			cbocityarea.DisplayMember = "City";
			cbocityarea.ValueMember = "ID";
			cbocityarea.Text = "";
		}

		/// <summary>
		/// Fills only the Country grid, not a combo, with every 'C' row and its status text. Column
		/// 0 (ID) is hidden but still read by the row click handler.
		/// </summary>
		private void bindcountryCombo()
		{
			DataTable dataTable = new DataTable();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select ID,Country,case status when 'A' then 'Active' else 'Inactive' end as [Status]  from POS_Geography where flag='C'", globalclass.conn);
			grdcountry.Visible = true;
			sqlDataAdapter.Fill(dataTable);
			grdcountry.DataSource = dataTable;
			grdcountry.Columns[0].Visible = false;
			grdcountry.Columns[1].Width = 350;
		}

		/// <summary>
		/// Fills the State tab's country picker with every 'C' row, active or not. The picker shows
		/// names and yields IDs, and the pick is cleared at the end so nothing is preselected.
		/// </summary>
		private void bindcountryCombostate()
		{
			DataTable dataTable = new DataTable();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select ID,Country  from POS_Geography where flag='C'", globalclass.conn);
			sqlDataAdapter.Fill(dataTable);
			cboCountry.DataSource = dataTable;
			cboCountry.DisplayMember = "Country";
			cboCountry.ValueMember = "ID";
			globalclass.ClearPick(cboCountry);
		}

		private void bindFloorCombo()
		{
		}

		/// <summary>
		/// Lists states with their country name. The State Code column is read from the nationality
		/// column, where btnokState stores it on insert.
		/// </summary>
		private void bindstategrid()
		{
			DataTable dataTable = new DataTable();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select a.ID,a.State,b.Country,a.nationality as [State Code],case a.status when 'A' then 'Active' else 'Inactive' end as [Status]  from POS_Geography a,POS_Geography b where a.flag='S' and a.country=b.ID and b.flag='C'", globalclass.conn);
			sqlDataAdapter.Fill(dataTable);
			grdState.DataSource = dataTable;
			grdState.Columns[0].Visible = false;
			grdState.Columns[1].Width = 180;
			grdState.Columns[2].Width = 100;
		}

		/// <summary>
		/// Country rows have no parent, so only the name and status are checked. Here the
		/// SqlCommand is created before validation and Commit sits inside each branch, but each
		/// save is still one statement in one transaction.
		/// </summary>
		private void btnokCountry_Click(object sender, EventArgs e)
		{
			SqlCommand sqlCommand = new SqlCommand();
			if (txtCountryName.Text == "")
			{
				MessageBox.Show("Country Can't be Blank", "Country");
				txtCountryName.Focus();
			}
			else if (cboStatusCountry.Text == "")
			{
				MessageBox.Show("Status Can't be Blank", "Status");
				cboStatusCountry.Focus();
			}
			else
			{
				SqlTransaction sqlTransaction = globalclass.conn.BeginTransaction();
				try
				{
					if (countryedit)
					{
						sqlCommand.CommandText = "Update POS_Geography Set Country=@Country,STATUS=@Status Where ID=@ID";
						sqlCommand.Parameters.AddWithValue("@Country", txtCountryName.Text);
						sqlCommand.Parameters.AddWithValue("@Status", cboStatusCountry.Text.Substring(0, 1));
						// contryid comes from the last country row clicked in the grid.
						sqlCommand.Parameters.AddWithValue("@ID", contryid.ToString());
						sqlCommand.Connection = globalclass.conn;
						sqlCommand.Transaction = sqlTransaction;
						sqlCommand.ExecuteNonQuery();
						sqlTransaction.Commit();
					}
					else
					{
						sqlCommand.CommandText = "Insert into POS_Geography(Flag,Country,STATUS) values('C',@Country,@Status)";
						sqlCommand.Parameters.AddWithValue("@Country", txtCountryName.Text);
						sqlCommand.Parameters.AddWithValue("@Status", cboStatusCountry.Text.Substring(0, 1));
						sqlCommand.Connection = globalclass.conn;
						sqlCommand.Transaction = sqlTransaction;
						sqlCommand.ExecuteNonQuery();
						sqlTransaction.Commit();
					}
					if (countryedit)
					{
						objmain.InsertTransactionLog("UPDATE", "Country Master", txtCountryName.Text, contryid.ToString(), "S", "M");
					}
					else
					{
						objmain.InsertTransactionLog("ADD", "Country Master", txtCountryName.Text, "", "S", "M");
					}
					// Clearing before rebinding is harmless here, because bindcountryCombo touches
					// only the grid and the clear touches only the inputs.
					btnClearCountry_Click(this, new EventArgs());
					bindcountryCombo();
				}
				catch (Exception ex)
				{
					sqlTransaction.Rollback();
					MessageBox.Show(ex.Message.ToString(), "Error");
				}
			}
		}

		/// <summary>
		/// Checks state, country and status in that order. The state code is not checked, so an
		/// empty txtStateCode still saves.
		/// </summary>
		private void btnokState_Click(object sender, EventArgs e)
		{
			SqlCommand sqlCommand = new SqlCommand();
			if (cboState.Text == "")
			{
				MessageBox.Show("State Can't be Blank", "State");
				cboState.Focus();
			}
			else if (cboCountry.Text == "")
			{
				MessageBox.Show("Country Can't be Blank", "Country");
				cboCountry.Focus();
			}
			else if (cboStatusState.Text == "")
			{
				MessageBox.Show("Status Can't be Blank", "Status");
				cboStatusState.Focus();
			}
			else
			{
				SqlTransaction sqlTransaction = globalclass.conn.BeginTransaction();
				try
				{
					if (stateedit)
					{
						sqlCommand.CommandText = "Update POS_Geography Set State=@State , country=@Country, Status=@Status Where ID=@ID";
						sqlCommand.Parameters.AddWithValue("@State", cboState.Text);
						// @Country gets the picked country's ID through SelectedValue; it is null
						// when no entry is selected, and the catch then handles the exception.
						sqlCommand.Parameters.AddWithValue("@Country", cboCountry.SelectedValue.ToString());
						sqlCommand.Parameters.AddWithValue("@Status", cboStatusState.Text.Substring(0, 1));
						sqlCommand.Parameters.AddWithValue("@ID", stateid.ToString());
						sqlCommand.Connection = globalclass.conn;
						sqlCommand.Transaction = sqlTransaction;
						sqlCommand.ExecuteNonQuery();
					}
					else
					{
						// New states keep their state code in the NATIONALITY column, the same
						// column nationality rows use for their name. bindstategrid reads it back
						// as [State Code].
						sqlCommand.CommandText = "Insert into POS_Geography(Flag,Country,State,status,NATIONALITY) values('S',@Country,@State,@Status,@StateCode)";
						sqlCommand.Parameters.AddWithValue("@Country", cboCountry.SelectedValue.ToString());
						sqlCommand.Parameters.AddWithValue("@State", cboState.Text);
						sqlCommand.Parameters.AddWithValue("@Status", cboStatusState.Text.Substring(0, 1));
						sqlCommand.Parameters.AddWithValue("@StateCode", txtStateCode.Text);
						sqlCommand.Connection = globalclass.conn;
						sqlCommand.Transaction = sqlTransaction;
						sqlCommand.ExecuteNonQuery();
					}
					sqlTransaction.Commit();
					if (stateedit)
					{
						objmain.InsertTransactionLog("UPDATE", "State Master", cboState.Text, stateid.ToString(), "S", "C");
					}
					else
					{
						objmain.InsertTransactionLog("ADD", "State Master", cboState.Text, "", "S", "C");
					}
					bindstategrid();
					btnClearState_Click(this, new EventArgs());
				}
				catch (Exception ex)
				{
					sqlTransaction.Rollback();
					MessageBox.Show(ex.Message.ToString(), "Error");
				}
			}
		}

		private void btnClosestate_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnCountryClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Pressing Enter moves focus along the Country inputs: from the name to the status, then
		/// (below) to the OK button. Enter itself never saves.
		/// </summary>
		private void txtCountryName_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				cboStatusCountry.Focus();
			}
		}

		private void cboStatusCountry_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				btnokCountry.Focus();
			}
		}

		/// <summary>
		/// Pressing Enter walks the State tab from the state name to the country, then the status,
		/// then the OK button. The state code box is skipped.
		/// </summary>
		private void cboState_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				cboCountry.Focus();
			}
		}

		private void cboCountry_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				cboStatusState.Focus();
			}
		}

		private void cboStatusState_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				btnokState.Focus();
			}
		}

		/// <summary>
		/// Pressing Enter walks the City tab from the city name to the state, then the status, then
		/// the OK button.
		/// </summary>
		private void cboCity_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				cboStateCity.Focus();
			}
		}

		private void cboStateCity_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				cboStatusCity.Focus();
			}
		}

		private void cboStateCity_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void cboStatusCity_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				btnok.Focus();
			}
		}

		/// <summary>
		/// Draws one vertical gradient bitmap the size of btnokCountry and assigns that same Bitmap
		/// object to every button on the six tab pages. It then gives the six close buttons a
		/// second, red bitmap sized from btnclose. The close buttons sit on those pages too, so
		/// this second pass must come after the loops or the loops would overwrite the red.
		/// </summary>
		private void ColorButton()
		{
			Bitmap bitmap = new Bitmap(btnokCountry.Width, btnokCountry.Height);
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				Rectangle rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
				using (LinearGradientBrush linearGradientBrush = new LinearGradientBrush(rect, globalclass.buttonbakcolor1, globalclass.buttonbakcolor2, LinearGradientMode.Vertical))
				{
					graphics.FillRectangle(linearGradientBrush, rect);
				}
			}
			// OfType<Button> looks only at each page's direct children. Every button here is added
			// straight to its page.
			foreach (Control item in tabPage1.Controls.OfType<Button>())
			{
				item.BackgroundImage = bitmap;
				item.ForeColor = globalclass.buttonforecolor;
			}
			foreach (Control item2 in tabPage2.Controls.OfType<Button>())
			{
				item2.BackgroundImage = bitmap;
				item2.ForeColor = globalclass.buttonforecolor;
			}
			foreach (Control item3 in tabPage3.Controls.OfType<Button>())
			{
				item3.BackgroundImage = bitmap;
				item3.ForeColor = globalclass.buttonforecolor;
			}
			foreach (Control item4 in tabPage5.Controls.OfType<Button>())
			{
				item4.BackgroundImage = bitmap;
				item4.ForeColor = globalclass.buttonforecolor;
			}
			foreach (Control item5 in tabPage6.Controls.OfType<Button>())
			{
				item5.BackgroundImage = bitmap;
				item5.ForeColor = globalclass.buttonforecolor;
			}
			foreach (Control item6 in tabPage7.Controls.OfType<Button>())
			{
				item6.BackgroundImage = bitmap;
				item6.ForeColor = globalclass.buttonforecolor;
			}
			Bitmap bitmap2 = new Bitmap(btnclose.Width, btnclose.Height);
			using (Graphics graphics2 = Graphics.FromImage(bitmap2))
			{
				Rectangle rect2 = new Rectangle(0, 0, bitmap2.Width, bitmap2.Height);
				using (LinearGradientBrush linearGradientBrush2 = new LinearGradientBrush(rect2, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
				{
					graphics2.FillRectangle(linearGradientBrush2, rect2);
				}
			}
			btnclose.BackgroundImage = bitmap2;
			btnclose.ForeColor = Color.White;
			btnCountryClose.BackgroundImage = bitmap2;
			btnCountryClose.ForeColor = Color.White;
			btnClosestate.BackgroundImage = bitmap2;
			btnClosestate.ForeColor = Color.White;
			btnareaclose.BackgroundImage = bitmap2;
			btnareaclose.ForeColor = Color.White;
			btncloselocality.BackgroundImage = bitmap2;
			btncloselocality.ForeColor = Color.White;
			btnNclose.BackgroundImage = bitmap2;
			btnNclose.ForeColor = Color.White;
		}

		/// <summary>
		/// objmain.setFormLabel runs first. The Country grid, the State grid and the City grid
		/// (with the Area tab's city picker) are filled up front. The other lists are filled by the
		/// handlers handed to globalclass.LoadOnSelect. The clears run after the binds so the
		/// pickers that binding filled start blank.
		/// </summary>
		private void frmgeographymst_Load(object sender, EventArgs e)
		{
			objmain.setFormLabel(this);
			bindcountryCombo();
			bindstategrid();
			bindcityGrid();
			btnclear_Click(this, new EventArgs());
			btnClearCountry_Click(this, new EventArgs());
			btnClearState_Click(this, new EventArgs());
			ColorButton();
		}

		/// <summary>
		/// Draws the same gradient, but any drawing exception is swallowed. A LinearGradientBrush
		/// cannot be built for a rectangle of zero width or height, and this catch absorbs that
		/// case.
		/// </summary>
		private void tabPage5_Paint(object sender, PaintEventArgs e)
		{
			try
			{
				using (LinearGradientBrush linearGradientBrush = new LinearGradientBrush(base.ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
				{
					e.Graphics.FillRectangle(linearGradientBrush, base.ClientRectangle);
				}
			}
			catch
			{
			}
		}

		private void tabPage6_Paint(object sender, PaintEventArgs e)
		{
			try
			{
				using (LinearGradientBrush linearGradientBrush = new LinearGradientBrush(base.ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
				{
					e.Graphics.FillRectangle(linearGradientBrush, base.ClientRectangle);
				}
			}
			catch
			{
			}
		}

		private void grdcity_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void tabPage6_Click(object sender, EventArgs e)
		{
		}

		private void frmgeographymst_KeyPress(object sender, KeyPressEventArgs e)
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

		private void btncloselocality_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnareaclose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Follows the City tab's cycle one level down: the area is linked to the picked city's ID
		/// from cbocityarea. bindAreaGrid then refreshes both this tab and the Locality tab's area
		/// list.
		/// </summary>
		private void btnareaok_Click(object sender, EventArgs e)
		{
			if (cboarea.Text == "")
			{
				MessageBox.Show("Area Can't be Blank", "Area");
				cboarea.Focus();
			}
			else if (cbocityarea.Text == "")
			{
				MessageBox.Show("City Can't be Blank", "City");
				cbocityarea.Focus();
			}
			else if (cbostatusarea.Text == "")
			{
				MessageBox.Show("Stats Can't be Blank", "Status");
				cbostatusarea.Focus();
			}
			else
			{
				SqlCommand sqlCommand = new SqlCommand();
				SqlTransaction sqlTransaction = globalclass.conn.BeginTransaction();
				try
				{
					if (areaedit)
					{
						sqlCommand.CommandText = "Update POS_Geography Set area=@Area, city=@City,Status=@Status Where ID=@ID";
						sqlCommand.Parameters.AddWithValue("@Area", cboarea.Text);
						sqlCommand.Parameters.AddWithValue("@City", cbocityarea.SelectedValue.ToString());
						// The status's first letter is stored, 'A' or 'I'; the blank check above
						// keeps Substring in range.
						sqlCommand.Parameters.AddWithValue("@Status", cbostatusarea.Text.Substring(0, 1));
						sqlCommand.Parameters.AddWithValue("@ID", areaid.ToString());
						sqlCommand.Connection = globalclass.conn;
						sqlCommand.Transaction = sqlTransaction;
						sqlCommand.ExecuteNonQuery();
					}
					else
					{
						sqlCommand.CommandText = "Insert into POS_Geography(Flag,area,city,status) values('A',@Area,@City,@Status)";
						sqlCommand.Parameters.AddWithValue("@Area", cboarea.Text);
						sqlCommand.Parameters.AddWithValue("@City", cbocityarea.SelectedValue.ToString());
						sqlCommand.Parameters.AddWithValue("@Status", cbostatusarea.Text.Substring(0, 1));
						sqlCommand.Connection = globalclass.conn;
						sqlCommand.Transaction = sqlTransaction;
						sqlCommand.ExecuteNonQuery();
					}
					sqlTransaction.Commit();
					if (areaedit)
					{
						objmain.InsertTransactionLog("UPDATE", "Area Master", cboarea.Text, areaid.ToString(), "S", "C");
					}
					else
					{
						objmain.InsertTransactionLog("ADD", "Area Master", cboarea.Text, "", "S", "C");
					}
					bindAreaGrid();
					btnareaclear_Click(this, new EventArgs());
				}
				catch (Exception ex)
				{
					sqlTransaction.Rollback();
					MessageBox.Show(ex.Message.ToString(), "Error");
				}
			}
		}

		/// <summary>
		/// Links the locality to the picked area's ID through cboarealocality. bindAreaGrid fills
		/// that picker, so an area saved on the Area tab is offered here after rebinding.
		/// </summary>
		private void btnlocalityok_Click(object sender, EventArgs e)
		{
			if (cbolocality.Text == "")
			{
				MessageBox.Show("Locality Can't be Blank", "Locality");
				cbolocality.Focus();
			}
			else if (cboarealocality.Text == "")
			{
				MessageBox.Show("Area Can't be Blank", "Area");
				cboarealocality.Focus();
			}
			else if (cbostatuslocality.Text == "")
			{
				MessageBox.Show("Status Can't be Blank", "Status");
				cbostatuslocality.Focus();
			}
			else
			{
				SqlCommand sqlCommand = new SqlCommand();
				SqlTransaction sqlTransaction = globalclass.conn.BeginTransaction();
				try
				{
					if (localityedit)
					{
						sqlCommand.CommandText = "update  POS_Geography Set Locality=@Locality, area=@Area,Status=@Status Where ID=@ID";
						sqlCommand.Parameters.AddWithValue("@Locality", cbolocality.Text);
						sqlCommand.Parameters.AddWithValue("@Area", cboarealocality.SelectedValue.ToString());
						sqlCommand.Parameters.AddWithValue("@Status", cbostatuslocality.Text.Substring(0, 1));
						sqlCommand.Parameters.AddWithValue("@ID", localityid.ToString());
						sqlCommand.Connection = globalclass.conn;
						sqlCommand.Transaction = sqlTransaction;
						sqlCommand.ExecuteNonQuery();
					}
					else
					{
						sqlCommand.CommandText = "Insert into POS_Geography(Flag,Locality,area,status) values('L',@Locality,@Area,@Status)";
						sqlCommand.Parameters.AddWithValue("@Locality", cbolocality.Text);
						sqlCommand.Parameters.AddWithValue("@Area", cboarealocality.SelectedValue.ToString());
						sqlCommand.Parameters.AddWithValue("@Status", cbostatuslocality.Text.Substring(0, 1));
						sqlCommand.Connection = globalclass.conn;
						sqlCommand.Transaction = sqlTransaction;
						sqlCommand.ExecuteNonQuery();
					}
					sqlTransaction.Commit();
					if (localityedit)
					{
						objmain.InsertTransactionLog("UPDATE", "Locality Master", cbolocality.Text, localityid.ToString(), "S", "C");
					}
					else
					{
						objmain.InsertTransactionLog("ADD", "Locality Master", cbolocality.Text, "", "S", "C");
					}
					bindLocalityGrid();
					btnlocalityclear_Click(this, new EventArgs());
				}
				catch (Exception ex)
				{
					sqlTransaction.Rollback();
					MessageBox.Show(ex.Message.ToString(), "Error");
				}
			}
		}

		/// <summary>
		/// Blanks the area name, passes the city and status pickers to globalclass.ClearPick and
		/// ends edit mode.
		/// </summary>
		private void btnareaclear_Click(object sender, EventArgs e)
		{
			cboarea.Text = "";
			globalclass.ClearPick(cbocityarea, cbostatusarea);
			areaedit = false;
		}

		/// <summary>
		/// Blanks the locality name, passes the area and status pickers to globalclass.ClearPick
		/// and ends edit mode.
		/// </summary>
		private void btnlocalityclear_Click(object sender, EventArgs e)
		{
			cbolocality.Text = "";
			globalclass.ClearPick(cboarealocality, cbostatuslocality);
			localityedit = false;
		}

		/// <summary>
		/// Clears first and then binds. bindAreaGrid also blanks the text of the area pickers it
		/// rebinds.
		/// </summary>
		private void tabPage2_Enter(object sender, EventArgs e)
		{
			btnareaclear_Click(this, new EventArgs());
			bindAreaGrid();
		}

		/// <summary>
		/// Binds first and then clears, the reverse of the Area tab. Both orders end with empty
		/// fields and localityedit off. The area list is bound too, as the Area tab may not have
		/// been entered yet.
		/// </summary>
		private void tabPage3_Enter(object sender, EventArgs e)
		{
			bindAreaGrid();
			bindLocalityGrid();
			btnlocalityclear_Click(this, new EventArgs());
		}

		private void btnfloorcler_Click(object sender, EventArgs e)
		{
		}

		private void tabPage4_Enter(object sender, EventArgs e)
		{
			bindFloorCombo();
			btnfloorcler_Click(this, new EventArgs());
		}

		/// <summary>
		/// This handler is also wired to CellMouseClick, so clicking any cell loads the row. A
		/// column-header click gives RowIndex -1, Rows[-1] throws, and edit mode is turned off.
		/// </summary>
		private void grdcountry_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Any failure reading the clicked row is swallowed. A row without an ID (the blank
			// new row) ends edit mode, so the next OK inserts.
			try
			{
				txtCountryName.Text = grdcountry.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
				// Any status text other than "Active" maps to "Inactive", so the picker always
				// receives one of its two items.
				cboStatusCountry.Text = ((!(grdcountry.Rows[e.RowIndex].Cells[2].FormattedValue.ToString() == "Active")) ? "Inactive" : "Active");
				contryid = Convert.ToInt32(grdcountry.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
				// From here the next OK updates this row instead of inserting. Only Clear, a
				// successful save that calls Clear, or a click on the blank new row turns this off.
				countryedit = true;
			}
			catch
			{
				countryedit = false;
			}
		}

		/// <summary>
		/// Setting cboCountry.Text to the shown country name selects the matching list entry, and
		/// that is how btnokState later gets the country's ID through SelectedValue. Cells follow
		/// bindstategrid: 0 ID, 1 state, 2 country, 3 code, 4 status.
		/// </summary>
		private void grdState_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				cboState.Text = grdState.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
				cboCountry.Text = grdState.Rows[e.RowIndex].Cells[2].FormattedValue.ToString();
				txtStateCode.Text = grdState.Rows[e.RowIndex].Cells[3].FormattedValue.ToString();
				cboStatusState.Text = ((!(grdState.Rows[e.RowIndex].Cells[4].FormattedValue.ToString() == "Active")) ? "Inactive" : "Active");
				// stateedit is set after stateid, so a row without an ID (the blank new row) turns
				// edit mode off in the catch and the next OK inserts.
				stateid = Convert.ToInt32(grdState.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
				stateedit = true;
			}
			catch
			{
				stateedit = false;
			}
		}

		/// <summary>
		/// The cells follow bindcityGrid's column order: 0 ID, 1 city, 2 state name, 3 status.
		/// Assigning the state name to cboStateCity.Text selects that state, so its ID reaches the
		/// update.
		/// </summary>
		private void grdcity_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				cboCity.Text = grdcity.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
				cboStateCity.Text = grdcity.Rows[e.RowIndex].Cells[2].FormattedValue.ToString();
				cboStatusCity.Text = ((!(grdcity.Rows[e.RowIndex].Cells[3].FormattedValue.ToString() == "Active")) ? "Inactive" : "Active");
				cityid = Convert.ToInt32(grdcity.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
				cityedit = true;
			}
			catch
			{
				cityedit = false;
			}
		}

		/// <summary>
		/// The cells follow bindAreaGrid's column order: 0 ID, 1 area, 2 city name, 3 status. A
		/// header click or the blank new row throws and turns areaedit off.
		/// </summary>
		private void grdarea_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				cboarea.Text = grdarea.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
				cbocityarea.Text = grdarea.Rows[e.RowIndex].Cells[2].FormattedValue.ToString();
				cbostatusarea.Text = ((!(grdarea.Rows[e.RowIndex].Cells[3].FormattedValue.ToString() == "Active")) ? "Inactive" : "Active");
				areaid = Convert.ToInt32(grdarea.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
				areaedit = true;
			}
			catch
			{
				areaedit = false;
			}
		}

		/// <summary>
		/// The cells follow bindLocalityGrid's column order: 0 ID, 1 locality, 2 area name, 3
		/// status. A failed read turns localityedit off so the next OK inserts.
		/// </summary>
		private void grdlocality_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				cbolocality.Text = grdlocality.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
				cboarealocality.Text = grdlocality.Rows[e.RowIndex].Cells[2].FormattedValue.ToString();
				cbostatuslocality.Text = ((!(grdlocality.Rows[e.RowIndex].Cells[3].FormattedValue.ToString() == "Active")) ? "Inactive" : "Active");
				localityid = Convert.ToInt32(grdlocality.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
				localityedit = true;
			}
			catch
			{
				localityedit = false;
			}
		}

		/// <summary>
		/// Paints data cells only; header cells, whose row or column index is -1, keep default
		/// drawing. It fills a diagonal gradient from objmain.grdbackcolor to objmain.grdforecolor,
		/// then lets the grid draw only borders and content. Handled = true stops the default
		/// paint, so the background and selection background parts are not drawn.
		/// </summary>
		private void grdcountry_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (e.RowIndex != -1 && e.ColumnIndex != -1)
			{
				Brush brush = new LinearGradientBrush(e.CellBounds, objmain.grdbackcolor, objmain.grdforecolor, LinearGradientMode.ForwardDiagonal);
				e.Graphics.FillRectangle(brush, e.CellBounds);
				e.Paint(e.CellBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
				e.Handled = true;
			}
		}

		private void grdState_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (e.RowIndex != -1 && e.ColumnIndex != -1)
			{
				Brush brush = new LinearGradientBrush(e.CellBounds, objmain.grdbackcolor, objmain.grdforecolor, LinearGradientMode.ForwardDiagonal);
				e.Graphics.FillRectangle(brush, e.CellBounds);
				e.Paint(e.CellBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
				e.Handled = true;
			}
		}

		private void grdcity_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (e.RowIndex != -1 && e.ColumnIndex != -1)
			{
				Brush brush = new LinearGradientBrush(e.CellBounds, objmain.grdbackcolor, objmain.grdforecolor, LinearGradientMode.ForwardDiagonal);
				e.Graphics.FillRectangle(brush, e.CellBounds);
				e.Paint(e.CellBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
				e.Handled = true;
			}
		}

		private void grdarea_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (e.RowIndex != -1 && e.ColumnIndex != -1)
			{
				Brush brush = new LinearGradientBrush(e.CellBounds, objmain.grdbackcolor, objmain.grdforecolor, LinearGradientMode.ForwardDiagonal);
				e.Graphics.FillRectangle(brush, e.CellBounds);
				e.Paint(e.CellBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
				e.Handled = true;
			}
		}

		private void grdlocality_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (e.RowIndex != -1 && e.ColumnIndex != -1)
			{
				Brush brush = new LinearGradientBrush(e.CellBounds, objmain.grdbackcolor, objmain.grdforecolor, LinearGradientMode.ForwardDiagonal);
				e.Graphics.FillRectangle(brush, e.CellBounds);
				e.Paint(e.CellBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
				e.Handled = true;
			}
		}

		private void grdfloor_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (e.RowIndex != -1 && e.ColumnIndex != -1)
			{
				Brush brush = new LinearGradientBrush(e.CellBounds, objmain.grdbackcolor, objmain.grdforecolor, LinearGradientMode.ForwardDiagonal);
				e.Graphics.FillRectangle(brush, e.CellBounds);
				e.Paint(e.CellBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
				e.Handled = true;
			}
		}

		private void cboState_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void grdState_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void tabControl1_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Clears first and then refills the country picker, so countries saved on the Country tab
		/// appear. bindcountryCombostate ends by clearing the pick again.
		/// </summary>
		private void tabPage5_Enter(object sender, EventArgs e)
		{
			btnClearState_Click(this, new EventArgs());
			bindcountryCombostate();
		}

		/// <summary>
		/// Only clears. The Country grid is filled at load and after each country save.
		/// </summary>
		private void tabPage6_Enter(object sender, EventArgs e)
		{
			btnClearCountry_Click(this, new EventArgs());
		}

		/// <summary>
		/// Lists every 'S' row without joining to a country, so the City tab can pick any state by
		/// name and save its ID.
		/// </summary>
		private void bindstatecity()
		{
			DataTable dataTable = new DataTable();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select a.ID,a.State  from POS_Geography a where a.flag='S' ", globalclass.conn);
			sqlDataAdapter.Fill(dataTable);
			cboStateCity.DataSource = dataTable;
			cboStateCity.DisplayMember = "State";
			cboStateCity.ValueMember = "ID";
			// This preselects the second listed state, or the only one (none when there is none).
			cboStateCity.SelectedIndex = Math.Min(1, dataTable.Rows.Count - 1);
		}

		/// <summary>
		/// Clears before binding, so the state that bindstatecity preselects survives. The city
		/// name and status start empty and cityedit is false.
		/// </summary>
		private void tabPage1_Enter(object sender, EventArgs e)
		{
			btnclear_Click(this, new EventArgs());
			bindstatecity();
		}

		private void btnNclose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Blanks the nationality, passes the country picker to globalclass.ClearPick and ends edit
		/// mode. Nationality has no status input to reset.
		/// </summary>
		private void btnNclear_Click(object sender, EventArgs e)
		{
			cboNationality.Text = "";
			globalclass.ClearPick(cbocountryN);
			nationalityedit = false;
		}

		/// <summary>
		/// Lists nationality rows ('N') with their country name, in the column order 0 ID, 1
		/// Country, 2 Nationality that grdNationality_RowHeaderMouseClick reads. In this grid
		/// column 0 stays visible, and widths are set for columns 0 and 1.
		/// </summary>
		private void bindNationality()
		{
			DataTable dataTable = new DataTable();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select a.ID,b.Country,a.nationality as [Nationality] from POS_Geography a,POS_Geography b where a.flag='N' and a.country=b.ID and b.flag='C'", globalclass.conn);
			sqlDataAdapter.Fill(dataTable);
			grdNationality.DataSource = dataTable;
			grdNationality.Columns[0].Width = 180;
			grdNationality.Columns[1].Width = 180;
		}

		/// <summary>
		/// Checks the nationality, then the country. There is no status input: inserts store 'A',
		/// and updates leave the status column as it is.
		/// </summary>
		private void btnNok_Click(object sender, EventArgs e)
		{
			SqlCommand sqlCommand = new SqlCommand();
			if (cboNationality.Text == "")
			{
				MessageBox.Show("Nationality Can't be Blank", "Nationality");
				cboNationality.Focus();
			}
			else if (cbocountryN.Text == "")
			{
				MessageBox.Show("Country Can't be Blank", "Country");
				cbocountryN.Focus();
			}
			else
			{
				SqlTransaction sqlTransaction = globalclass.conn.BeginTransaction();
				try
				{
					if (nationalityedit)
					{
						sqlCommand.CommandText = "update  POS_Geography set Nationality=@Nationality, country=@Country where ID=@ID";
						sqlCommand.Parameters.AddWithValue("@Nationality", cboNationality.Text);
						// @Country is the picked country's ID from cbocountryN, which
						// tabPage7_Enter binds with ID as its ValueMember.
						sqlCommand.Parameters.AddWithValue("@Country", cbocountryN.SelectedValue.ToString());
						sqlCommand.Parameters.AddWithValue("@ID", nationalityid.ToString());
						sqlCommand.Connection = globalclass.conn;
						sqlCommand.Transaction = sqlTransaction;
						sqlCommand.ExecuteNonQuery();
					}
					else
					{
						sqlCommand.CommandText = "Insert into POS_Geography(Flag,Country,status,NATIONALITY) values('N',@Country,'A',@Nationality)";
						sqlCommand.Parameters.AddWithValue("@Country", cbocountryN.SelectedValue.ToString());
						sqlCommand.Parameters.AddWithValue("@Nationality", cboNationality.Text);
						sqlCommand.Connection = globalclass.conn;
						sqlCommand.Transaction = sqlTransaction;
						sqlCommand.ExecuteNonQuery();
					}
					sqlTransaction.Commit();
					if (nationalityedit)
					{
						objmain.InsertTransactionLog("UPDATE", "Nationality Master", cboNationality.Text, nationalityid.ToString(), "S", "C");
					}
					else
					{
						objmain.InsertTransactionLog("ADD", "Nationality Master", cboNationality.Text, "", "S", "C");
					}
					bindNationality();
					btnNclear_Click(this, new EventArgs());
				}
				catch (Exception ex)
				{
					sqlTransaction.Rollback();
					MessageBox.Show(ex.Message.ToString(), "Error");
				}
			}
		}

		/// <summary>
		/// Fills the country picker from the first table of a DataSet and sets SelectedIndex to -1
		/// so no country is preselected, then rebinds the grid. The clear handler is not called
		/// here.
		/// </summary>
		private void tabPage7_Enter(object sender, EventArgs e)
		{
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select ID,Country from POS_Geography where Flag='C'", globalclass.conn);
			DataSet dataSet = new DataSet();
			sqlDataAdapter.Fill(dataSet);
			cbocountryN.DataSource = dataSet.Tables[0];
			cbocountryN.DisplayMember = "Country";
			cbocountryN.ValueMember = "ID";
			cbocountryN.SelectedIndex = -1;
			bindNationality();
		}

		private void tabPage7_Paint(object sender, PaintEventArgs e)
		{
			using (LinearGradientBrush linearGradientBrush = new LinearGradientBrush(base.ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
			{
				e.Graphics.FillRectangle(linearGradientBrush, base.ClientRectangle);
			}
		}

		/// <summary>
		/// The ID is read first, so a row without a usable ID (a header click or the blank new row)
		/// throws before any input changes. The empty catch leaves nationalityedit as it was.
		/// </summary>
		private void grdNationality_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				nationalityid = Convert.ToInt32(grdNationality.Rows[e.RowIndex].Cells[0].FormattedValue);
				cboNationality.Text = grdNationality.Rows[e.RowIndex].Cells[2].FormattedValue.ToString();
				cbocountryN.Text = grdNationality.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
				nationalityedit = true;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Fills the form with the gradient, then draws a 10-pixel outset border in ControlDarkDark
		/// on all four sides. The border is drawn even when the fill fails and its exception is
		/// swallowed.
		/// </summary>
		private void frmcitycountrymst_Paint(object sender, PaintEventArgs e)
		{
			try
			{
				using (LinearGradientBrush linearGradientBrush = new LinearGradientBrush(base.ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
				{
					e.Graphics.FillRectangle(linearGradientBrush, base.ClientRectangle);
				}
			}
			catch
			{
			}
			ControlPaint.DrawBorder(e.Graphics, base.ClientRectangle, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset);
		}

		/// <summary>
		/// Designer components are disposed only on an explicit Dispose, when disposing is true.
		/// Form's own Dispose then releases the rest.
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
		/// Builds the six tab pages, which tabControl1 receives in the order Country, State, City,
		/// Area, Locality, Nationality, so Country shows first. Each page's load handler is handed
		/// to globalclass.LoadOnSelect. Every grid routes both RowHeaderMouseClick and
		/// CellMouseClick to the same row handler. txtStateCode accepts at most 2 characters.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmcitycountrymst));
			tabPage7 = new TabPage();
			grdNationality = new DataGridView();
			btnNclose = new Button();
			btnNclear = new Button();
			btnNok = new Button();
			cbocountryN = new ComboBox();
			label12 = new Label();
			cboNationality = new ComboBox();
			label11 = new Label();
			tabPage3 = new TabPage();
			cbostatuslocality = new ComboBox();
			label18 = new Label();
			cboarealocality = new ComboBox();
			label19 = new Label();
			cbolocality = new ComboBox();
			label20 = new Label();
			grdlocality = new DataGridView();
			btncloselocality = new Button();
			btnlocalityclear = new Button();
			btnlocalityok = new Button();
			tabPage2 = new TabPage();
			cbostatusarea = new ComboBox();
			label17 = new Label();
			cbocityarea = new ComboBox();
			label16 = new Label();
			cboarea = new ComboBox();
			label15 = new Label();
			grdarea = new DataGridView();
			btnareaclose = new Button();
			btnareaclear = new Button();
			btnareaok = new Button();
			tabPage1 = new TabPage();
			btnclose = new Button();
			btnclear = new Button();
			btnok = new Button();
			grdcity = new DataGridView();
			cboStatusCity = new ComboBox();
			cboStateCity = new ComboBox();
			cboCity = new ComboBox();
			label4 = new Label();
			label2 = new Label();
			label1 = new Label();
			tabPage5 = new TabPage();
			txtStateCode = new TextBox();
			label3 = new Label();
			grdState = new DataGridView();
			cboStatusState = new ComboBox();
			cboCountry = new ComboBox();
			cboState = new ComboBox();
			label10 = new Label();
			btnClosestate = new Button();
			btnClearState = new Button();
			btnokState = new Button();
			label9 = new Label();
			label8 = new Label();
			tabPage6 = new TabPage();
			grdcountry = new DataGridView();
			btnCountryClose = new Button();
			btnClearCountry = new Button();
			btnokCountry = new Button();
			cboStatusCountry = new ComboBox();
			label7 = new Label();
			txtCountryName = new TextBox();
			label6 = new Label();
			tabControl1 = new TabControl();
			tabPage7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)grdNationality).BeginInit();
			tabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)grdlocality).BeginInit();
			tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)grdarea).BeginInit();
			tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)grdcity).BeginInit();
			tabPage5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)grdState).BeginInit();
			tabPage6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)grdcountry).BeginInit();
			tabControl1.SuspendLayout();
			SuspendLayout();
			tabPage7.Controls.Add(grdNationality);
			tabPage7.Controls.Add(btnNclose);
			tabPage7.Controls.Add(btnNclear);
			tabPage7.Controls.Add(btnNok);
			tabPage7.Controls.Add(cbocountryN);
			tabPage7.Controls.Add(label12);
			tabPage7.Controls.Add(cboNationality);
			tabPage7.Controls.Add(label11);
			tabPage7.Location = new Point(4, 24);
			tabPage7.Name = "tabPage7";
			tabPage7.Size = new Size(526, 530);
			tabPage7.TabIndex = 6;
			tabPage7.Text = "Nationality";
			tabPage7.UseVisualStyleBackColor = true;
			tabPage7.Paint += new PaintEventHandler(tabPage7_Paint);
			globalclass.LoadOnSelect(this, tabControl1, tabPage7, tabPage7_Enter);
			grdNationality.BackgroundColor = Color.FromArgb(192, 255, 255);
			grdNationality.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			grdNationality.Location = new Point(7, 180);
			grdNationality.Name = "grdNationality";
			grdNationality.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Blue;
			grdNationality.RowTemplate.ReadOnly = true;
			grdNationality.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grdNationality.Size = new Size(512, 344);
			grdNationality.TabIndex = 69;
			grdNationality.RowHeaderMouseClick += new DataGridViewCellMouseEventHandler(grdNationality_RowHeaderMouseClick);
			grdNationality.CellMouseClick += new DataGridViewCellMouseEventHandler(grdNationality_RowHeaderMouseClick);
			btnNclose.Image = (Image)resources.GetObject("btnNclose.Image");
			btnNclose.ImageAlign = ContentAlignment.TopCenter;
			btnNclose.Location = new Point(319, 130);
			btnNclose.Name = "btnNclose";
			btnNclose.Size = new Size(111, 44);
			btnNclose.TabIndex = 68;
			btnNclose.Text = "Close";
			btnNclose.TextAlign = ContentAlignment.BottomCenter;
			btnNclose.UseVisualStyleBackColor = true;
			btnNclose.Click += new EventHandler(btnNclose_Click);
			btnNclear.Image = (Image)resources.GetObject("btnNclear.Image");
			btnNclear.ImageAlign = ContentAlignment.TopCenter;
			btnNclear.Location = new Point(208, 130);
			btnNclear.Name = "btnNclear";
			btnNclear.Size = new Size(111, 44);
			btnNclear.TabIndex = 67;
			btnNclear.Text = "Clear";
			btnNclear.TextAlign = ContentAlignment.BottomCenter;
			btnNclear.UseVisualStyleBackColor = true;
			btnNclear.Click += new EventHandler(btnNclear_Click);
			btnNok.Image = (Image)resources.GetObject("btnNok.Image");
			btnNok.ImageAlign = ContentAlignment.TopCenter;
			btnNok.Location = new Point(97, 130);
			btnNok.Name = "btnNok";
			btnNok.Size = new Size(111, 44);
			btnNok.TabIndex = 66;
			btnNok.Text = "OK";
			btnNok.TextAlign = ContentAlignment.BottomCenter;
			btnNok.UseVisualStyleBackColor = true;
			btnNok.Click += new EventHandler(btnNok_Click);
			cbocountryN.FormattingEnabled = true;
			cbocountryN.Location = new Point(154, 97);
			cbocountryN.Name = "cbocountryN";
			cbocountryN.Size = new Size(202, 23);
			cbocountryN.TabIndex = 65;
			label12.AutoSize = true;
			label12.ForeColor = Color.Black;
			label12.Location = new Point(81, 100);
			label12.Name = "label12";
			label12.Size = new Size(51, 15);
			label12.TabIndex = 64;
			label12.Text = "Country";
			cboNationality.FormattingEnabled = true;
			cboNationality.Location = new Point(154, 57);
			cboNationality.Name = "cboNationality";
			cboNationality.Size = new Size(202, 23);
			cboNationality.TabIndex = 63;
			label11.AutoSize = true;
			label11.ForeColor = Color.Black;
			label11.Location = new Point(81, 57);
			label11.Name = "label11";
			label11.Size = new Size(66, 15);
			label11.TabIndex = 62;
			label11.Text = "Nationality";
			tabPage3.Controls.Add(cbostatuslocality);
			tabPage3.Controls.Add(label18);
			tabPage3.Controls.Add(cboarealocality);
			tabPage3.Controls.Add(label19);
			tabPage3.Controls.Add(cbolocality);
			tabPage3.Controls.Add(label20);
			tabPage3.Controls.Add(grdlocality);
			tabPage3.Controls.Add(btncloselocality);
			tabPage3.Controls.Add(btnlocalityclear);
			tabPage3.Controls.Add(btnlocalityok);
			tabPage3.Location = new Point(4, 24);
			tabPage3.Name = "tabPage3";
			tabPage3.Size = new Size(526, 530);
			tabPage3.TabIndex = 2;
			tabPage3.Text = "Locality";
			tabPage3.UseVisualStyleBackColor = true;
			tabPage3.Paint += new PaintEventHandler(tabPage3_Paint);
			globalclass.LoadOnSelect(this, tabControl1, tabPage3, tabPage3_Enter);
			cbostatuslocality.BackColor = Color.White;
			cbostatuslocality.ForeColor = Color.Black;
			cbostatuslocality.FormattingEnabled = true;
			cbostatuslocality.Items.AddRange(new object[] { "Active", "Inactive" });
			cbostatuslocality.Location = new Point(163, 119);
			cbostatuslocality.Name = "cbostatuslocality";
			cbostatuslocality.Size = new Size(140, 23);
			cbostatuslocality.TabIndex = 74;
			label18.AutoSize = true;
			label18.ForeColor = Color.Black;
			label18.Location = new Point(106, 123);
			label18.Name = "label18";
			label18.Size = new Size(44, 15);
			label18.TabIndex = 73;
			label18.Text = "Status";
			cboarealocality.BackColor = Color.White;
			cboarealocality.ForeColor = Color.Black;
			cboarealocality.FormattingEnabled = true;
			cboarealocality.Location = new Point(163, 83);
			cboarealocality.Name = "cboarealocality";
			cboarealocality.Size = new Size(258, 23);
			cboarealocality.TabIndex = 72;
			label19.AutoSize = true;
			label19.ForeColor = Color.Black;
			label19.Location = new Point(106, 83);
			label19.Name = "label19";
			label19.Size = new Size(34, 15);
			label19.TabIndex = 71;
			label19.Text = "Area";
			cbolocality.BackColor = Color.White;
			cbolocality.ForeColor = Color.Black;
			cbolocality.FormattingEnabled = true;
			cbolocality.Location = new Point(163, 44);
			cbolocality.Name = "cbolocality";
			cbolocality.Size = new Size(258, 23);
			cbolocality.TabIndex = 70;
			label20.AutoSize = true;
			label20.ForeColor = Color.Black;
			label20.Location = new Point(106, 46);
			label20.Name = "label20";
			label20.Size = new Size(51, 15);
			label20.TabIndex = 69;
			label20.Text = "Locality";
			grdlocality.BackgroundColor = Color.FromArgb(192, 255, 255);
			grdlocality.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			grdlocality.Location = new Point(6, 200);
			grdlocality.Name = "grdlocality";
			grdlocality.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Blue;
			grdlocality.RowTemplate.ReadOnly = true;
			grdlocality.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grdlocality.Size = new Size(512, 324);
			grdlocality.TabIndex = 62;
			grdlocality.CellPainting += new DataGridViewCellPaintingEventHandler(grdlocality_CellPainting);
			grdlocality.RowHeaderMouseClick += new DataGridViewCellMouseEventHandler(grdlocality_RowHeaderMouseClick);
			grdlocality.CellMouseClick += new DataGridViewCellMouseEventHandler(grdlocality_RowHeaderMouseClick);
			btncloselocality.Image = (Image)resources.GetObject("btncloselocality.Image");
			btncloselocality.ImageAlign = ContentAlignment.TopCenter;
			btncloselocality.Location = new Point(311, 151);
			btncloselocality.Name = "btncloselocality";
			btncloselocality.Size = new Size(111, 43);
			btncloselocality.TabIndex = 14;
			btncloselocality.Text = "Close";
			btncloselocality.TextAlign = ContentAlignment.BottomCenter;
			btncloselocality.UseVisualStyleBackColor = true;
			btncloselocality.Click += new EventHandler(btncloselocality_Click);
			btnlocalityclear.Image = (Image)resources.GetObject("btnlocalityclear.Image");
			btnlocalityclear.ImageAlign = ContentAlignment.TopCenter;
			btnlocalityclear.Location = new Point(200, 151);
			btnlocalityclear.Name = "btnlocalityclear";
			btnlocalityclear.Size = new Size(111, 43);
			btnlocalityclear.TabIndex = 13;
			btnlocalityclear.Text = "Clear";
			btnlocalityclear.TextAlign = ContentAlignment.BottomCenter;
			btnlocalityclear.UseVisualStyleBackColor = true;
			btnlocalityclear.Click += new EventHandler(btnlocalityclear_Click);
			btnlocalityok.Image = (Image)resources.GetObject("btnlocalityok.Image");
			btnlocalityok.ImageAlign = ContentAlignment.TopCenter;
			btnlocalityok.Location = new Point(89, 151);
			btnlocalityok.Name = "btnlocalityok";
			btnlocalityok.Size = new Size(111, 43);
			btnlocalityok.TabIndex = 12;
			btnlocalityok.Text = "OK";
			btnlocalityok.TextAlign = ContentAlignment.BottomCenter;
			btnlocalityok.UseVisualStyleBackColor = true;
			btnlocalityok.Click += new EventHandler(btnlocalityok_Click);
			tabPage2.Controls.Add(cbostatusarea);
			tabPage2.Controls.Add(label17);
			tabPage2.Controls.Add(cbocityarea);
			tabPage2.Controls.Add(label16);
			tabPage2.Controls.Add(cboarea);
			tabPage2.Controls.Add(label15);
			tabPage2.Controls.Add(grdarea);
			tabPage2.Controls.Add(btnareaclose);
			tabPage2.Controls.Add(btnareaclear);
			tabPage2.Controls.Add(btnareaok);
			tabPage2.Location = new Point(4, 24);
			tabPage2.Name = "tabPage2";
			tabPage2.Padding = new Padding(3);
			tabPage2.Size = new Size(526, 530);
			tabPage2.TabIndex = 1;
			tabPage2.Text = "Area";
			tabPage2.UseVisualStyleBackColor = true;
			tabPage2.Paint += new PaintEventHandler(tabPage2_Paint);
			globalclass.LoadOnSelect(this, tabControl1, tabPage2, tabPage2_Enter);
			cbostatusarea.BackColor = Color.White;
			cbostatusarea.ForeColor = Color.Black;
			cbostatusarea.FormattingEnabled = true;
			cbostatusarea.Items.AddRange(new object[] { "Active", "Inactive" });
			cbostatusarea.Location = new Point(166, 123);
			cbostatusarea.Name = "cbostatusarea";
			cbostatusarea.Size = new Size(140, 23);
			cbostatusarea.TabIndex = 68;
			label17.AutoSize = true;
			label17.ForeColor = Color.Black;
			label17.Location = new Point(118, 127);
			label17.Name = "label17";
			label17.Size = new Size(44, 15);
			label17.TabIndex = 67;
			label17.Text = "Status";
			cbocityarea.BackColor = Color.White;
			cbocityarea.ForeColor = Color.Black;
			cbocityarea.FormattingEnabled = true;
			cbocityarea.Location = new Point(166, 87);
			cbocityarea.Name = "cbocityarea";
			cbocityarea.Size = new Size(258, 23);
			cbocityarea.TabIndex = 66;
			label16.AutoSize = true;
			label16.ForeColor = Color.Black;
			label16.Location = new Point(118, 87);
			label16.Name = "label16";
			label16.Size = new Size(28, 15);
			label16.TabIndex = 65;
			label16.Text = "City";
			cboarea.BackColor = Color.White;
			cboarea.ForeColor = Color.Black;
			cboarea.FormattingEnabled = true;
			cboarea.Location = new Point(166, 48);
			cboarea.Name = "cboarea";
			cboarea.Size = new Size(258, 23);
			cboarea.TabIndex = 64;
			label15.AutoSize = true;
			label15.ForeColor = Color.Black;
			label15.Location = new Point(118, 50);
			label15.Name = "label15";
			label15.Size = new Size(37, 15);
			label15.TabIndex = 63;
			label15.Text = "Area ";
			grdarea.BackgroundColor = Color.FromArgb(192, 255, 255);
			grdarea.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			grdarea.Location = new Point(8, 206);
			grdarea.Name = "grdarea";
			grdarea.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Blue;
			grdarea.RowTemplate.ReadOnly = true;
			grdarea.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grdarea.Size = new Size(511, 317);
			grdarea.TabIndex = 62;
			grdarea.CellPainting += new DataGridViewCellPaintingEventHandler(grdarea_CellPainting);
			grdarea.RowHeaderMouseClick += new DataGridViewCellMouseEventHandler(grdarea_RowHeaderMouseClick);
			grdarea.CellMouseClick += new DataGridViewCellMouseEventHandler(grdarea_RowHeaderMouseClick);
			btnareaclose.Image = (Image)resources.GetObject("btnareaclose.Image");
			btnareaclose.ImageAlign = ContentAlignment.TopCenter;
			btnareaclose.Location = new Point(309, 157);
			btnareaclose.Name = "btnareaclose";
			btnareaclose.Size = new Size(111, 43);
			btnareaclose.TabIndex = 14;
			btnareaclose.Text = "Close";
			btnareaclose.TextAlign = ContentAlignment.BottomCenter;
			btnareaclose.UseVisualStyleBackColor = true;
			btnareaclose.Click += new EventHandler(btnareaclose_Click);
			btnareaclear.Image = (Image)resources.GetObject("btnareaclear.Image");
			btnareaclear.ImageAlign = ContentAlignment.TopCenter;
			btnareaclear.Location = new Point(197, 157);
			btnareaclear.Name = "btnareaclear";
			btnareaclear.Size = new Size(111, 43);
			btnareaclear.TabIndex = 13;
			btnareaclear.Text = "Clear";
			btnareaclear.TextAlign = ContentAlignment.BottomCenter;
			btnareaclear.UseVisualStyleBackColor = true;
			btnareaclear.Click += new EventHandler(btnareaclear_Click);
			btnareaok.Image = (Image)resources.GetObject("btnareaok.Image");
			btnareaok.ImageAlign = ContentAlignment.TopCenter;
			btnareaok.Location = new Point(85, 157);
			btnareaok.Name = "btnareaok";
			btnareaok.Size = new Size(111, 43);
			btnareaok.TabIndex = 12;
			btnareaok.Text = "OK";
			btnareaok.TextAlign = ContentAlignment.BottomCenter;
			btnareaok.UseVisualStyleBackColor = true;
			btnareaok.Click += new EventHandler(btnareaok_Click);
			tabPage1.Controls.Add(btnclose);
			tabPage1.Controls.Add(btnclear);
			tabPage1.Controls.Add(btnok);
			tabPage1.Controls.Add(grdcity);
			tabPage1.Controls.Add(cboStatusCity);
			tabPage1.Controls.Add(cboStateCity);
			tabPage1.Controls.Add(cboCity);
			tabPage1.Controls.Add(label4);
			tabPage1.Controls.Add(label2);
			tabPage1.Controls.Add(label1);
			tabPage1.Location = new Point(4, 24);
			tabPage1.Name = "tabPage1";
			tabPage1.Padding = new Padding(3);
			tabPage1.Size = new Size(526, 530);
			tabPage1.TabIndex = 0;
			tabPage1.Text = "City ";
			tabPage1.UseVisualStyleBackColor = true;
			tabPage1.Paint += new PaintEventHandler(tabPage1_Paint);
			globalclass.LoadOnSelect(this, tabControl1, tabPage1, tabPage1_Enter);
			btnclose.Image = (Image)resources.GetObject("btnclose.Image");
			btnclose.ImageAlign = ContentAlignment.TopCenter;
			btnclose.Location = new Point(330, 153);
			btnclose.Name = "btnclose";
			btnclose.Size = new Size(111, 43);
			btnclose.TabIndex = 11;
			btnclose.Text = "Close";
			btnclose.TextAlign = ContentAlignment.BottomCenter;
			btnclose.UseVisualStyleBackColor = true;
			btnclose.Click += new EventHandler(btnclose_Click);
			btnclear.Image = (Image)resources.GetObject("btnclear.Image");
			btnclear.ImageAlign = ContentAlignment.TopCenter;
			btnclear.Location = new Point(218, 153);
			btnclear.Name = "btnclear";
			btnclear.Size = new Size(111, 43);
			btnclear.TabIndex = 10;
			btnclear.Text = "Clear";
			btnclear.TextAlign = ContentAlignment.BottomCenter;
			btnclear.UseVisualStyleBackColor = true;
			btnclear.Click += new EventHandler(btnclear_Click);
			btnok.Image = (Image)resources.GetObject("btnok.Image");
			btnok.ImageAlign = ContentAlignment.TopCenter;
			btnok.Location = new Point(106, 153);
			btnok.Name = "btnok";
			btnok.Size = new Size(111, 43);
			btnok.TabIndex = 9;
			btnok.Text = "OK";
			btnok.TextAlign = ContentAlignment.BottomCenter;
			btnok.UseVisualStyleBackColor = true;
			btnok.Click += new EventHandler(btnok_Click);
			grdcity.BackgroundColor = Color.FromArgb(192, 255, 255);
			grdcity.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			grdcity.Location = new Point(7, 202);
			grdcity.Name = "grdcity";
			grdcity.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Blue;
			grdcity.RowTemplate.ReadOnly = true;
			grdcity.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grdcity.Size = new Size(512, 322);
			grdcity.TabIndex = 8;
			grdcity.CellContentClick += new DataGridViewCellEventHandler(grdcity_CellContentClick);
			grdcity.CellPainting += new DataGridViewCellPaintingEventHandler(grdcity_CellPainting);
			grdcity.RowHeaderMouseClick += new DataGridViewCellMouseEventHandler(grdcity_RowHeaderMouseClick);
			grdcity.CellMouseClick += new DataGridViewCellMouseEventHandler(grdcity_RowHeaderMouseClick);
			cboStatusCity.BackColor = Color.White;
			cboStatusCity.ForeColor = Color.Black;
			cboStatusCity.FormattingEnabled = true;
			cboStatusCity.Items.AddRange(new object[] { "Active", "Inactive" });
			cboStatusCity.Location = new Point(120, 116);
			cboStatusCity.Name = "cboStatusCity";
			cboStatusCity.Size = new Size(140, 23);
			cboStatusCity.TabIndex = 7;
			cboStatusCity.KeyDown += new KeyEventHandler(cboStatusCity_KeyDown);
			cboStateCity.BackColor = Color.White;
			cboStateCity.ForeColor = Color.Black;
			cboStateCity.FormattingEnabled = true;
			cboStateCity.Location = new Point(120, 80);
			cboStateCity.Name = "cboStateCity";
			cboStateCity.Size = new Size(258, 23);
			cboStateCity.TabIndex = 5;
			cboStateCity.SelectedIndexChanged += new EventHandler(cboStateCity_SelectedIndexChanged);
			cboStateCity.KeyDown += new KeyEventHandler(cboStateCity_KeyDown);
			cboCity.BackColor = Color.White;
			cboCity.ForeColor = Color.Black;
			cboCity.FormattingEnabled = true;
			cboCity.Location = new Point(120, 46);
			cboCity.Name = "cboCity";
			cboCity.Size = new Size(258, 23);
			cboCity.TabIndex = 4;
			cboCity.KeyDown += new KeyEventHandler(cboCity_KeyDown);
			label4.AutoSize = true;
			label4.ForeColor = Color.Black;
			label4.Location = new Point(54, 117);
			label4.Name = "label4";
			label4.Size = new Size(44, 15);
			label4.TabIndex = 3;
			label4.Text = "Status";
			label2.AutoSize = true;
			label2.ForeColor = Color.Black;
			label2.Location = new Point(54, 80);
			label2.Name = "label2";
			label2.Size = new Size(37, 15);
			label2.TabIndex = 1;
			label2.Text = "State";
			label1.AutoSize = true;
			label1.ForeColor = Color.Black;
			label1.Location = new Point(54, 46);
			label1.Name = "label1";
			label1.Size = new Size(28, 15);
			label1.TabIndex = 0;
			label1.Text = "City";
			tabPage5.Controls.Add(txtStateCode);
			tabPage5.Controls.Add(label3);
			tabPage5.Controls.Add(grdState);
			tabPage5.Controls.Add(cboStatusState);
			tabPage5.Controls.Add(cboCountry);
			tabPage5.Controls.Add(cboState);
			tabPage5.Controls.Add(label10);
			tabPage5.Controls.Add(btnClosestate);
			tabPage5.Controls.Add(btnClearState);
			tabPage5.Controls.Add(btnokState);
			tabPage5.Controls.Add(label9);
			tabPage5.Controls.Add(label8);
			tabPage5.Location = new Point(4, 24);
			tabPage5.Name = "tabPage5";
			tabPage5.Size = new Size(526, 530);
			tabPage5.TabIndex = 4;
			tabPage5.Text = "State";
			tabPage5.UseVisualStyleBackColor = true;
			tabPage5.Paint += new PaintEventHandler(tabPage5_Paint);
			globalclass.LoadOnSelect(this, tabControl1, tabPage5, tabPage5_Enter);
			txtStateCode.BackColor = Color.White;
			txtStateCode.ForeColor = Color.Black;
			txtStateCode.Location = new Point(143, 94);
			txtStateCode.MaxLength = 2;
			txtStateCode.Name = "txtStateCode";
			txtStateCode.Size = new Size(140, 21);
			txtStateCode.TabIndex = 63;
			txtStateCode.TextAlign = HorizontalAlignment.Right;
			label3.AutoSize = true;
			label3.ForeColor = Color.Black;
			label3.Location = new Point(69, 96);
			label3.Name = "label3";
			label3.Size = new Size(69, 15);
			label3.TabIndex = 62;
			label3.Text = "State Code";
			grdState.BackgroundColor = Color.FromArgb(192, 255, 255);
			grdState.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			grdState.Location = new Point(8, 247);
			grdState.Name = "grdState";
			grdState.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Blue;
			grdState.RowTemplate.ReadOnly = true;
			grdState.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grdState.Size = new Size(513, 277);
			grdState.TabIndex = 19;
			grdState.CellContentClick += new DataGridViewCellEventHandler(grdState_CellContentClick);
			grdState.CellPainting += new DataGridViewCellPaintingEventHandler(grdState_CellPainting);
			grdState.RowHeaderMouseClick += new DataGridViewCellMouseEventHandler(grdState_RowHeaderMouseClick);
			grdState.CellMouseClick += new DataGridViewCellMouseEventHandler(grdState_RowHeaderMouseClick);
			cboStatusState.BackColor = Color.White;
			cboStatusState.ForeColor = Color.Black;
			cboStatusState.FormattingEnabled = true;
			cboStatusState.Items.AddRange(new object[] { "Active", "Inactive" });
			cboStatusState.Location = new Point(143, 160);
			cboStatusState.Name = "cboStatusState";
			cboStatusState.Size = new Size(140, 23);
			cboStatusState.TabIndex = 18;
			cboStatusState.KeyDown += new KeyEventHandler(cboStatusState_KeyDown);
			cboCountry.BackColor = Color.White;
			cboCountry.ForeColor = Color.Black;
			cboCountry.FormattingEnabled = true;
			cboCountry.Location = new Point(143, 126);
			cboCountry.Name = "cboCountry";
			cboCountry.Size = new Size(221, 23);
			cboCountry.TabIndex = 17;
			cboCountry.KeyDown += new KeyEventHandler(cboCountry_KeyDown);
			cboState.BackColor = Color.White;
			cboState.ForeColor = Color.Black;
			cboState.FormattingEnabled = true;
			cboState.Location = new Point(143, 60);
			cboState.Name = "cboState";
			cboState.Size = new Size(221, 23);
			cboState.TabIndex = 16;
			cboState.SelectedIndexChanged += new EventHandler(cboState_SelectedIndexChanged);
			cboState.KeyDown += new KeyEventHandler(cboState_KeyDown);
			label10.AutoSize = true;
			label10.ForeColor = Color.Black;
			label10.Location = new Point(69, 162);
			label10.Name = "label10";
			label10.Size = new Size(44, 15);
			label10.TabIndex = 15;
			label10.Text = "Status";
			btnClosestate.Image = (Image)resources.GetObject("btnClosestate.Image");
			btnClosestate.ImageAlign = ContentAlignment.TopCenter;
			btnClosestate.Location = new Point(312, 198);
			btnClosestate.Name = "btnClosestate";
			btnClosestate.Size = new Size(110, 43);
			btnClosestate.TabIndex = 14;
			btnClosestate.Text = "Close";
			btnClosestate.TextAlign = ContentAlignment.BottomCenter;
			btnClosestate.UseVisualStyleBackColor = true;
			btnClosestate.Click += new EventHandler(btnClosestate_Click);
			btnClearState.Image = (Image)resources.GetObject("btnClearState.Image");
			btnClearState.ImageAlign = ContentAlignment.TopCenter;
			btnClearState.Location = new Point(201, 198);
			btnClearState.Name = "btnClearState";
			btnClearState.Size = new Size(110, 43);
			btnClearState.TabIndex = 13;
			btnClearState.Text = "Clear";
			btnClearState.TextAlign = ContentAlignment.BottomCenter;
			btnClearState.UseVisualStyleBackColor = true;
			btnClearState.Click += new EventHandler(btnClearState_Click);
			btnokState.Image = (Image)resources.GetObject("btnokState.Image");
			btnokState.ImageAlign = ContentAlignment.TopCenter;
			btnokState.Location = new Point(90, 198);
			btnokState.Name = "btnokState";
			btnokState.Size = new Size(110, 43);
			btnokState.TabIndex = 12;
			btnokState.Text = "OK";
			btnokState.TextAlign = ContentAlignment.BottomCenter;
			btnokState.UseVisualStyleBackColor = true;
			btnokState.Click += new EventHandler(btnokState_Click);
			label9.AutoSize = true;
			label9.ForeColor = Color.Black;
			label9.Location = new Point(69, 129);
			label9.Name = "label9";
			label9.Size = new Size(51, 15);
			label9.TabIndex = 1;
			label9.Text = "Country";
			label8.AutoSize = true;
			label8.ForeColor = Color.Black;
			label8.Location = new Point(69, 63);
			label8.Name = "label8";
			label8.Size = new Size(37, 15);
			label8.TabIndex = 0;
			label8.Text = "State";
			tabPage6.Controls.Add(grdcountry);
			tabPage6.Controls.Add(btnCountryClose);
			tabPage6.Controls.Add(btnClearCountry);
			tabPage6.Controls.Add(btnokCountry);
			tabPage6.Controls.Add(cboStatusCountry);
			tabPage6.Controls.Add(label7);
			tabPage6.Controls.Add(txtCountryName);
			tabPage6.Controls.Add(label6);
			tabPage6.Location = new Point(4, 24);
			tabPage6.Name = "tabPage6";
			tabPage6.Size = new Size(526, 530);
			tabPage6.TabIndex = 5;
			tabPage6.Text = "Country";
			tabPage6.UseVisualStyleBackColor = true;
			tabPage6.Click += new EventHandler(tabPage6_Click);
			tabPage6.Paint += new PaintEventHandler(tabPage6_Paint);
			globalclass.LoadOnSelect(this, tabControl1, tabPage6, tabPage6_Enter);
			grdcountry.BackgroundColor = Color.FromArgb(192, 255, 255);
			grdcountry.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			grdcountry.Location = new Point(8, 208);
			grdcountry.Name = "grdcountry";
			grdcountry.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Blue;
			grdcountry.RowTemplate.ReadOnly = true;
			grdcountry.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grdcountry.Size = new Size(511, 316);
			grdcountry.TabIndex = 15;
			grdcountry.CellPainting += new DataGridViewCellPaintingEventHandler(grdcountry_CellPainting);
			grdcountry.RowHeaderMouseClick += new DataGridViewCellMouseEventHandler(grdcountry_RowHeaderMouseClick);
			grdcountry.CellMouseClick += new DataGridViewCellMouseEventHandler(grdcountry_RowHeaderMouseClick);
			btnCountryClose.Image = (Image)resources.GetObject("btnCountryClose.Image");
			btnCountryClose.ImageAlign = ContentAlignment.TopCenter;
			btnCountryClose.Location = new Point(324, 146);
			btnCountryClose.Name = "btnCountryClose";
			btnCountryClose.Size = new Size(111, 46);
			btnCountryClose.TabIndex = 14;
			btnCountryClose.Text = "Close";
			btnCountryClose.TextAlign = ContentAlignment.BottomCenter;
			btnCountryClose.UseVisualStyleBackColor = true;
			btnCountryClose.Click += new EventHandler(btnCountryClose_Click);
			btnClearCountry.Image = (Image)resources.GetObject("btnClearCountry.Image");
			btnClearCountry.ImageAlign = ContentAlignment.TopCenter;
			btnClearCountry.Location = new Point(212, 146);
			btnClearCountry.Name = "btnClearCountry";
			btnClearCountry.Size = new Size(111, 46);
			btnClearCountry.TabIndex = 13;
			btnClearCountry.Text = "Clear";
			btnClearCountry.TextAlign = ContentAlignment.BottomCenter;
			btnClearCountry.UseVisualStyleBackColor = true;
			btnClearCountry.Click += new EventHandler(btnClearCountry_Click);
			btnokCountry.Image = (Image)resources.GetObject("btnokCountry.Image");
			btnokCountry.ImageAlign = ContentAlignment.TopCenter;
			btnokCountry.Location = new Point(100, 146);
			btnokCountry.Name = "btnokCountry";
			btnokCountry.Size = new Size(111, 46);
			btnokCountry.TabIndex = 12;
			btnokCountry.Text = "OK";
			btnokCountry.TextAlign = ContentAlignment.BottomCenter;
			btnokCountry.UseVisualStyleBackColor = true;
			btnokCountry.Click += new EventHandler(btnokCountry_Click);
			cboStatusCountry.BackColor = Color.White;
			cboStatusCountry.ForeColor = Color.Black;
			cboStatusCountry.FormattingEnabled = true;
			cboStatusCountry.Items.AddRange(new object[] { "Active", "Inactive" });
			cboStatusCountry.Location = new Point(138, 100);
			cboStatusCountry.Name = "cboStatusCountry";
			cboStatusCountry.Size = new Size(140, 23);
			cboStatusCountry.TabIndex = 3;
			cboStatusCountry.KeyDown += new KeyEventHandler(cboStatusCountry_KeyDown);
			label7.AutoSize = true;
			label7.ForeColor = Color.Black;
			label7.Location = new Point(47, 100);
			label7.Name = "label7";
			label7.Size = new Size(44, 15);
			label7.TabIndex = 2;
			label7.Text = "Status";
			txtCountryName.BackColor = Color.White;
			txtCountryName.ForeColor = Color.Black;
			txtCountryName.Location = new Point(138, 59);
			txtCountryName.MaxLength = 50;
			txtCountryName.Name = "txtCountryName";
			txtCountryName.Size = new Size(298, 21);
			txtCountryName.TabIndex = 1;
			txtCountryName.KeyDown += new KeyEventHandler(txtCountryName_KeyDown);
			label6.AutoSize = true;
			label6.ForeColor = Color.Black;
			label6.Location = new Point(47, 59);
			label6.Name = "label6";
			label6.Size = new Size(87, 15);
			label6.TabIndex = 0;
			label6.Text = "Country Name";
			tabControl1.Controls.Add(tabPage6);
			tabControl1.Controls.Add(tabPage5);
			tabControl1.Controls.Add(tabPage1);
			tabControl1.Controls.Add(tabPage2);
			tabControl1.Controls.Add(tabPage3);
			tabControl1.Controls.Add(tabPage7);
			tabControl1.Location = new Point(14, 11);
			tabControl1.Name = "tabControl1";
			tabControl1.SelectedIndex = 0;
			tabControl1.Size = new Size(534, 558);
			tabControl1.TabIndex = 0;
			tabControl1.Enter += new EventHandler(tabControl1_Enter);
			AutoScaleDimensions = new SizeF(7f, 15f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(557, 579);
			Controls.Add(tabControl1);
			Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			Icon = (Icon)resources.GetObject("$this.Icon");
			KeyPreview = true;
			Name = "frmcitycountrymst";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "City/Country Master";
			Load += new EventHandler(frmgeographymst_Load);
			Paint += new PaintEventHandler(frmcitycountrymst_Paint);
			KeyPress += new KeyPressEventHandler(frmgeographymst_KeyPress);
			tabPage7.ResumeLayout(false);
			tabPage7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)grdNationality).EndInit();
			tabPage3.ResumeLayout(false);
			tabPage3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)grdlocality).EndInit();
			tabPage2.ResumeLayout(false);
			tabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)grdarea).EndInit();
			tabPage1.ResumeLayout(false);
			tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)grdcity).EndInit();
			tabPage5.ResumeLayout(false);
			tabPage5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)grdState).EndInit();
			tabPage6.ResumeLayout(false);
			tabPage6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)grdcountry).EndInit();
			tabControl1.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
