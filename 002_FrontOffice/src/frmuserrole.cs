/*
 * Edits which non-admin users may perform each front-office operation, using a grid with one row
 * per operation and one checkbox column per user. On load it builds a DataTable whose user columns
 * come from POS_Emp_Mst and whose thirteen rows are fixed operation names, then ticks cells from
 * POS_USER_RIGHT rows found through findopCodeSales. Clicking a column header flips every box in
 * that column. Saving deletes this property's rights for the module from Get_OperationType and
 * writes back one row per user and operation, so the row labels and the cases in findopCodeSales
 * have to stay in step.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FrontOffice
{
    public class frmuserrole : Form
    {
        private System.Windows.Forms.DataGridView grd;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Button btnok;
        private System.ComponentModel.IContainer components = null;

        public frmuserrole()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Paints each button's background with a vertical gradient bitmap sized to the button at
        /// call time. Save uses the two theme colours from global.objmain and the theme text
        /// colour; Close uses red to dark red with white text.
        /// </summary>
        private void ColorButton()
        {
            Bitmap objBmpImage1 = new Bitmap(btnok.Width, btnok.Height);
            using (Graphics objGraphics1 = Graphics.FromImage(objBmpImage1))
            {
                Rectangle objRectangle = new Rectangle(0, 0, objBmpImage1.Width, objBmpImage1.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush LGB = new System.Drawing.Drawing2D.LinearGradientBrush(objRectangle, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    objGraphics1.FillRectangle(LGB, objRectangle);
                }
            }
            btnok.BackgroundImage = objBmpImage1;
            btnok.ForeColor = global.objmain.Get_btnForecolor();
            Bitmap objBmpImage2 = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics objGraphics2 = Graphics.FromImage(objBmpImage2))
            {
                Rectangle objRectangle = new Rectangle(0, 0, objBmpImage2.Width, objBmpImage2.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush LGB = new System.Drawing.Drawing2D.LinearGradientBrush(objRectangle, Color.Red, Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    objGraphics2.FillRectangle(LGB, objRectangle);
                }
            }
            btnclose.BackgroundImage = objBmpImage2;
            btnclose.ForeColor = Color.White;
        }

        /// <summary>
        /// Maps a grid row label to the two-letter code stored in POS_USER_RIGHT.OP. Labels must
        /// match exactly, including case; an unknown label gives an empty string. Example: "Undo
        /// Checkout" gives "UC".
        /// </summary>
        private string findopCodeSales(string str)
        {
            string g = "";
            switch (str)
            {
                case "Checkin":
                    g = "CI";
                    break;
                case "Checkin Edit":
                    g = "CE";
                    break;
                case "Checkout":
                    g = "CO";
                    break;
                case "Receipt Entry":
                    g = "RE";
                    break;
                case "Paidout Entry":
                    g = "PE";
                    break;
                case "Transfer Room":
                    g = "TR";
                    break;
                case "Transfer Receipt/Transaction":
                    g = "TT";
                    break;
                case "Group Checkin Split":
                    g = "GC";
                    break;
                case "Cancel Checkin":
                    g = "CN";
                    break;
                case "Merge Checkin":
                    g = "MC";
                    break;
                case "Checkout Room From Group Checkin":
                    g = "CR";
                    break;
                case "Undo Checkout":
                    g = "UC";
                    break;
    
                case "Edit Checkout":
                    g = "EC";
                    break;
            }

            return g;
        }
        private void frmuserrole_Load(object sender, EventArgs e)
        {
            try
            {
                // Column 0 holds the operation label and each further column is a bool named after
                // a UserID, so the grid header text is the user ID that gets read back on save.
                DataTable dt=new DataTable("dtusers");
                dt.Columns.Add("Operation Type", typeof(string));
                // Users whose type has AdminRights=1 are left out. A repeated UserID would make
                // Columns.Add throw, and the catch below shows that as an error.
                DataSet ds = global.GetDataset("select * from POS_Emp_Mst where UserTyp not in(Select ID from POS_user_Typ where AdminRights=1)", "tbl");
                foreach (DataRow d in ds.Tables[0].Rows)
                {
                    dt.Columns.Add(d["UserID"].ToString(), typeof(bool));
                }

                // The order of these rows sets the grid order, and each label needs a matching
                // case in findopCodeSales.
                DataRow dtrow = dt.NewRow();
                dtrow["Operation Type"] = "Checkin";
                dt.Rows.Add(dtrow);

                dtrow = dt.NewRow();
                dtrow["Operation Type"] = "Checkin Edit";
                dt.Rows.Add(dtrow);

                dtrow = dt.NewRow();
                dtrow["Operation Type"] = "Checkout";
                dt.Rows.Add(dtrow);

                dtrow = dt.NewRow();
                dtrow["Operation Type"] = "Receipt Entry";
                dt.Rows.Add(dtrow);

                dtrow = dt.NewRow();
                dtrow["Operation Type"] = "Paidout Entry";
                dt.Rows.Add(dtrow);

                dtrow = dt.NewRow();
                dtrow["Operation Type"] = "Transfer Room";
                dt.Rows.Add(dtrow);

                dtrow = dt.NewRow();
                dtrow["Operation Type"] = "Transfer Receipt/Transaction";
                dt.Rows.Add(dtrow);

                dtrow = dt.NewRow();
                dtrow["Operation Type"] = "Group Checkin Split";
                dt.Rows.Add(dtrow);

                dtrow = dt.NewRow();
                dtrow["Operation Type"] = "Cancel Checkin";
                dt.Rows.Add(dtrow);

                dtrow = dt.NewRow();
                dtrow["Operation Type"] = "Merge Checkin";
                dt.Rows.Add(dtrow);

                dtrow = dt.NewRow();
                dtrow["Operation Type"] = "Checkout Room From Group Checkin";
                dt.Rows.Add(dtrow);

                dtrow = dt.NewRow();
                dtrow["Operation Type"] = "Undo Checkout";
                dt.Rows.Add(dtrow);

                dtrow = dt.NewRow();
                dtrow["Operation Type"] = "Edit Checkout";
                dt.Rows.Add(dtrow);


                // Binding creates grid columns in the same order as the DataTable columns, so grid
                // column c lines up with user column c.
                grd.DataSource = dt;
                grd.Columns[0].Width = 180;


                // Runs one query per cell, so 3 users and 13 operations means 39 lookups. Cells
                // with no matching row stay DBNull and show unticked; if several rows match, the
                // AD of the last one wins.
                for (int c = 1; c <= grd.Columns.Count - 1; c++)
                {
                    for (int r = 0; r <= grd.Rows.Count - 1; r++)
                    {
                        DataSet ds1 = global.GetDataset("select * from POS_USER_RIGHT where userid='" + grd.Columns[c].HeaderText.Replace("'", "''") + "' and propertyid=" + global.objmain.getPropertyID() + " and module='F' and op='" + findopCodeSales(grd.Rows[r].Cells[0].FormattedValue.ToString()) + "' AND Flag='O'", "tbl");
                        foreach (DataRow d in ds1.Tables[0].Rows)
                        {
                            grd.Rows[r].Cells[c].Value = Convert.ToBoolean(d["AD"]);
                        }
                    }
                }
                // Runs only when loading succeeded, since an exception jumps straight to the
                // message box.
                ColorButton();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Fills the client area with a top-to-bottom gradient between the two theme form colours.
        /// Errors are ignored so painting never shows a message.
        /// </summary>
        private void frmuserrole_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush b = new System.Drawing.Drawing2D.LinearGradientBrush
                (this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(b, this.ClientRectangle);
                }
            }
            catch { }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The delete runs first and each insert is a separate statement, so an error partway
        /// leaves only the rows inserted before it. The error is then shown and the form stays
        /// open.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                
                    // Removes every right for this property and module, whatever its Flag, before
                    // the grid is written back.
                    global.ExecuteNonQuery("delete from POS_USER_RIGHT where Propertyid=" + global.objmain.getPropertyID() + " and Module='" + global.objmain.Get_OperationType() + "'");
                    for (int c = 1; c <= grd.Columns.Count - 1; c++)
                    {
                        for (int r = 0; r <= grd.Rows.Count - 1; r++)
                        {
                            // Rows with a blank label are skipped.
                            if (grd.Rows[r].Cells[0].FormattedValue.ToString() != "")
                            {
                                string opcode = findopCodeSales(grd.Rows[r].Cells[0].FormattedValue.ToString());
                                // An unticked or DBNull cell counts as false (Mono formats a
                                // DBNull cell as DBNull, so the value is read), so every user and
                                // operation pair gets a row holding 'True' or 'False'. With 3
                                // users that is 3 × 13 = 39 inserts.
                                global.ExecuteNonQuery("insert into POS_USER_RIGHT(propertyid,UserID,OP,AD,Flag,Module) values(" + global.objmain.getPropertyID() + ",'" + grd.Columns[c].HeaderText.Replace("'", "''") + "','" + opcode + "','" + (grd.Rows[r].Cells[c].Value as bool? ?? false).ToString() + "','O','" + global.objmain.Get_OperationType() + "')");
                            }
                        }
                    }
                
                Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Flips each cell of the clicked column on its own: ticked becomes unticked, and anything
        /// else, including an empty DBNull cell, becomes ticked. Clicking the Operation Type header
        /// makes Convert.ToBoolean throw on the first label, which is ignored and changes nothing.
        /// </summary>
        private void grd_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                for (int r = 0; r <= grd.Rows.Count - 1; r++)
                {

                    if (Convert.ToBoolean(grd.Rows[r].Cells[e.ColumnIndex].FormattedValue) == true)
                        grd.Rows[r].Cells[e.ColumnIndex].Value = false;
                    else
                        grd.Rows[r].Cells[e.ColumnIndex].Value = true;
                }
            }
            catch { }

        }

        /// <summary>
        /// Disposes the designer container, if one was created, along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the 660×379 grid above the Save and Close buttons. AllowUserToAddRows is off,
        /// so no blank new row is included when the loops walk grd.Rows.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmuserrole));
            this.grd = new System.Windows.Forms.DataGridView();
            this.btnclose = new System.Windows.Forms.Button();
            this.btnok = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.SeaShell;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Location = new System.Drawing.Point(3, 3);
            this.grd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(660, 379);
            this.grd.TabIndex = 1;
            this.grd.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grd_ColumnHeaderMouseClick);
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnclose.Location = new System.Drawing.Point(563, 386);
            this.btnclose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(98, 40);
            this.btnclose.TabIndex = 12;
            this.btnclose.Text = "&Close";
            this.btnclose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Image = ((System.Drawing.Image)(resources.GetObject("btnok.Image")));
            this.btnok.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnok.Location = new System.Drawing.Point(462, 386);
            this.btnok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(98, 40);
            this.btnok.TabIndex = 11;
            this.btnok.Text = "Save";
            this.btnok.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // frmuserrole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 434);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.grd);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmuserrole";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User Role";
            this.Load += new System.EventHandler(this.frmuserrole_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmuserrole_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);
        }

    }   ///End Of Class
}   ///End Of NameSpace
