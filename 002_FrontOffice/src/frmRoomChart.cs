/*
 * Shows a chart of hotel rooms as colored buttons and sends a click on a room to the matching
 * front-office form. On load it fills one shared TabControl with an "All Rooms" tab and one tab
 * per active room type. Each active room becomes a button whose color comes from its room status
 * plus three lookups: occupant, block and housekeeping. All lookups run on global.conn through
 * getdataset. The click handler later reads a button's color back to decide what to open, so the
 * colors set in Load and the colors tested in btngrp_Click must stay identical.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;

namespace FrontOffice
{
    public partial class frmRoomChart : Form
    {
        public frmRoomChart()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Created once with the form and reused by each Load; it is sized to, and placed inside,
        /// pnlmain.
        /// </summary>
        TabControl tab = new TabControl();
        // The front-office window unless the caller hands another; room clicks open their form
        // as its MDI child.
        public Form frmmain = Application.OpenForms["frmmdifo"];

        /// <summary>
        /// Runs a parameterized select on global.conn and fills a table named "tbl"; callers read
        /// only Tables[0].
        /// </summary>
        DataSet getdataset(string sql, params SqlParameter[] prms)
        {
            SqlDataAdapter da = new SqlDataAdapter(sql, global.conn);
            da.SelectCommand.Parameters.AddRange(prms);
            DataSet ds = new DataSet();
            da.Fill(ds, "tbl");
            return ds;
        }

        /// <summary>
        /// Looks up checked-in guests (status 'I') of the room; if several rows match, the last one
        /// wins for both name and departure, and with no match both stay empty strings.
        /// </summary>
        string findguestname(string roomno,out string dep)
        {
            string retu = "";
            dep = "";
            DataSet ds = getdataset("select GuestName,EXP_DEP from FO_Checkin_Detail a,POS_Guest b,FO_Checkin c where a.GR_No=c.GR_No and a.Property_ID=c.Property_ID and a.GuestID=b.ID and b.Flag='F' and a.Room_No=@roomno and a.status='I'", new SqlParameter("@roomno", roomno));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                retu = dr["GuestName"].ToString();
                // Departure is shown as day/month/two-digit year.
                dep = Convert.ToDateTime(dr["EXP_DEP"]).ToString("dd/MM/yy");
            }
            return retu;
        }
        /// <summary>
        /// True when any housekeeping row for this room on the application date has STS "D"; other
        /// status values never set it.
        /// </summary>
        bool finddirtyroom(string roomno)
        {
            bool retu = false;
            // The application date is sent as a "yyyy/MM/dd" string, not as a date parameter.
            DataSet ds = getdataset("select * from FO_HouseKeeping_Detail where Room_No=@roomno and DT=@dt", new SqlParameter("@roomno", roomno), new SqlParameter("@dt", global.AppDate.ToString("yyyy/MM/dd")));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if(dr["STS"].ToString() == "D")
                    retu = true;
            }
            return retu;
        }
        /// <summary>
        /// True when at least one block row's date range contains the application date, both ends
        /// inclusive.
        /// </summary>
        bool findblockedroom(string roomno)
        {
            bool retu = false;
            DataSet ds = getdataset("select * from FO_Block_Room where Room_No=@roomno and From_Date<=@dt and To_Date>=@dt", new SqlParameter("@roomno", roomno), new SqlParameter("@dt", global.AppDate.ToString("yyyy/MM/dd")));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                retu = true;
            }
            return retu;
        }
        private void frmRoomChart_Load(object sender, EventArgs e)
        {
            SqlDataAdapter da = new SqlDataAdapter("Select * from FO_Room_Type_Mst where status='A' ", global.conn);
            DataSet ds = new DataSet();
            da.Fill(ds);
            // With no active room types nothing is built, not even the "All Rooms" tab.
            if (ds.Tables[0].Rows.Count > 0)
            {
                tab.TabPages.Clear();
                foreach(TabPage ctrl in tab.Controls.OfType<TabPage>())
                {
                    ctrl.Dispose();
                }
                // Two pixels smaller than the panel in each direction, so the panel's painted
                // border stays visible.
                tab.Height = pnlmain.Height - 2;
                tab.Width = pnlmain.Width - 2;
                // Fixed mode makes every tab header 130×50 regardless of its text.
                tab.SizeMode = TabSizeMode.Fixed;
                tab.ItemSize = new Size(130, 50);
                pnlmain.Controls.Add(tab);

                TabPage tb = new TabPage();
                tb.Text = "All Rooms";
                tb.BackColor = Color.DodgerBlue;
                tb.Width = this.Width / ds.Tables[0].Rows.Count;
                tab.TabPages.Add(tb);
                tb.AutoScroll = true;
				
                // Every active room, ordered by room number, regardless of type.
                DataSet ds1 = global.GetDataset("select * from FO_ROOM_MST where  status='A' order by ROOMNO", "tbl");
                // roomctr is the column and rowctr the row in a grid of 100×90 cells.
                int roomctr = 0, rowctr = 0;
                foreach (DataRow dr1 in ds1.Tables[0].Rows)
                {
                    Button b = new Button();
                    b.Tag = dr1["ROOMNO"].ToString();
                    b.Text = dr1["ROOMNO"].ToString();
                    b.Font = new Font("Arial", 9, FontStyle.Regular);
                    b.Width = 100;
                    b.Height = 90;
                    // Example: the 11th room has roomctr 1 and rowctr 1, so Left = 102 and Top =
                    // 92.
                    b.Top = rowctr * 90 + 2;
                    b.Left = roomctr * 100 + 2;
                    // Starts green (vacant); later checks overwrite the color in order occupied
                    // red, blocked orange, dirty yellow. A dirty occupied room therefore shows
                    // yellow but keeps its guest text. These colors match the legend buttons.
                    b.BackColor = Color.FromArgb(83, 224, 137);
                    if (dr1["Room_Status"].ToString() == "O")
                    {
                        string dep = "";
                        // Three lines: room number, guest name and expected departure.
                        b.Text = b.Tag.ToString() + "\n" + findguestname(b.Tag.ToString(),out dep) + "\nDep.:" + dep;
                        b.BackColor = Color.FromArgb(249, 69, 49);
                    }
                    if (findblockedroom(dr1["RoomNo"].ToString()))
                    {
                        b.BackColor = Color.FromArgb(255, 128, 0);
                    }
                    if (finddirtyroom(dr1["RoomNo"].ToString()))
                    {
                        b.BackColor = Color.FromArgb(224, 213, 83);
                    }

                    tb.Controls.Add(b);
                    roomctr++;
                    // Wraps after nine buttons per row.
                    if (roomctr == 9)
                    {
                        roomctr = 0;
                        rowctr++;
                    }
                    b.Click += new EventHandler(btngrp_Click);
                    b.Paint += new PaintEventHandler(btngrp_paint);
                }

                // One tab per active room type, titled with its Room_Type value.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    TabPage tb1 = new TabPage();
                    tb1.Text = dr["Room_Type"].ToString();
                    tb1.BackColor = Color.DodgerBlue;
                    tb1.Width = this.Width / ds.Tables[0].Rows.Count;
                    tab.TabPages.Add(tb1);
                    tb1.AutoScroll = true;
                    SqlCommand cmd = new SqlCommand();

                    foreach (Button ctrl in tb1.Controls.OfType<Button>())
                    {
                        ctrl.Dispose();
                    }

                    tb1.Controls.Clear();
                    // Rooms are matched by comparing ROOM_TYPE with the type's id column.
                    DataSet ds2 = getdataset("select * from FO_ROOM_MST where ROOM_TYPE=@roomtype and status='A' order by ROOMNO", new SqlParameter("@roomtype", dr["id"].ToString()));
                    // Counters restart so each tab's grid begins at the top-left.
                    roomctr = 0; rowctr = 0;
                    foreach (DataRow dr2 in ds2.Tables[0].Rows)
                    {
                        Button b = new Button();
                        b.Tag = dr2["ROOMNO"].ToString();
                        b.Text = dr2["ROOMNO"].ToString();
                        b.Font = new Font("Arial", 9, FontStyle.Regular);
                        b.Width = 100;
                        b.Height = 90;
                        b.Top = rowctr * 90 + 2;
                        b.Left = roomctr * 100 + 2;
                        b.BackColor = Color.FromArgb(83, 224, 137);
                        // Same color rules as the "All Rooms" tab; keep both loops in step.
                        if (dr2["Room_Status"].ToString() == "O")
                        {
                            string dep = "";
                            b.Text = b.Tag.ToString() + "\n" + findguestname(b.Tag.ToString(), out dep) + "\nDep.:" + dep;
                            b.BackColor = Color.FromArgb(249, 69, 49);
                        }
                        if (findblockedroom(dr2["RoomNo"].ToString()))
                        {
                            b.BackColor = Color.FromArgb(255, 128, 0);
                        }
                        if (finddirtyroom(dr2["RoomNo"].ToString()))
                        {
                            b.BackColor = Color.FromArgb(224, 213, 83);
                        }

                        tb1.Controls.Add(b);

                        roomctr++;
                        if (roomctr == 9)
                        {
                            roomctr = 0;
                            rowctr++;
                        }
                        b.Click += new EventHandler(btngrp_Click);
                        b.Paint += new PaintEventHandler(btngrp_paint);
                    }
                }
            }
        }
        /// <summary>
        /// Draws a 5-pixel outset border on all four sides of each room button.
        /// </summary>
        private void btngrp_paint(object sender, PaintEventArgs e)
        {
            Button btngrp = (Button)sender;
            ControlPaint.DrawBorder(e.Graphics, btngrp.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        /// <summary>
        /// Chooses an action by exact back color. Yellow (dirty) buttons match no branch, so
        /// clicking them does nothing.
        /// </summary>
        private void btngrp_Click(object sender, EventArgs e)
        {
            Button b=(Button)sender as Button;
            if (b.BackColor == Color.FromArgb(83, 224, 137))
            {
                // Vacant room: opens check-in with the room preselected as an MDI child of
                // frmmain, then closes the chart.
                frmcheckin frm2 = new frmcheckin();
                frm2.roomNo = b.Tag.ToString();
                frm2.cboroomNo.Text = b.Tag.ToString();
                frm2.MdiParent = frmmain;
                frm2.Show();
                this.Close();
            }
            else if (b.BackColor == Color.FromArgb(249, 69, 49))
            {
                // Occupied room: opens the room explorer and selects the room after it is shown,
                // then closes the chart.
                frmRoomExplorer f3 = new frmRoomExplorer();
                f3.MdiParent = frmmain;
                f3.Show();
                f3.cboRoomNo.Text = b.Tag.ToString();
                this.Close();
            }
            else if (b.BackColor == Color.FromArgb(255, 128, 0))
            {
                // Blocked room: only a message; the chart stays open.
                MessageBox.Show("Room Blocked", "Blocked Room");
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pnlmain_Paint(object sender, PaintEventArgs e)
        {
            // Same 5-pixel outset border as the room buttons, around the panel holding the tabs.
            ControlPaint.DrawBorder(e.Graphics, pnlmain.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        private void btnclose_Paint(object sender, PaintEventArgs e)
        {
            // Same 5-pixel outset border, around the Close button.
            ControlPaint.DrawBorder(e.Graphics, btnclose.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }
    }
}
