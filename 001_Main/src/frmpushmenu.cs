/*
 * Sends one outlet's item list to a menu web API. Load binds outlets whose pos_typ is 0 to the
 * combo box. Push reads that outlet's items with their category, group and rate, maps each row to
 * an itemdetail, serializes the list with Newtonsoft and posts it with HttpWebRequest. The same
 * list is then posted a second time to the same address, and each reply is shown in its own
 * message box.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    public partial class frmpushmenu : Form
    {
        public frmpushmenu()
        {
            InitializeComponent();
        }

        private void frmpushmenu_Load(object sender, EventArgs e)
        {
            DataSet dsoutlet = globalclass.GetDataset("Select ID,POS_DESC from POS_POS_MST where pos_typ=0 ", "tbl");
            cbooutlet.DisplayMember = "POS_DESC";
            cbooutlet.ValueMember = "ID";
            // No selection reset follows, so the binding leaves the first outlet selected and
            // SelectedValue already holds its ID.
            cbooutlet.DataSource = dsoutlet.Tables[0];
        }

        /// <summary>
        /// Nothing here catches exceptions, so a failing query, conversion or request ends the
        /// handler before the steps after it; the second POST waits until the first reply box is
        /// closed.
        /// </summary>
        private void btnROK_Click(object sender, EventArgs e)
        {
            // Unlike the item query in FrmQRBilling, this one has no status or open-item filter
            // and keeps every item that has a rate row for the outlet.
            DataSet dsitem = globalclass.GetDataset("select a.ID,ITEM_DESC,CAT_DESC,GRP_DESC,a.Position as itemord,b.position as catorder,c.ORD as grporder,d.Item_Rate from POS_ITEM_MST a,POS_CAT_MST b,POS_GROUP_MSt c,POS_ITEM_RATE d where a.CATID=b.ID and b.GRPID=c.ID and a.ID=d.ID and d.POSID='" + Convert.ToInt32(cbooutlet.SelectedValue) + "'", "tbl");
            List<itemdetail> a = new List<itemdetail>();
            foreach (DataRow dr in dsitem.Tables[0].Rows)
            {
                itemdetail i = new itemdetail();
                i.clientid = objmain.clientid;
                i.propertyid = objmain.propertyID;
                i.itemid = Convert.ToInt32(dr["ID"]);
                i.itemname = dr["Item_Desc"].ToString();
                // The group description goes to categoryname and the category description to
                // subcategoryname; likewise catorder takes the group ORD and subcatorder the
                // category position.
                i.categoryname = dr["GRP_DESC"].ToString();
                i.subcategoryname = dr["CAT_DESC"].ToString();
                // itemord is converted directly, so a NULL position throws here.
                i.itemorder = Convert.ToInt32(dr["itemord"]);
                i.catorder = Convert.ToInt32(dr["grporder"]);
                i.subcatorder = Convert.ToInt32(dr["catorder"]);
                i.rate = Convert.ToDouble(dr["Item_Rate"]);
                a.Add(i);
            }
            string json = JsonConvert.SerializeObject(a);
            System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create("http://qr.menuhost.example/api/SetItem");
            var encoding = new System.Text.UTF8Encoding(false);
            var bytes = encoding.GetBytes(json);

            request.ContentType = "application/json;charset=utf-8";
            request.MediaType = "application/json";
            request.Accept = "application/json";
            request.Method = "POST";
            // ContentLength counts encoded bytes, not characters: "Café" has 4 characters but 5
            // UTF-8 bytes. It must be set before GetRequestStream opens the body.
            request.ContentLength = bytes.Length;
            using (var stream = request.GetRequestStream())
            {
                stream.Write(bytes, 0, bytes.Length);
                stream.Close();
            }

            var response = (System.Net.HttpWebResponse)request.GetResponse();

            // The reply is read as ASCII, so any non-ASCII characters in it show as '?'.
            var sr = new System.IO.StreamReader(response.GetResponseStream(), System.Text.Encoding.ASCII);
            string responseString = sr.ReadToEnd();
            response.Close();
            sr.Close();
            MessageBox.Show("Item Push Response: " + responseString);

            json = JsonConvert.SerializeObject(a);
            request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create("http://qr.menuhost.example/api/SetItem");
            encoding = new System.Text.UTF8Encoding(false);
            bytes = encoding.GetBytes(json);

            request.ContentType = "application/json;charset=utf-8";
            request.MediaType = "application/json";
            request.Accept = "application/json";
            request.Method = "POST";
            request.ContentLength = bytes.Length;
            using (var stream = request.GetRequestStream())
            {
                stream.Write(bytes, 0, bytes.Length);
                stream.Close();
            }

            response = (System.Net.HttpWebResponse)request.GetResponse();

            sr = new System.IO.StreamReader(response.GetResponseStream(), System.Text.Encoding.ASCII);
            responseString = sr.ReadToEnd();
            response.Close();
            sr.Close();
            MessageBox.Show("Outlet Push Response: " + responseString);

        }
        /// <summary>
        /// One payload row; its lower-case property names become the JSON keys.
        /// </summary>
        public class itemdetail
        {
            public int clientid { get; set; }
            public int propertyid { get; set; }
            public int itemid { get; set; }
            public string categoryname { get; set; }
            public string subcategoryname { get; set; }
            public string itemname { get; set; }
            public int catorder { get; set; }
            public int subcatorder { get; set; }
            public int itemorder { get; set; }
            public double rate { get; set; }

        }
        public class company
        {
            public int clientid { get; set; }
            public int propertyid { get; set; }
            public string companyname { get; set; }
        }

        /// <summary>
        /// Paints the same gradient and border as the QR billing form and ignores the same brush
        /// failure when the client area is empty.
        /// </summary>
        private void frmpushmenu_Paint(object sender, PaintEventArgs e)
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

    }
}
