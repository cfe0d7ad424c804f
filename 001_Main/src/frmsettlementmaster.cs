/*
 * Keeps the payment-mode records in POS_Settlement_Mst through one form, all on the shared
 * globalclass.conn, which the code never opens and so must already be open. The grid lists every
 * row, with the one-letter type and status codes turned into words by a SQL CASE. Clicking a row
 * or picking a description in the help picker sets settid and calls fillsettlement, which loads
 * that row and switches to edit mode. OK then inserts or updates according to boleditsett, logs
 * the action, reloads the grid and clears the fields. Delete removes the row in settid unless
 * POS_REC_TRN_DATA still refers to it. Each reader is disposed before the next command runs on the
 * connection.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;
namespace Main
{
	public class frmsettlementmaster : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Button cmdclose;
		private System.Windows.Forms.Button cmdclearsett;
		private System.Windows.Forms.Button cmdok;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.ComboBox cbostatus;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtroundoff;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtsurcharge;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cbosetttype;
		private System.Windows.Forms.TextBox txtsettdescription;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// boleditsett is set only by fillsettlement after a row is found and is reset by the Clear
		/// handler. cmdok_Click reads it to choose UPDATE over INSERT and ADD over UPDATE in the
		/// log.
		/// </summary>
		private bool boleditsett=false,boleditday=false;
		
		/// <summary>
		/// settid is the ID of the row last loaded, and 0 after Clear. The fill, update and delete
		/// queries all filter on it.
		/// </summary>
		private int settid=0,dayid=0;
		private System.Windows.Forms.ComboBox cboRoundType;
		private System.Windows.Forms.Button btnsettHelp;
        private System.Windows.Forms.Panel panel1;
        private Button btnDelete;
		private System.ComponentModel.IContainer components = null;

		public frmsettlementmaster()
		{
			
			InitializeComponent();
		}

			/// <summary>
			/// Resets the entry fields and drops edit mode. settid goes back to 0, so Delete no
			/// longer targets the row that was loaded.
			/// </summary>
			private void cmdclearsett_Click(object sender, System.EventArgs e)
		{
			
			txtsettdescription.Text="";
			txtsurcharge.Text="";
			txtroundoff.Text="";
			cboRoundType.Text="";
			// Index 1 of the hidden round-type list (BOTH, LOW, HIGH) is LOW.
			cboRoundType.SelectedIndex=1;
			globalclass.ClearPick(cbostatus, cbosetttype);
			boleditsett=false;
			settid=0;
			
		}

		private void cmdclose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private  void cmdcloseday_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void cmdclearday_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Validates the description and status, maps the type text to its one-letter code, and
		/// then runs either INSERT or UPDATE on the shared connection. After that it logs the
		/// action, rebinds the grid and clears the form. Any exception skips those last steps, so
		/// the typed values stay in place.
		/// </summary>
		private void cmdok_Click(object sender, System.EventArgs e)
		{

            try {
            SqlCommand cmd=new SqlCommand();
					

				if(txtsettdescription.Text=="")
				{
					MessageBox.Show("Settlement Description Can't be Blank","Settlement Description");
					return;			
				}

				if(cbostatus.Text=="")
				{
					MessageBox.Show("Status Can't be Blank","Status");
					return;			
				}

				// If the type text matches none of the names below, for example when it is blank,
				// sType stays empty and the empty string is written to Sett_typ. MEMBER CREDIT is
				// mapped here but is not among the combo's list items, so it arrives only as typed
				// text or from fillsettlement.
				string sType="" ;

				if(cbosetttype.Text=="CASH PAYMENT")
				{
					sType="C";
				}
				else if(cbosetttype.Text=="CREDIT CARD")
				{
					sType="R";
				}
				else if (cbosetttype.Text=="ROOM CHARGE")
				{
					sType="S";
				}
				else if (cbosetttype.Text=="DEBIT CARD")
				{
					sType="D";
				}
				else if (cbosetttype.Text=="OTHER CREDIT")
				{
					sType="O";
				}
				else if (cbosetttype.Text=="MEMBER CREDIT")
				{
					sType="M";
				}
				else if (cbosetttype.Text=="CHEQUE")
				{
					sType="Q";
				}
				else if (cbosetttype.Text=="GUEST CREDIT")
				{
					sType="A";
				}
				else if (cbosetttype.Text == "COMPANY CARD")
				{
					sType="P";
				}
				else if (cbosetttype.Text == "BILL TO COMPANY")
				{
					sType="B";
				}
                else if (cbosetttype.Text == "COUPON")
                {
                    sType = "K";
                }


				// A blank discount becomes "0". The value is written back into the visible box, so
				// the user sees the default after saving.
				if(txtsurcharge.Text=="")
					txtsurcharge.Text="0";


				if(boleditsett==false)
				{
					// An insert always stores round_S as 'B', and round_no comes from the hidden
					// txtroundoff box.
					cmd.CommandText="insert into POS_Settlement_Mst(Sett_Desc,Sett_typ,sett_comm,round_no,round_S,status) values(@desc,@typ,@comm,@roundno,'B',@status)";
					cmd.Parameters.AddWithValue("@desc",txtsettdescription.Text);
					cmd.Parameters.AddWithValue("@typ",sType);
					cmd.Parameters.AddWithValue("@comm",txtsurcharge.Text);
					cmd.Parameters.AddWithValue("@roundno",txtroundoff.Text);
					// The first letter of "Active" or "Inactive" gives 'A' or 'I', the codes the
					// grid's CASE expects. A blank status was already rejected above, so Substring
					// has at least one character to take.
					cmd.Parameters.AddWithValue("@status",cbostatus.Text.Substring(0,1));
					cmd.Connection=globalclass.conn;
					cmd.ExecuteNonQuery();
				}

				else if (boleditsett)
				{
					// The update changes only description, type, status and discount; round_no and
					// round_S keep their stored values.
					cmd.CommandText="Update POS_Settlement_Mst set Sett_Desc=@desc,Sett_typ=@typ,status=@status,sett_comm=@comm where ID='"+settid.ToString()+"'";
					cmd.Parameters.AddWithValue("@desc",txtsettdescription.Text);
					cmd.Parameters.AddWithValue("@typ",sType);
					cmd.Parameters.AddWithValue("@status",cbostatus.Text.Substring(0,1));
					cmd.Parameters.AddWithValue("@comm",txtsurcharge.Text);
					cmd.Connection=globalclass.conn;
					cmd.ExecuteNonQuery();
				}




				// This has to run before the Clear call below, because Clear resets boleditsett
				// and the log would then always say ADD.
				if(boleditsett==true)
					objmain.InsertTransactionLog("UPDATE","Payment Master",txtsettdescription.Text,"","S","M");
				else
					objmain.InsertTransactionLog("ADD","Payment Master",txtsettdescription.Text,"","S","M");



				// The grid is reloaded first, and then Clear drops edit mode and resets settid to
				// 0, so the next OK inserts a new row.
				bindgridsett();
				cmdclearsett_Click(this,new EventArgs());
			}

			catch (Exception ex)
			{
                MessageBox.Show(ex.Message.ToString(),"Error");
			}
		}

		private void bindgridsett()
		{
			
			DataTable dt=new DataTable();

			SqlDataAdapter da=new SqlDataAdapter("select ID,SETT_DESC AS DESCRIPTION,CASE SETT_TYP WHEN 'C' THEN 'CASH PAYMENT' WHEN 'Q' THEN 'CHEQUE' WHEN 'R' THEN 'CREDIT CARD' WHEN 'B' THEN 'BILL TO COMPANY' WHEN 'M' THEN 'MEMBER CREDIT' WHEN 'O' THEN 'OTHER CREDIT' WHEN 'S' THEN 'ROOM CHARGE' WHEN 'D' THEN 'DEBIT CARD' WHEN 'P' THEN 'COMPANY CARD' when 'K' then 'COUPON'  when 'A' then 'GUEST CREDIT' END AS [TYPE],CASE status WHEN 'A' THEN 'Active' when 'I' then 'Inactive' end as 'Status' FROM POS_SETTLEMENT_MST",globalclass.conn);
			
			dataGridView1.Visible=true;
			dataGridView1.AutoGenerateColumns=true;
	
			SqlCommandBuilder cb=new SqlCommandBuilder(da);

			da.Fill(dt);
			dataGridView1.DataSource=dt;
			da.Dispose();

			
			
			// Widths are set by position, which relies on the SELECT order: 0 ID, 1 DESCRIPTION, 2
			// TYPE, 3 Status.
			DataGridViewColumn dclm = dataGridView1.Columns[0];
			
			dclm.Width = 70;

			dclm = dataGridView1.Columns[1];

			dclm.Width = 130;
			dclm = dataGridView1.Columns[2];

            dclm.Width = 140;
			dclm=dataGridView1.Columns[3];
            dclm.Width = 80;
		}

		private void tabPage1_Click(object sender, System.EventArgs e)
		{
	
		}

		private void cmdokday_Click(object sender, System.EventArgs e)
		{
		}

private void bindgridDay()
		{
		
		}
	

		/// <summary>
		/// Reads the row whose ID equals settid and copies its fields into the form, turning each
		/// stored code back into the text the save path maps from.
		/// </summary>
		private void fillsettlement()
		{
            SqlCommand cmd = new SqlCommand();

			cmd.CommandText="Select * from POS_SETTLEMENT_MST where ID='"+settid.ToString() +"'";
			cmd.Connection=globalclass.conn;

			SqlDataReader dr=cmd.ExecuteReader();

			// If no row matches, for example when settid is 0, the fields and boleditsett are left
			// exactly as they were.
			if(dr.Read())
			{
				boleditsett=true;
				txtsettdescription.Text=dr["SETT_DESC"].ToString();
				// A type code not listed below leaves cbosetttype showing whatever text it already
				// had.
				if (dr["SETT_TYP"].ToString()== "C")
				{
					cbosetttype.Text="CASH PAYMENT";
				}
				else if(dr["SETT_TYP"].ToString() =="R")
				{
					cbosetttype.Text="CREDIT CARD";
				}
				else if(dr["SETT_TYP"].ToString() =="S")
				{
					cbosetttype.Text="ROOM CHARGE";
				}
				else if(dr["SETT_TYP"].ToString() =="D")
				{
					cbosetttype.Text="DEBIT CARD";
				}
                else if (dr["SETT_TYP"].ToString() == "K")
                {
                    cbosetttype.Text = "COUPON";
                }
				else if(dr["SETT_TYP"].ToString() =="O")
				{
					cbosetttype.Text="OTHER CREDIT";
				}
				else if(dr["SETT_TYP"].ToString() =="M")
				{
					cbosetttype.Text="MEMBER CREDIT";
				}
				else if(dr["SETT_TYP"].ToString() =="Q")
				{
					cbosetttype.Text="CHEQUE";
				}
				else if(dr["SETT_TYP"].ToString() =="A")
				{
					cbosetttype.Text="GUEST CREDIT";
				}
				else if(dr["SETT_TYP"].ToString() =="P")
				{
					cbosetttype.Text="COMPANY CARD";
				}
				else if(dr["SETT_TYP"].ToString() =="B")
				{
					cbosetttype.Text="BILL TO COMPANY";
				}

				// This goes into the hidden round-off box, so the value the user cannot see stays
				// tied to the loaded row.
				txtroundoff.Text=dr["round_NO"].ToString();
				
				if (dr["Round_S"].ToString()== "H")
				{
					cboRoundType.Text="HIGH";
				}
				else if(dr["Round_S"].ToString() =="L")
				{
					cboRoundType.Text="LOW";
				}
				else if(dr["Round_S"].ToString() =="B")
				{
					cboRoundType.Text="BOTH";
				}
			
				txtsurcharge.Text=dr["Sett_COMM"].ToString();
			

				// Any status other than 'A', including NULL, is shown as Inactive.
				if(dr["Status"].ToString() =="A")
				{
					cbostatus.Text="Active";
				}
				else
				{
					cbostatus.Text="Inactive";
				}

			}

			// Disposing the reader frees the shared connection for the next command run on it.
			dr.Dispose();
			cmd.Dispose();
	
		}

		/// <summary>
		/// Loads the same fields as fillsettlement for the current settid, but does not set
		/// boleditsett. A later OK therefore follows whatever mode was already active.
		/// </summary>
		private void cboSettcode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            SqlCommand cmd = new SqlCommand();

            cmd.CommandText = "Select * from POS_SETTLEMENT_MST where ID='" + settid.ToString() + "'";
            cmd.Connection = globalclass.conn;

            SqlDataReader dr = cmd.ExecuteReader();

            if (dr.Read())
            {
                txtsettdescription.Text = dr["SETT_DESC"].ToString();
                if (dr["SETT_TYP"].ToString() == "C")
                {
                    cbosetttype.Text = "CASH PAYMENT";
                }
                else if (dr["SETT_TYP"].ToString() == "R")
                {
                    cbosetttype.Text = "CREDIT CARD";
                }
                else if (dr["SETT_TYP"].ToString() == "S")
                {
                    cbosetttype.Text = "ROOM CHARGE";
                }
                else if (dr["SETT_TYP"].ToString() == "D")
                {
                    cbosetttype.Text = "DEBIT CARD";
                }
                else if (dr["SETT_TYP"].ToString() == "K")
                {
                    cbosetttype.Text = "COUPON";
                }
                else if (dr["SETT_TYP"].ToString() == "O")
                {
                    cbosetttype.Text = "OTHER CREDIT";
                }
                else if (dr["SETT_TYP"].ToString() == "M")
                {
                    cbosetttype.Text = "MEMBER CREDIT";
                }
                else if (dr["SETT_TYP"].ToString() == "Q")
                {
                    cbosetttype.Text = "CHEQUE";
                }
                else if (dr["SETT_TYP"].ToString() == "A")
                {
                    cbosetttype.Text = "GUEST CREDIT";
                }
                else if (dr["SETT_TYP"].ToString() == "P")
                {
                    cbosetttype.Text = "COMPANY CARD";
                }
                else if (dr["SETT_TYP"].ToString() == "B")
                {
                    cbosetttype.Text = "BILL TO COMPANY";
                }

                txtroundoff.Text = dr["round_NO"].ToString();

                if (dr["Round_S"].ToString() == "H")
                {
                    cboRoundType.Text = "HIGH";
                }
                else if (dr["Round_S"].ToString() == "L")
                {
                    cboRoundType.Text = "LOW";
                }
                else if (dr["Round_S"].ToString() == "B")
                {
                    cboRoundType.Text = "BOTH";
                }

                txtsurcharge.Text = dr["Sett_COMM"].ToString();


                if (dr["Status"].ToString() == "A")
                {
                    cbostatus.Text = "Active";
                }
                else
                {
                    cbostatus.Text = "Inactive";
                }
            }

            dr.Dispose();
            cmd.Dispose();
		}

        /// <summary>
        /// Paints one vertical gradient bitmap the size of cmdok and gives that image to each
        /// button in panel1. It then gives cmdclose its own red gradient.
        /// </summary>
        private void ColorButton() {
            Bitmap oImage = new Bitmap(cmdok.Width, cmdok.Height);
            using (Graphics oGraphic = Graphics.FromImage(oImage))
            {
                Rectangle oRectangle = new Rectangle(0, 0, oImage.Width, oImage.Height);
                using (LinearGradientBrush ogradientbrush = new LinearGradientBrush(oRectangle, globalclass.buttonbakcolor1, globalclass.buttonbakcolor2, LinearGradientMode.Vertical))
                {
                    oGraphic.FillRectangle(ogradientbrush, oRectangle);
                }
            }

            // cmdclose sits in panel1 too and gets the shared image here. Its red image must be
            // assigned after this loop, or it would be overwritten.
            foreach (Button button in panel1.Controls.OfType<Button>())
            {
                button.BackgroundImage = (Image)oImage;
                button.ForeColor = globalclass.buttonforecolor;
            }

            Bitmap oImage1 = new Bitmap(cmdclose.Width, cmdclose.Height);
            using (Graphics oGraphic = Graphics.FromImage(oImage1))
            {
                Rectangle oRectangle = new Rectangle(0, 0, oImage1.Width, oImage1.Height);
                using (LinearGradientBrush ogradientbrush = new LinearGradientBrush(oRectangle, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    oGraphic.FillRectangle(ogradientbrush, oRectangle);
                }
            }
            cmdclose.BackgroundImage = (Image)oImage1;
            cmdclose.ForeColor = Color.White;
        }

		/// <summary>
		/// Sets up labels and grid colour, picks LOW as the default round type and binds the grid.
		/// It then colours the buttons and finishes with Clear, so the form opens in add mode with
		/// settid 0. Any error is shown in a message box.
		/// </summary>
		private void frmsettlementmaster_Load(object sender, System.EventArgs e)
		{
			try
			{
			objmain.setFormLabel(this);
			
			dataGridView1.BackgroundColor=objmain.grdbackcolor;
			
			cboRoundType.SelectedIndex=1;


			bindgridDay();
			bindgridsett();

                ColorButton();

			cmdclearsett_Click(this,new EventArgs());
			}

			catch (Exception ex)
			{
				MessageBox.Show(ex.Message.ToString(),"Error");
			}
		}

		/// <summary>
		/// KeyPreview is true, so the form sees Enter before the focused control and moves focus to
		/// the next control in tab order. At the last control, GetNextControl returns null and
		/// focus stays put.
		/// </summary>
		private void frmsettlementmaster_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return)
			{
				Control cc=GetNextControl(ActiveControl,true);
				if(cc!=null)
					cc.Focus();
			}
		}

		/// <summary>
		/// Fills with a 90-degree gradient sized to the form's client area rather than the tab
		/// page's. Exceptions are discarded, so a paint failure never reaches the user.
		/// </summary>
		private void tabPage1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			try
			{
				using(LinearGradientBrush oBrush=new LinearGradientBrush(this.ClientRectangle,globalclass.formbackcolor1,globalclass.formbackcolor2,90f)) 
				{
					e.Graphics.FillRectangle(oBrush,this.ClientRectangle); 
				}
			}
			catch{}

		}
	
		private void tabPage2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			try
			{
				using(LinearGradientBrush oBrush=new LinearGradientBrush(this.ClientRectangle,globalclass.formbackcolor1,globalclass.formbackcolor2,90f)) 
				{
					e.Graphics.FillRectangle(oBrush,this.ClientRectangle); 
				}
			}
			catch{}
		}

		/// <summary>
		/// Header cells, where a row or column index is -1, keep default painting. A data cell gets
		/// a diagonal gradient from the grid back colour to the fore colour, and then only its
		/// border and text are drawn on top. Setting Handled stops the grid from painting over
		/// that.
		/// </summary>
		private void dataGridView1_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
		{
			if (e.RowIndex == -1 || e.ColumnIndex == -1)
				return;

			Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(e.CellBounds,objmain.grdbackcolor,objmain.grdforecolor,System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
			e.Graphics.FillRectangle(brush, e.CellBounds); 
			e.Paint(e.CellBounds,DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground );

			e.Handled = true;
		}

		private void dataGridView2_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
		{
			if (e.RowIndex == -1 || e.ColumnIndex == -1)
				return;

			Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(e.CellBounds,objmain.grdbackcolor,objmain.grdforecolor,System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
			e.Graphics.FillRectangle(brush, e.CellBounds); 
			e.Paint(e.CellBounds,DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground );

			e.Handled = true;
		}

		/// <summary>
		/// Puts the description returned by Help_TwoColumn into the box and looks up rows with that
		/// exact description, with single quotes doubled for the SQL literal. Each matching row
		/// sets settid and reloads the form, so with two equal descriptions the last row returned
		/// wins. With no match, settid and the fields from before stay.
		/// </summary>
		private void btnsettHelp_Click(object sender, System.EventArgs e)
		{
			objmain objT=new objmain();

			txtsettdescription.Text=objT.Help_TwoColumn("POS_SETTLEMENT_MST","SETT_DESC","ID","Description","ID","Payment Mode Help",100,550,"");
			
			DataSet ds=globalclass.GetDataset("select * from POS_SETTLEMENT_MST where SETT_DESC='"+txtsettdescription.Text.Replace("'","''")+"'","sett");
			
			foreach(DataRow dr in ds.Tables[0].Rows)
			{
				settid=Convert.ToInt32(dr["ID"]);
				fillsettlement();
			}

		}

		private void cboCodeDay_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void btnDaycodeHelp_Click(object sender, System.EventArgs e)
		{
			objmain objT=new objmain();
		}

		private void cbostatusday_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return)
			{
			}

		}

		private void frmsettlementmaster_Activated(object sender, System.EventArgs e)
		{


		}

		/// <summary>
		/// After an OK/Cancel prompt, refuses the delete if POS_REC_TRN_DATA has any row whose
		/// SETTID equals settid. Otherwise it deletes that ID, logs it, clears and rebinds. When
		/// nothing has been loaded, settid is 0, so both the check and the delete run for ID 0.
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
            try {
                DialogResult dr = MessageBox.Show("Are You Sure to Delete ", "Delete", MessageBoxButtons.OKCancel);

            if (dr == DialogResult.Cancel)
            {
                return;
            }
            
                SqlCommand cmd = new SqlCommand();

                cmd.CommandText = "select * from POS_REC_TRN_DATA where SETTID='" + settid.ToString() + "'";
                cmd.Connection = globalclass.conn;
                SqlDataReader dr1 = cmd.ExecuteReader();

                // One referencing transaction row is enough to block the delete. The reader and
                // command are disposed before the early return.
                if (dr1.Read())
                {
                    dr1.Dispose();
                    cmd.Dispose();
                    MessageBox.Show("Can't Delete, it is used in Transaction", "Can't Delete");
                    return;
                }

                dr1.Dispose();
                cmd.Dispose();


                cmd.CommandText = "Delete from POS_SETTLEMENT_MST where ID='" + settid.ToString() + "'";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();


                objmain.InsertTransactionLog("DELETE", "Payment Master", txtsettdescription.Text, "", "S", "C");


                // Clear runs before the rebind here. The order does not matter, because the grid
                // query does not depend on settid.
                cmdclearsett_Click(this, new EventArgs());
                bindgridsett();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
		}

		/// <summary>
		/// Has the same confirm, check and delete shape as btnDelete_Click and ends with
		/// cmdclearday_Click and bindgridDay. It has no try block of its own.
		/// </summary>
		private void btnDeleteDay_Click(object sender, System.EventArgs e)
		{
			DialogResult dr=MessageBox.Show("Are You Sure to Delete ","Delete",MessageBoxButtons.OKCancel);

            if (dr == DialogResult.Cancel)
            {
                return;
            }
            
            SqlCommand cmd = new SqlCommand();

                cmd.CommandText = "";
                cmd.Connection = globalclass.conn;
                SqlDataReader dr1 = cmd.ExecuteReader();

                if (dr1.Read())
                {
                    dr1.Dispose();
                    cmd.Dispose();
                    MessageBox.Show("Can't Delete, it is used in Transaction", "Can't Delete");
                }
                else
                {
                    dr1.Dispose();
                    cmd.Dispose();


                    cmd.CommandText = "";
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();

                    
                    cmdclearday_Click(this, new EventArgs());
                    bindgridDay();
                }
           
		}

		/// <summary>
		/// Character 27 is Escape. The form closes only if the user answers Yes to the prompt.
		/// </summary>
		private void frmsettlementmaster_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar==(char)27)
			{
				DialogResult dr=MessageBox.Show("Sure to Exit","Exit",MessageBoxButtons.YesNo);

				if(dr==DialogResult.Yes)
					this.Close();
			}
		}

		/// <summary>
		/// F1 opens the same description picker as the "..." button.
		/// </summary>
		private void cboSettcode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				btnsettHelp_Click(this,new EventArgs()); 
		}

		private void cboCodeDay_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
				btnDaycodeHelp_Click(this,new EventArgs()); 
		}

		/// <summary>
		/// InitializeComponent also binds this handler to CellMouseClick, so clicking any data cell
		/// loads that row into the form. Column 0 holds the ID, which is parsed back to int from
		/// its formatted text.
		/// </summary>
		private void dataGridView1_RowHeaderMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			// The grid's blank new-row placeholder has no ID to parse, so it is ignored.
			if (dataGridView1.Rows[e.RowIndex].IsNewRow)
				return;
			settid=Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
			fillsettlement();
		}

		private void dataGridView2_RowHeaderMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
		
		}

		private void dataGridView1_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{

		}

		private void txtsurcharge_TextChanged(object sender, System.EventArgs e)
		{

		}

        /// <summary>
        /// Fills the form with the same gradient as the tab page. It then draws a 10-pixel outset
        /// border in ControlDarkDark on all four sides. The border sits outside the try block, so
        /// it is drawn even when the gradient fails.
        /// </summary>
        private void frmsettlementmaster_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush oBrush = new LinearGradientBrush(this.ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
                {
                    e.Graphics.FillRectangle(oBrush, this.ClientRectangle);
                }
            }
            catch { }
            System.Windows.Forms.Control myUserControl = this;
            ControlPaint.DrawBorder(e.Graphics, myUserControl.ClientRectangle,
                                    System.Drawing.SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset,
                                    System.Drawing.SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset,
                                    System.Drawing.SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset,
                                    System.Drawing.SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset);
        }

		/// <summary>
		/// Disposes designer components only when called with disposing true, then lets the base
		/// form release its own resources.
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
		/// Builds and places the controls. The round-off box, its type combo and its label are
		/// created hidden. dataGridView1 is full-row select with read-only rows, and its
		/// CellMouseClick shares the row-header click handler.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmsettlementmaster));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtroundoff = new System.Windows.Forms.TextBox();
            this.cboRoundType = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.cmdok = new System.Windows.Forms.Button();
            this.cmdclose = new System.Windows.Forms.Button();
            this.cmdclearsett = new System.Windows.Forms.Button();
            this.btnsettHelp = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.cbostatus = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtsurcharge = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbosetttype = new System.Windows.Forms.ComboBox();
            this.txtsettdescription = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(11, 9);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(497, 515);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtroundoff);
            this.tabPage1.Controls.Add(this.cboRoundType);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.btnsettHelp);
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.tabPage1.Controls.Add(this.cbostatus);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txtsurcharge);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.cbosetttype);
            this.tabPage1.Controls.Add(this.txtsettdescription);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(489, 487);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Payment Mode Master";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            this.tabPage1.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage1_Paint);
            // 
            // txtroundoff
            // 
            this.txtroundoff.BackColor = System.Drawing.Color.White;
            this.txtroundoff.ForeColor = System.Drawing.Color.Black;
            this.txtroundoff.Location = new System.Drawing.Point(378, 202);
            this.txtroundoff.Name = "txtroundoff";
            this.txtroundoff.Size = new System.Drawing.Size(100, 21);
            this.txtroundoff.TabIndex = 4;
            this.txtroundoff.Visible = false;
            // 
            // cboRoundType
            // 
            this.cboRoundType.BackColor = System.Drawing.Color.White;
            this.cboRoundType.ForeColor = System.Drawing.Color.Black;
            this.cboRoundType.FormattingEnabled = true;
            this.cboRoundType.Items.AddRange(new object[] {
            "BOTH",
            "LOW",
            "HIGH"});
            this.cboRoundType.Location = new System.Drawing.Point(378, 174);
            this.cboRoundType.Name = "cboRoundType";
            this.cboRoundType.Size = new System.Drawing.Size(105, 23);
            this.cboRoundType.TabIndex = 5;
            this.cboRoundType.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.cmdok);
            this.panel1.Controls.Add(this.cmdclose);
            this.panel1.Controls.Add(this.cmdclearsett);
            this.panel1.Location = new System.Drawing.Point(41, 164);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(410, 55);
            this.panel1.TabIndex = 19;
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDelete.Location = new System.Drawing.Point(203, 4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(99, 44);
            this.btnDelete.TabIndex = 57;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // cmdok
            // 
            this.cmdok.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdok.Image = ((System.Drawing.Image)(resources.GetObject("cmdok.Image")));
            this.cmdok.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdok.Location = new System.Drawing.Point(3, 4);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(99, 44);
            this.cmdok.TabIndex = 7;
            this.cmdok.Text = "OK";
            this.cmdok.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdok.UseVisualStyleBackColor = true;
            this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
            // 
            // cmdclose
            // 
            this.cmdclose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdclose.Image = ((System.Drawing.Image)(resources.GetObject("cmdclose.Image")));
            this.cmdclose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdclose.Location = new System.Drawing.Point(304, 4);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new System.Drawing.Size(99, 44);
            this.cmdclose.TabIndex = 9;
            this.cmdclose.Text = "Close";
            this.cmdclose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdclose.UseVisualStyleBackColor = true;
            this.cmdclose.Click += new System.EventHandler(this.cmdclose_Click);
            // 
            // cmdclearsett
            // 
            this.cmdclearsett.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdclearsett.Image = ((System.Drawing.Image)(resources.GetObject("cmdclearsett.Image")));
            this.cmdclearsett.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdclearsett.Location = new System.Drawing.Point(103, 4);
            this.cmdclearsett.Name = "cmdclearsett";
            this.cmdclearsett.Size = new System.Drawing.Size(99, 44);
            this.cmdclearsett.TabIndex = 8;
            this.cmdclearsett.Text = "Clear";
            this.cmdclearsett.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdclearsett.UseVisualStyleBackColor = true;
            this.cmdclearsett.Click += new System.EventHandler(this.cmdclearsett_Click);
            // 
            // btnsettHelp
            // 
            this.btnsettHelp.BackColor = System.Drawing.Color.White;
            this.btnsettHelp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsettHelp.ForeColor = System.Drawing.Color.Black;
            this.btnsettHelp.Location = new System.Drawing.Point(363, 24);
            this.btnsettHelp.Name = "btnsettHelp";
            this.btnsettHelp.Size = new System.Drawing.Size(31, 27);
            this.btnsettHelp.TabIndex = 10;
            this.btnsettHelp.Text = "...";
            this.btnsettHelp.UseVisualStyleBackColor = false;
            this.btnsettHelp.Click += new System.EventHandler(this.btnsettHelp_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.Color.Cornsilk;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(3, 229);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Blue;
            this.dataGridView1.RowTemplate.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(481, 253);
            this.dataGridView1.TabIndex = 11;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
            this.dataGridView1.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_RowHeaderMouseClick);
            this.dataGridView1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_RowHeaderMouseClick);
            // 
            // cbostatus
            // 
            this.cbostatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.cbostatus.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbostatus.ForeColor = System.Drawing.Color.Black;
            this.cbostatus.FormattingEnabled = true;
            this.cbostatus.Items.AddRange(new object[] {
            "Active",
            "Inactive"});
            this.cbostatus.Location = new System.Drawing.Point(150, 126);
            this.cbostatus.Name = "cbostatus";
            this.cbostatus.Size = new System.Drawing.Size(140, 25);
            this.cbostatus.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(6, 128);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(103, 22);
            this.label6.TabIndex = 17;
            this.label6.Text = "Status";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(380, 163);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 22);
            this.label5.TabIndex = 16;
            this.label5.Text = "Round Off";
            this.label5.Visible = false;
            // 
            // txtsurcharge
            // 
            this.txtsurcharge.BackColor = System.Drawing.Color.White;
            this.txtsurcharge.ForeColor = System.Drawing.Color.Black;
            this.txtsurcharge.Location = new System.Drawing.Point(150, 95);
            this.txtsurcharge.MaxLength = 5;
            this.txtsurcharge.Name = "txtsurcharge";
            this.txtsurcharge.Size = new System.Drawing.Size(100, 21);
            this.txtsurcharge.TabIndex = 3;
            this.txtsurcharge.TextChanged += new System.EventHandler(this.txtsurcharge_TextChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(6, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 20);
            this.label4.TabIndex = 15;
            this.label4.Text = "Discount %";
            // 
            // cbosetttype
            // 
            this.cbosetttype.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.cbosetttype.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbosetttype.ForeColor = System.Drawing.Color.Black;
            this.cbosetttype.FormattingEnabled = true;
            this.cbosetttype.Items.AddRange(new object[] {
            "CASH PAYMENT",
            "CREDIT CARD",
            "ROOM CHARGE",
            "DEBIT CARD",
            "OTHER CREDIT",
            "CHEQUE",
            "GUEST CREDIT",
            "COMPANY CARD",
            "COUPON",
            "BILL TO COMPANY"});
            this.cbosetttype.Location = new System.Drawing.Point(150, 60);
            this.cbosetttype.Name = "cbosetttype";
            this.cbosetttype.Size = new System.Drawing.Size(140, 25);
            this.cbosetttype.TabIndex = 2;
            // 
            // txtsettdescription
            // 
            this.txtsettdescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.txtsettdescription.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtsettdescription.ForeColor = System.Drawing.Color.Black;
            this.txtsettdescription.Location = new System.Drawing.Point(150, 25);
            this.txtsettdescription.Name = "txtsettdescription";
            this.txtsettdescription.Size = new System.Drawing.Size(212, 25);
            this.txtsettdescription.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(6, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 20);
            this.label3.TabIndex = 14;
            this.label3.Text = "Type";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(6, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 17);
            this.label2.TabIndex = 13;
            this.label2.Text = "Description";
            // 
            // frmsettlementmaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 532);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmsettlementmaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Payment Mode Master";
            this.Activated += new System.EventHandler(this.frmsettlementmaster_Activated);
            this.Load += new System.EventHandler(this.frmsettlementmaster_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmsettlementmaster_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmsettlementmaster_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmsettlementmaster_KeyPress);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
