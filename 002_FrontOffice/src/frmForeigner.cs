using System;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// C-Form details of a foreign guest, opened by frmcheckin when the nationality is not the
    /// configured one. OK keeps them in the shared global.CFORM, which the check-in save sends to
    /// the Checkin procedure; the dates are kept as the dd/MM/yyyy text typed.
    /// </summary>
    public partial class frmForeigner : Form
    {
        public frmForeigner()
        {
            InitializeComponent();
        }

        private void frmForeigner_Load(object sender, EventArgs e)
        {
            txtnationality.Text = global.CFORM.nationality;
            txtarrivedfrom.Text = global.CFORM.arrivedfrom;
            txtproceedingto.Text = global.CFORM.preceedingto;
            txtstayduration.Text = global.CFORM.stayduration;
            txtpassportno.Text = global.CFORM.passportno;
            txtpissueplace.Text = global.CFORM.passport_issueplace;
            mskpissuedate.Text = global.CFORM.p_issue_Date;
            mskpexpirydate.Text = global.CFORM.p_expiry_Date;
            txtvisatype.Text = global.CFORM.visa_type;
            txtvisaregno.Text = global.CFORM.visa_reg_no;
            txtvissueplace.Text = global.CFORM.v_issue_place;
            mskvissuedate.Text = global.CFORM.v_issue_Date;
            mskvexpirydate.Text = global.CFORM.v_expiry_Date;
        }

        // An unfinished date is kept as empty text.
        string datetext(MaskedTextBox msk)
        {
            return msk.MaskCompleted ? msk.Text : "";
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            global.CFORM.nationality = txtnationality.Text;
            global.CFORM.arrivedfrom = txtarrivedfrom.Text;
            global.CFORM.preceedingto = txtproceedingto.Text;
            global.CFORM.stayduration = txtstayduration.Text;
            global.CFORM.passportno = txtpassportno.Text;
            global.CFORM.passport_issueplace = txtpissueplace.Text;
            global.CFORM.p_issue_Date = datetext(mskpissuedate);
            global.CFORM.p_expiry_Date = datetext(mskpexpirydate);
            global.CFORM.visa_type = txtvisatype.Text;
            global.CFORM.visa_reg_no = txtvisaregno.Text;
            global.CFORM.v_issue_place = txtvissueplace.Text;
            global.CFORM.v_issue_Date = datetext(mskvissuedate);
            global.CFORM.v_expiry_Date = datetext(mskvexpirydate);
            this.Close();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
