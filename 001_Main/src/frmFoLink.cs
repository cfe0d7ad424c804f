/*
 * Configures the front office link: three POS_Config flags and, per outlet, which front office
 * transaction head each POS group posts to. Load fills the outlet list, the head choices and one
 * grid row per group, then sets the checkboxes; choosing an outlet fills each row's head from
 * POS_FO_LINK. Grid cells hold group descriptions and head names, so the helper methods translate
 * them to and from the IDs and codes the link table stores. Save writes the flags and, when an
 * outlet is chosen, replaces that outlet's group links with the grid's rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Main
{
    public partial class frmfolink : Form
    {
        public frmfolink()
        {
            InitializeComponent();
        }

        private void frmfolink_Load(object sender, EventArgs e)
        {
            try
            {
                // Rows are cleared before the outlet list is bound, so a SelectedIndexChanged
                // raised by the binding loops over an empty grid.
                grd.Rows.Clear();
                DataSet Pos_Ds = globalclass.GetDataset("select ID,Pos_Desc from POS_POS_Mst", "tbl");
                cbooutlet.DisplayMember = "Pos_Desc";
                cbooutlet.ValueMember = "ID";
                cbooutlet.DataSource = Pos_Ds.Tables[0];
                // No outlet starts selected, so the head column stays blank and Save skips the
                // link rows until the user picks one.
                cbooutlet.SelectedIndex = -1;
                SqlDataAdapter headadp = new SqlDataAdapter("select Code,Name from FO_TRANSACTION_HEAD_MST ", globalclass.conn);
                DataSet headds = new DataSet();
                headadp.Fill(headds);
                // Only head names go into the FoHead column's item list; Save maps each name back
                // to a code through headcode, which returns the last match when names repeat.
                foreach (DataRow r in headds.Tables[0].Rows)
                {
                    DataGridViewComboBoxColumn cb = new DataGridViewComboBoxColumn();
                    cb = (DataGridViewComboBoxColumn)grd.Columns[1];
                    cb.Items.Add(r["Name"].ToString());
                }
                SqlDataAdapter g = new SqlDataAdapter("select * from POS_Group_Mst", globalclass.conn);
                DataSet gds = new DataSet();
                g.Fill(gds);
                foreach (DataRow r in gds.Tables[0].Rows)
                {
                    // One row per group with the head left blank; the description in the first
                    // cell is what groupcode later uses to find the group ID.
                    grd.Rows.Add(new String[] { r["GRP_DESC"].ToString(), "" });
                }
                SqlDataAdapter pc = new SqlDataAdapter("select FO_Link,FO_Tax,FO_Consolidated from POS_Config", globalclass.conn);
                DataSet ds = new DataSet();
                pc.Fill(ds);
                // Every POS_Config row is applied in turn, so with several rows the last non-empty
                // value of each flag wins; NULL reads as an empty string and leaves the box
                // unchanged.
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    if (r[0].ToString() != "")
                        chkactivatefo.Checked = Convert.ToBoolean(r[0]);
                    if (r[1].ToString() != "")
                        chktaxesinc.Checked = Convert.ToBoolean(r[1]);
                    if (r[2].ToString() != "")
                        chkpostBillConsolidated.Checked = Convert.ToBoolean(r[2]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Returns the ID of the POS group with this description as a string, or an empty string
        /// when none matches; with duplicate descriptions the last row read wins.
        /// </summary>
        private string groupcode(string groupname)
        {
            string _groupcode = "";
            SqlDataAdapter da = new SqlDataAdapter("select ID from POS_Group_mst where GRP_DESC=@groupname", globalclass.conn);
            da.SelectCommand.Parameters.AddWithValue("@groupname", groupname);
            DataSet ds = new DataSet();
            da.Fill(ds);
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                _groupcode = r[0].ToString();
            }
            return _groupcode;
        }

        /// <summary>
        /// Gives the head name linked to a group at the selected outlet, or an empty string when no
        /// outlet is chosen or no link exists. It chains groupcode, the POS_FO_LINK lookup and
        /// headname, so one row costs three queries.
        /// </summary>
        private string findheadname(string groupname)
        {
            string head_code = "";
            if (cbooutlet.Text != "")
            {
                SqlDataAdapter da = new SqlDataAdapter("select Head from POS_FO_LINK where Group_Code=@groupcode and POSID=@posid", globalclass.conn);
                da.SelectCommand.Parameters.AddWithValue("@groupcode", groupcode(groupname));
                da.SelectCommand.Parameters.AddWithValue("@posid", cbooutlet.SelectedValue.ToString());
                DataSet ds = new DataSet();
                da.Fill(ds);
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    head_code = headname(r[0].ToString());
                }
            }
            return head_code;
        }

        /// <summary>
        /// Maps a head name from the grid back to its code, returning an empty string when no head
        /// has that name.
        /// </summary>
        private string headcode(string headname)
        {
            string _groupcode = "";
            SqlDataAdapter da = new SqlDataAdapter("select CODE from FO_TRANSACTION_HEAD_MST where Name=@headname", globalclass.conn);
            da.SelectCommand.Parameters.AddWithValue("@headname", headname);
            DataSet ds = new DataSet();
            da.Fill(ds);
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                _groupcode = r[0].ToString();
            }
            return _groupcode;
        }

        /// <summary>
        /// Inverse of headcode: turns a code read from POS_FO_LINK into the display name the combo
        /// column holds.
        /// </summary>
        private string headname(string headcode)
        {
            string _headname = "";
            SqlDataAdapter da = new SqlDataAdapter("select Name from FO_TRANSACTION_HEAD_MST where Code=@headcode", globalclass.conn);
            da.SelectCommand.Parameters.AddWithValue("@headcode", headcode);
            DataSet ds = new DataSet();
            da.Fill(ds);
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                _headname = r[0].ToString();
            }
            return _headname;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                // The flags are stored as the strings True or False, which the Convert.ToBoolean
                // calls in Load read back; only rows whose Property_ID matches objmain.propertyID
                // change.
                cmd.CommandText = "Update POS_Config set FO_Link=@folink , FO_Tax=@fotax,FO_Consolidated=@foconsolidated where Property_ID=@propertyid ";
                cmd.Parameters.AddWithValue("@folink", chkactivatefo.Checked.ToString());
                cmd.Parameters.AddWithValue("@fotax", chktaxesinc.Checked.ToString());
                cmd.Parameters.AddWithValue("@foconsolidated", chkpostBillConsolidated.Checked.ToString());
                cmd.Parameters.AddWithValue("@propertyid", objmain.propertyID.ToString());
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();
                // Link rows are rewritten only when an outlet is chosen; otherwise Save changes
                // just the three flags.
                if (cbooutlet.Text != "")
                {
                    cmd.Parameters.Clear();
                    // Deleting all group links (Flag 'G') for this outlet before inserting leaves
                    // the table holding exactly the grid's rows, with no duplicates from earlier
                    // saves; links with other flags stay.
                    cmd.CommandText = "Delete from POS_FO_Link where Flag='G' and POSID=@posid";
                    cmd.Parameters.AddWithValue("@posid", cbooutlet.SelectedValue.ToString());
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                    // Every grid row is inserted, including one with no head chosen, which gets
                    // whatever headcode returns for its empty formatted value, an empty string
                    // when no head matches.
                    for (int l = 0; l <= grd.Rows.Count - 1; l++)
                    {
                        cmd.Parameters.Clear();
                        cmd.CommandText = "insert into POS_FO_Link(Group_Code,Head,Flag,POSID) values(@groupcode,@head,'G',@posid)";
                        cmd.Parameters.AddWithValue("@groupcode", groupcode(grd.Rows[l].Cells[0].FormattedValue.ToString()));
                        cmd.Parameters.AddWithValue("@head", headcode(grd.Rows[l].Cells[1].FormattedValue.ToString()));
                        cmd.Parameters.AddWithValue("@posid", cbooutlet.SelectedValue.ToString());
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                    }
                }
                // If any statement throws, the catch shows its message instead, and statements
                // that already ran stay applied.
                MessageBox.Show("Data Saved", "Save");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbooutlet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each row's head cell is refilled from the stored link for the newly selected outlet;
            // a group with no link gets an empty value.
            for (int i = 0; i <= grd.Rows.Count - 1; i++)
            {
                grd.Rows[i].Cells[1].Value = findheadname(grd.Rows[i].Cells[0].FormattedValue.ToString());
            }
        }

        private void frmfolink_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The brush runs at 90 degrees, blending top to bottom. Its constructor throws for
                // a zero-width or zero-height client area, as when minimized, and the empty catch
                // then skips only the fill.
                using (System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90.0F))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                }
            }
            catch (Exception ex)
            {
            }
            // A 10-pixel outset border in ControlDarkDark is drawn on all four sides whether or
            // not the fill succeeded.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, System.Drawing.SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset,
                           System.Drawing.SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset);
        }
    }
}
