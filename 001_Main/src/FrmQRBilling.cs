/*
 * Stores one activation flag and uploads menu and tax data for a chosen outlet to a web API. On
 * load it fills the outlet list from the database and reads the saved flag, and Save writes the
 * flag back. Push Menu reads the outlet's items, then tax codes, tax structures and tax structure
 * lines, turns each result set into a list of one of the nested classes, serializes it with
 * Newtonsoft and posts it with WebClient. The four uploads run one after another, and each waits
 * for the user to close the server's reply.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using System.Drawing.Printing;
using System.Drawing;
using System.Text;
using QRCoder;
using Newtonsoft.Json;
using System.Net;
using System.Linq;
using System.Drawing.Imaging;
using System.Net.Http;
namespace Main
{
    public partial class FrmQRBilling : Form
    {
        public FrmQRBilling()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills a vertical gradient between the two globalclass colors, then draws a 10-pixel
        /// outset border on every edge. The brush constructor throws for a zero-size client area,
        /// such as a minimized window, so that failure is swallowed and the border is still drawn.
        /// </summary>
        private void FrmQRBilling_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle,
                    globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, ClientRectangle,
               SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset,
               SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset);
        }

        /// <summary>
        /// Stores the text "True" or "False" with no WHERE clause, so every POS_Config row gets the
        /// same value; Load turns it back with Convert.ToBoolean, which accepts those strings.
        /// </summary>
        private void btnROK_Click(object sender, EventArgs e)
        {
            globalclass.ExecuteNon("update POS_Config set QRA='" + chkActivate.Checked.ToString() + "'");
        }

        private void FrmQRBilling_Load(object sender, EventArgs e)
        {
            // The combo shows POS_DESC and returns ID as SelectedValue, which btnpushmenu_Click
            // uses as the POSID filter.
            DataSet dsoutlet = globalclass.GetDataset("select ID,POS_Desc from POS_POS_MSt", "tbl");
            cbooutlet.DisplayMember = "POS_DESC";
            cbooutlet.ValueMember = "ID";
            cbooutlet.DataSource = dsoutlet.Tables[0];
            // Clearing the selection leaves the combo text empty, which is what the blank-outlet
            // check in btnpushmenu_Click tests.
            cbooutlet.SelectedIndex = -1;
            DataSet dsactivate = globalclass.GetDataset("select QRA from POS_Config", "tbl");
            // With several rows, the last non-empty QRA decides the check box; a NULL prints as ""
            // and leaves it unchanged.
            foreach (DataRow dr in dsactivate.Tables[0].Rows)
            {
                if (dr[0].ToString() != "")
                {
                    chkActivate.Checked = Convert.ToBoolean(dr[0]);
                }
            }
        }
        /// <summary>
        /// One menu line for the items upload. Newtonsoft uses these property names as the JSON
        /// keys, so renaming one changes the payload. Quantity, Guest_Remark, imagepath and
        /// instruction are never set here and go out as 0 or null.
        /// </summary>
        public class Item
        {
            public int Client_ID { get; set; }
            public int Property_ID { get; set; }
            public int POSID { get; set; }
            public int Grp_Order { get; set; }
            public int Cat_Order { get; set; }
            public string Cat_Name { get; set; }
            public int ItemID { get; set; }
            public string Item_Name { get; set; }
            public float Rate { get; set; }
            public int Quantity { get; set; } = 0;
            public int Item_Order { get; set; }
            public string Remark { get; set; }
            public string Grp_Name { get; set; }
            public int TaxID { get; set; } = 0;
            public string Guest_Remark { get; set; }
            public string imagepath { get; set; }
            public string instruction { get; set; }
        }

        /// <summary>
        /// All four uploads share one try, so any exception, from a NULL cell to a failed request,
        /// skips every upload after it, while earlier ones have already been sent.
        /// </summary>
        private void btnpushmenu_Click(object sender, EventArgs e)
        {
            try
            {
                // The check is on Text, not SelectedValue: typed text that matches no outlet
                // passes, and Convert.ToInt32 then turns the null SelectedValue into 0.
                if(cbooutlet.Text=="")
                {
                    MessageBox.Show("Outlet Can't be Blank","Outlet");
                    cbooutlet.Focus();
                    return;
                }
                objmain om=new objmain();
                using (WebClient wc = new WebClient())
                {
                    List<Item> item = new List<Item>();
                    // Joins group, category, item and rate rows for the outlet, keeping rows where
                    // both Status columns are 1 and ITEM_OPEN is 0; each row becomes one Item.
                    DataSet dsitem = globalclass.GetDataset("select a.ORD as grpord,d.POSID,b.Position as catorder,b.Cat_desc,c.ID,c.ITEM_DESC,c.Position as itemord,d.Item_Rate,c.remark,a.Grp_Desc,d.Taxid from POS_Group_Mst a,POS_CAT_MST b,POS_ITEM_MST c,POS_ITEM_RATE d where d.POSID='" + Convert.ToInt32(cbooutlet.SelectedValue) + "' and d.Status=1 and c.Status=1 and c.ITEM_OPEN=0 and a.ID=b.GRPID and b.ID=c.CATID and c.ID=d.ID", "tbl");
                    foreach (DataRow dr in dsitem.Tables[0].Rows)
                    {
                        Item i = new Item();
                        // Client and property IDs come from the objmain instance and are the same
                        // for every item.
                        i.Client_ID = om.getClientID();
                        i.Property_ID = om.getPropertyID();
                        i.POSID = Convert.ToInt32(dr["POSID"]);
                        i.Grp_Order = Convert.ToInt32(dr["grpord"]);
                        i.Cat_Order = Convert.ToInt32(dr["catorder"]);
                        // A NULL position prints as "" and falls back to 0; the other integer
                        // columns are converted directly and throw on NULL.
                        if (dr["itemord"].ToString() != "")
                            i.Item_Order = Convert.ToInt32(dr["itemord"]);
                        else
                            i.Item_Order = 0;
                        i.Cat_Name = dr["Cat_Desc"].ToString();
                        i.ItemID = Convert.ToInt32(dr["ID"]);
                        i.Item_Name = dr["ITEM_DESC"].ToString();
                        // Formats and parses under the invariant culture so the decimal point does
                        // not depend on the machine's settings: a rate of 12.50 becomes "12.50"
                        // and then 12.5f, even where a comma is the local separator.
                        i.Rate = float.Parse(Convert.ToString(dr["Item_Rate"], System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                        i.Remark = dr["Remark"].ToString();
                        i.Grp_Name = dr["Grp_Desc"].ToString();
                        i.TaxID = Convert.ToInt32(dr["TaxID"]);
                        item.Add(i);
                    }
                    // UTF-8 without a byte-order mark keeps non-ASCII item names intact and starts
                    // the body directly with the JSON text.
                    var encoding = new System.Text.UTF8Encoding(false);
                    var json = Newtonsoft.Json.JsonConvert.SerializeObject(item);
                    var bytes = encoding.GetBytes(json);
                    wc.Headers[HttpRequestHeader.ContentType] = "application/json";
                    wc.Headers.Add("Authorization", "YOUR_API_KEY");
                    // UploadData blocks until the server replies; the reply is decoded with
                    // Encoding.Default and shown in a modal box, so the next upload starts only
                    // after that box is closed.
                    var responsebytes = wc.UploadData("https://localhost:7089/api/itemsPost", bytes);
                    var responsebody = Encoding.Default.GetString(responsebytes);
                    MessageBox.Show(responsebody);
                }
                using (WebClient wc = new WebClient())
                {
                    List<Taxcodemasterclass> tax = new List<Taxcodemasterclass>();
                    // Only tax codes whose Status is 'A' are sent.
                    DataSet dstax = globalclass.GetDataset("select * from POS_taxcode where Status='A'", "tbl");
                    foreach (DataRow dr in dstax.Tables[0].Rows)
                    {
                        Taxcodemasterclass r = new Taxcodemasterclass();
                        // UPD_DATE is parsed from its string form using the current culture.
                        r.ID = Convert.ToInt32(dr["ID"].ToString());
                        r.taxName = dr["TaxName"].ToString();
                        r.TaxType = Convert.ToInt32(dr["TaxType"]);
                        r.status = dr["Status"].ToString();
                        r.PrnOrd = Convert.ToInt32(dr["PrnOrd"]);
                        r.UPD_DATE = Convert.ToDateTime(dr["UPD_DATE"].ToString());
                        r.Is_Manual = Convert.ToBoolean(dr["Is_Manual"]);
                        r.Alias = dr["Alias"].ToString();
                        tax.Add(r);
                    }
                    // ASCIIEncoding replaces every character above 127 with '?', so a non-ASCII
                    // tax name arrives changed; the two uploads below encode the same way.
                    var encoding = new System.Text.ASCIIEncoding();
                    var json = Newtonsoft.Json.JsonConvert.SerializeObject(tax);
                    var bytes = encoding.GetBytes(json);
                    wc.Headers[HttpRequestHeader.ContentType] = "application/json";
                    wc.Headers.Add("Authorization", "YOUR_API_KEY");
                    var responsebytes = wc.UploadData("https://localhost:7089/api/taxcode", bytes);
                    var responsebody = Encoding.Default.GetString(responsebytes);
                    MessageBox.Show(responsebody);
                }
                using (WebClient wc = new WebClient())
                {
                    List<Taxstrumaster> tax = new List<Taxstrumaster>();
                    // Only structures whose Status is 'A' are sent, while the next upload sends
                    // every POS_TAXSTRUTRN row with no status filter.
                    DataSet dstax = globalclass.GetDataset("select * from POS_TAXSTRU  where Status='A'", "tbl");
                    foreach (DataRow dr in dstax.Tables[0].Rows)
                    {
                        Taxstrumaster r = new Taxstrumaster();
                        r.ID = Convert.ToInt32(dr["ID"]);
                        r.TaxStruName = dr["TaxStruName"].ToString();
                        r.TaxType = dr["TaxType"].ToString();
                        r.status = dr["Status"].ToString();
                        r.UPD_DATE = Convert.ToDateTime(dr["UPD_DATE"]);
                        r.Modules = dr["Modules"].ToString();
                        tax.Add(r);
                    }
                    var encoding = new System.Text.ASCIIEncoding();
                    var json = Newtonsoft.Json.JsonConvert.SerializeObject(tax);
                    var bytes = encoding.GetBytes(json);
                    wc.Headers[HttpRequestHeader.ContentType] = "application/json";
                    wc.Headers.Add("Authorization", "YOUR_API_KEY");
                    var responsebytes = wc.UploadData("https://localhost:7089/api/taxstru", bytes);
                    var responsebody = Encoding.Default.GetString(responsebytes);
                    MessageBox.Show(responsebody);
                }
                using (WebClient wc = new WebClient())
                {
                    List<Taxstrutrnmaster> tax = new List<Taxstrutrnmaster>();
                    DataSet dstax = globalclass.GetDataset("select * from POS_TAXSTRUTRN", "tbl");
                    foreach (DataRow dr in dstax.Tables[0].Rows)
                    {
                        Taxstrutrnmaster r = new Taxstrutrnmaster();
                        r.TaxStruID = Convert.ToInt32(dr["TaxStruID"]);
                        r.TaxSrNo = Convert.ToInt32(dr["TaxSrNo"]);
                        r.TaxCodeID = Convert.ToInt32(dr["TaxCodeID"]);
                        r.CalcType = dr["CalcType"].ToString();
                        r.Factor = Convert.ToDouble(dr["Factor"]);
                        r.TaxOn = dr["TaxOn"].ToString();
                        r.TaxNo = dr["TaxNo"].ToString();
                        r.CalculatedOn = dr["CalculatedOn"].ToString(); ;
                        r.STax = dr["STax"].ToString();
                        r.TaxOnDisc = dr["TaxOnDisc"].ToString();
                        r.BASE = Convert.ToDouble(dr["BASE"]);
                        tax.Add(r);
                    }
                    var encoding = new System.Text.ASCIIEncoding();
                    var json = Newtonsoft.Json.JsonConvert.SerializeObject(tax);
                    var bytes = encoding.GetBytes(json);
                    wc.Headers[HttpRequestHeader.ContentType] = "application/json";
                    wc.Headers.Add("Authorization", "YOUR_API_KEY");
                    var responsebytes = wc.UploadData("https://localhost:7089/api/taxstrutrn", bytes);
                    var responsebody = Encoding.Default.GetString(responsebytes);
                    MessageBox.Show(responsebody);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "err");
            }
        }

        private void btnRClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// A tax code row for the tax code upload; its property names, casing included, become the
        /// JSON keys.
        /// </summary>
        public class Taxcodemasterclass
        {
            public int ID { get; set; }
            public string taxName { get; set; }
            public int TaxType { get; set; }
            public string status { get; set; }
            public Int32 PrnOrd { get; set; }
            public DateTime UPD_DATE { get; set; }
            public Boolean Is_Manual { get; set; }
            public string Alias { get; set; }
        }
        public class Taxstrumaster
        {
            public int ID { get; set; }
            public string TaxStruName { get; set; }
            public string TaxType { get; set; }
            public string status { get; set; }
            public DateTime UPD_DATE { get; set; }
            public string Modules { get; set; }
        }
        /// <summary>
        /// One line of a tax structure, identified by TaxStruID and TaxSrNo.
        /// </summary>
        public class Taxstrutrnmaster
        {
            public int TaxStruID { get; set; }
            public int TaxSrNo { get; set; }
            public int TaxCodeID { get; set; }
            public string CalcType { get; set; }
            public double Factor { get; set; }
            public string TaxOn { get; set; }
            public string TaxNo { get; set; }
            public string CalculatedOn { get; set; }
            public string STax { get; set; }
            public string TaxOnDisc { get; set; }
            public double BASE { get; set; }

        }
    }
}
