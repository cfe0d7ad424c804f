using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace FrontOffice.Report
{
    public partial class frmreceiptreprint : Form
    {
        public frmreceiptreprint()
        {
            InitializeComponent();
        }

        private void frmreceiptreprint_Load(object sender, EventArgs e)
        {
            DataSet ds = global.GetDataset("select Ref_No from FO_REC_TRN where Status<>'C' order by DT desc,Ref_No desc", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
                cborefno.Items.Add(dr["Ref_No"].ToString());
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            if (cborefno.Text == "")
            {
                MessageBox.Show("Select Ref. No.", "Reference No");
                return;
            }
            DataTable dt = global.GetDataset("select a.Ref_No,a.DT,a.GR_No,a.Room_No,c.GuestName,s.Sett_Desc,a.Amount,a.Remark,a.UID from FO_REC_TRN a left join FO_Checkin_Detail b on b.GR_No=a.GR_No and b.SN=1 left join POS_Guest c on c.ID=b.GuestID left join POS_SETTLEMENT_MST s on s.ID=a.Pay_Mode where a.Ref_No=@refno", "receipt", new SqlParameter("@refno", cborefno.Text)).Tables[0];
            ReportDocument doc = new FrontOffice.Report.Report.FO_Receipt_Format1();
            doc.SetDataSource(dt);
            doc.Subreports[0].SetDataSource(global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl").Tables[0]);
            doc.DataDefinition.FormulaFields["header"].Text = "'Receipt No. " + cborefno.Text + " '";
            global.objmain.showReportViewer(doc);
        }
    }
}
