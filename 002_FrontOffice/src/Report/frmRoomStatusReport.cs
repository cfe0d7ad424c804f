/*
 * Builds one of three room-status reports from the room master and the current check-ins, with the
 * layout chosen by three radio buttons. Each branch queries rooms, then, for every row, looks up
 * the guest name, nationality and phone and the company name through the find helpers, each of
 * which runs its own query. The results are copied into an in-memory ROOMSTATUS table. That table
 * becomes the report's data source, the company header goes to its first subreport, and "hd" gets
 * a heading with the application date before the main window shows the report.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using gOperations = FrontOffice.global;


namespace FrontOffice.Report
{
    public partial class frmRoomStatusReport : Form
    {
        
        public frmRoomStatusReport()
        {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns the company name for an ID. It returns an empty string when the ID is empty (no
        /// query is run) or when nothing matches. Single quotes are doubled so they stay inside the
        /// SQL literal. If several rows match, the last one read wins.
        /// </summary>
        private string findcompany(string compid)
        {
            string retv = "";
            if (compid!="")
            {
                DataSet tstds = gOperations.GetDataset(" select Name from FO_Company_Master where ID='" + compid.Replace("'", "''") + "'", "tbl");
                foreach (DataRow tro in tstds.Tables[0].Rows)
                {
                    retv = tro["Name"].ToString();
                }
            }
            return retv;
        }

        /// <summary>
        /// Unlike the other helpers, this one queries even for an empty ID. It returns an empty
        /// string when no row matches, otherwise the last Nationality read.
        /// </summary>
        private string findnationality(string id)
        {
            string retv = "";
            DataSet tstds = gOperations.GetDataset("select Nationality from Pos_Geography where ID='" + id.Replace("'", "''") + "'", "tbl");
            foreach (DataRow tro in tstds.Tables[0].Rows)
            {
                retv = tro["Nationality"].ToString();
            }
            return retv;
        }

        /// <summary>
        /// Both out values start empty so every path assigns them. Only guests with Flag 'F' are
        /// found. A match costs a second query, because the stored nationality ID is resolved
        /// through findnationality.
        /// </summary>
        private string findguest(string compid,out string nationality,out string phone)
        {
            string retv = "";
            nationality = "";phone="";
            if (compid != "")
            {
                DataSet tstds = gOperations.GetDataset("select GuestName,a.nationality,Phone from POS_Guest a where  a.ID='" + compid.Replace("'", "''") + "' and a.Flag='F'", "tbl");
                foreach (DataRow tro in tstds.Tables[0].Rows)
                {
                    retv = tro["GuestName"].ToString();
                    nationality = findnationality(tro["nationality"].ToString());
                    phone = tro["Phone"].ToString();
                }
            }
            return retv;
        }

        /// <summary>
        /// Only one branch runs, tested in the order Format2, Format1, Format3. The three buttons
        /// share a panel, so one is checked at a time, with Format1 checked by default. Each branch
        /// catches its own errors and shows the message instead of a report.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e)
        {
            // Format 2
            if (optformat2.Checked==true)
            {


                try
                {

                    // Every column is a string, so dates are stored already formatted.
                    DataTable dtGuest = new System.Data.DataTable("ROOMSTATUS");
                    dtGuest.Columns.Add("GuestName", typeof(System.String));
                    dtGuest.Columns.Add("CompanyName", typeof(System.String));
                    dtGuest.Columns.Add("RoomNo", typeof(System.String));
                    dtGuest.Columns.Add("arrdate", typeof(System.String));
                    dtGuest.Columns.Add("depdate", typeof(System.String));
                    dtGuest.Columns.Add("Pax", typeof(System.String));
                    dtGuest.Columns.Add("status", typeof(System.String));
                    dtGuest.Columns.Add("RoomType", typeof(System.String));
                    dtGuest.Columns.Add("Nationality", typeof(System.String));
                    dtGuest.Columns.Add("Plan", typeof(System.String));
                    DataRow tRow;


                    // Left outer joins keep every room in FO_ROOM_MST, vacant ones included. Only
                    // check-in details with status 'I' are joined, so rooms without one get nulls
                    // in the guest, company, date and plan columns.
                    DataSet tds = gOperations.GetDataset("select a.RoomNo,b.room_type,a.ROOM_STATUS,c.GUESTID,c.COMPID,c.adult,d.ARRIVAL_DATE,d.Exp_Dep,c.Meal_Plan from FO_ROOM_MST a left outer join FO_ROOM_TYPE_MST b on a.Room_Type=b.ID left outer join FO_Checkin_Detail c on a.RoomNo=c.Room_No and c.status='I' left outer join FO_CHECKIN d on c.GR_NO =d.GR_NO", "tbl");
                    foreach (DataRow tro in tds.Tables[0].Rows)
                    {
                        tRow = dtGuest.NewRow();
                        string Nationality="", Phone="";
                        // For a vacant room the guest and company IDs are null, so ToString gives
                        // an empty string and both helpers return empty without querying. Each row
                        // therefore costs from zero up to three extra queries.
                        tRow["GuestName"] = findguest(tro["GuestID"].ToString(),out Nationality,out Phone);
                        tRow["CompanyName"] = findcompany(tro["CompID"].ToString());
                        tRow["RoomNo"] = tro["RoomNo"].ToString();
                        // A null date converts to an empty string, so the cell is left blank
                        // rather than passed to Convert.ToDateTime.
                        if (tro["Arrival_Date"].ToString()!="")
                            tRow["arrdate"] = Convert.ToDateTime(tro["Arrival_Date"]).ToString("dd/MM/yyyy");
                        else
                            tRow["arrdate"] = "";
                        if (tro["Exp_Dep"].ToString() != "")
                            tRow["depdate"] = Convert.ToDateTime(tro["Exp_Dep"]).ToString("dd/MM/yyyy");
                        else
                            tRow["depdate"] = "";
                        // This layout keeps the raw status code. The column was added as "status";
                        // lookup by name falls back to a case-insensitive match, so "Status"
                        // reaches it.
                        tRow["Status"] = tro["Room_Status"].ToString();
                        // Adult is copied as is; for a vacant room it is DBNull and the cell stays
                        // null.
                        tRow["Pax"] = tro["Adult"];
                        tRow["RoomType"] = tro["Room_Type"].ToString();
                        tRow["Nationality"] = Nationality;
                        tRow["Plan"] = tro["Meal_Plan"].ToString();
                        dtGuest.Rows.Add(tRow);
                    }

                    ReportDocument rpt = new ReportDocument();
                    rpt = new Report.FO_ROOM_STATUS();
                    rpt.SetDataSource(dtGuest);
                    // The first subreport receives the company name and address rows, from the
                    // same query every branch runs.
                    DataSet dt = gOperations.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                    rpt.Subreports[0].SetDataSource(dt.Tables[0]);

                    // The heading is quoted as a Crystal string literal and dated with the
                    // application date, not the system clock.
                    rpt.DataDefinition.FormulaFields["hd"].Text = "'Room Status Report As On Date From " + gOperations.AppDate.ToString("dd/MM/yyyy") + "'";
                  
                    gOperations.objmain.showReportViewer(rpt);
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message.ToString(), "Error");
                }

            }

            // Format1
            else if (optFormat1.Checked == true)
            {

                try
                {

                    DataTable dtGuest = new System.Data.DataTable("ROOMSTATUS");
                    dtGuest.Columns.Add("GuestName", typeof(System.String));
                    dtGuest.Columns.Add("CompanyName", typeof(System.String));
                    dtGuest.Columns.Add("RoomNo", typeof(System.String));
                    dtGuest.Columns.Add("arrdate", typeof(System.String));
                    dtGuest.Columns.Add("Pax", typeof(System.String));
                    dtGuest.Columns.Add("status", typeof(System.String));
                    dtGuest.Columns.Add("Nationality", typeof(System.String));
                    dtGuest.Columns.Add("Plan", typeof(System.String));
                    DataRow tRow;


                    // This is the same outer-join query as Format2 with Arrival_Time added, so
                    // every room is listed.
                    DataSet tds = gOperations.GetDataset("select a.RoomNo,b.room_type,a.ROOM_STATUS,c.GUESTID,c.COMPID,c.adult,d.ARRIVAL_DATE,d.Exp_Dep,c.Meal_Plan,d.Arrival_Time from FO_ROOM_MST a left outer join FO_ROOM_TYPE_MST b on a.Room_Type=b.ID left outer join FO_Checkin_Detail c on a.RoomNo=c.Room_No and c.status='I' left outer join FO_CHECKIN d on c.GR_NO =d.GR_NO", "tbl");
                    foreach (DataRow tro in tds.Tables[0].Rows)
                    {
                        tRow = dtGuest.NewRow();
                        string Nationality = "", Phone = "";
                        tRow["GuestName"] = findguest(tro["GuestID"].ToString(), out Nationality, out Phone);
                        tRow["CompanyName"] = findcompany(tro["CompID"].ToString());
                        tRow["RoomNo"] = tro["RoomNo"].ToString();
                        // Date and time are combined. For example, an arrival time of 14:30 gives
                        // the dd/MM/yyyy date followed by a space and 14:30.
                        if (tro["Arrival_Date"].ToString() != "")
                            tRow["arrdate"] = Convert.ToDateTime(tro["Arrival_Date"]).ToString("dd/MM/yyyy")+" "+Convert.ToDateTime(tro["Arrival_Time"]).ToString("HH:mm");
                        else
                            tRow["arrdate"] = "";
                        tRow["Plan"] = tro["Meal_Plan"].ToString();
                        // Codes are spelled out: V becomes Vacant, O becomes Occupied, and any
                        // other code falls to Blocked.
                        if (tro["Room_Status"].ToString() == "V")
                            tRow["Status"] = "Vacant";
                        else if (tro["Room_Status"].ToString() == "O")
                            tRow["Status"] = "Occupied";
                        else
                            tRow["Status"] = "Blocked";
                        tRow["Pax"] = tro["Adult"];
                        tRow["Nationality"] = Nationality;
                        dtGuest.Rows.Add(tRow);
                    }

                    ReportDocument rpt = new ReportDocument();
                    // This layout uses FO_ROOM_STATUSF3 and the narrower table without RoomType or
                    // depdate.
                    rpt = new Report.FO_ROOM_STATUSF3();
                    rpt.SetDataSource(dtGuest);
                    DataSet dt = gOperations.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                    rpt.Subreports[0].SetDataSource(dt.Tables[0]);

                    rpt.DataDefinition.FormulaFields["hd"].Text = "'Room Status Report As On Date From " + gOperations.AppDate.ToString("dd/MM/yyyy") + "'";
                    
                    gOperations.objmain.showReportViewer(rpt);
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message.ToString(), "Error");
                }

            }
             
            // Format 3
            else if (optformat3.Checked == true)
            {

                try
                {

                    DataTable dtGuest = new System.Data.DataTable("ROOMSTATUS");
                    dtGuest.Columns.Add("GuestName", typeof(System.String));
                    dtGuest.Columns.Add("CompanyName", typeof(System.String));
                    dtGuest.Columns.Add("RoomNo", typeof(System.String));
                    dtGuest.Columns.Add("arrdate", typeof(System.String));
                    dtGuest.Columns.Add("Pax", typeof(System.String));
                    dtGuest.Columns.Add("status", typeof(System.String));
                    dtGuest.Columns.Add("Nationality", typeof(System.String));
                    dtGuest.Columns.Add("Plan", typeof(System.String));
                    // Only this layout carries the guest phone returned by findguest.
                    dtGuest.Columns.Add("Phone", typeof(System.String));
                    DataRow tRow;


                    // Comma joins with the conditions in the WHERE clause act as inner joins. Only
                    // rooms marked 'O' that have an in-house check-in detail, a room type and a
                    // check-in header appear, so the status mapping below yields Occupied for
                    // these rows.
                    DataSet tds = gOperations.GetDataset("select a.RoomNo,b.room_type,a.ROOM_STATUS,c.GUESTID,c.COMPID,c.adult,d.ARRIVAL_DATE,d.Exp_Dep,c.Meal_Plan,d.Arrival_Time from FO_ROOM_MST a, FO_ROOM_TYPE_MST b, FO_Checkin_Detail c,FO_CHECKIN d  where a.Room_Type=b.ID and  a.room_status='O' and a.RoomNo=c.Room_No and c.status='I'  and c.GR_NO =d.GR_NO ", "tbl");
                    foreach (DataRow tro in tds.Tables[0].Rows)
                    {
                        tRow = dtGuest.NewRow();
                        string Nationality = "", Phone = "";
                        tRow["GuestName"] = findguest(tro["GuestID"].ToString(), out Nationality, out Phone);
                        tRow["CompanyName"] = findcompany(tro["CompID"].ToString());
                        tRow["RoomNo"] = tro["RoomNo"].ToString();
                        if (tro["Arrival_Date"].ToString() != "")
                            tRow["arrdate"] = Convert.ToDateTime(tro["Arrival_Date"]).ToString("dd/MM/yyyy") + " " + Convert.ToDateTime(tro["Arrival_Time"]).ToString("HH:mm");
                        else
                            tRow["arrdate"] = "";
                        tRow["Plan"] = tro["Meal_Plan"].ToString();
                        if (tro["Room_Status"].ToString() == "V")
                            tRow["Status"] = "Vacant";
                        else if (tro["Room_Status"].ToString() == "O")
                            tRow["Status"] = "Occupied";
                        else
                            tRow["Status"] = "Blocked";
                        tRow["Pax"] = tro["Adult"];
                        tRow["Nationality"] = Nationality;
                        tRow["Phone"] = Phone;
                        dtGuest.Rows.Add(tRow);
                    }

                    ReportDocument rpt = new ReportDocument();
                    // Format3 feeds FO_ROOM_STATUSF with the table that includes Phone.
                    rpt = new Report.FO_ROOM_STATUSF();
                    rpt.SetDataSource(dtGuest);
                    DataSet dt = gOperations.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                    rpt.Subreports[0].SetDataSource(dt.Tables[0]);

                    rpt.DataDefinition.FormulaFields["hd"].Text = "'Room Status Report As On Date From " + gOperations.AppDate.ToString("dd/MM/yyyy") + "'";

                    gOperations.objmain.showReportViewer(rpt);
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message.ToString(), "Error");
                }

            }

        }
    }
}
