/*
 * Lets the user link local items to two delivery aggregators, store the aggregator settings, and
 * push menus built from the local item tables. On load the four combo boxes are bound to their
 * master tables first, then the grid is filled from POS_ITEM_MST with ids from POS_ITEM_LINK, and
 * then the values in POS_Config are applied; the binding has to come first because those values
 * are set through SelectedValue. Save checks the required fields, updates POS_Config, and rebuilds
 * POS_ITEM_LINK from the grid. Push Menu turns the items priced at the selected Zomato outlet into
 * one JSON menu per enabled aggregator, writes each menu to a dated file and posts it. Register
 * posts the company details from POS_Comp.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;
using Main.Agg;
using System.IO;
using Main.zomato;
using System.Net.Http;
using Newtonsoft.Json;

namespace Main
{
    public partial class frmagglink : Form
    {
        public frmagglink()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only puts the chosen path into txtFileName; if the dialog is cancelled, the existing
        /// text stays as it was.
        /// </summary>
        private void btnfile_Click(object sender, EventArgs e)
        {
            OpenFileDialog of1 = new OpenFileDialog();
            DialogResult result = of1.ShowDialog();
            if (result == DialogResult.OK)
            {
                string file = of1.FileName;                             
                txtFileName.Text = file;
            }
        }
      
        private void btnread_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Nested detail object inside a menu-push reply. It is filled only by JSON
        /// deserialization.
        /// </summary>
        public class Details
        {
            public string request_id { get; set; }
            public string message { get; set; }
            public string swiggy_response { get; set; }
        }
        /// <summary>
        /// Shape of the reply that is read back after each menu push. A code of 1 is shown as
        /// success, and any other value shows msg instead.
        /// </summary>
        public class MenuResponse
        {
            public int code { get; set; }
            public string msg { get; set; }
            public string error { get; set; }
            public Details details { get; set; }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null value becomes an empty string, so the insert still gets ''.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
                return "";
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Binds the outlet list with ID as the value. SelectedIndex -1 leaves the box blank, so
        /// Text stays empty until the load code picks a saved value, and Save refuses a blank
        /// outlet.
        /// </summary>
        private void bindzpos()
        {
            DataSet ds = globalclass.GetDataset("select ID,pos_desc from POS_Pos_mst", "tbl");
            cbozomatopos.DataSource = ds.Tables[0];
            cbozomatopos.DisplayMember = "pos_desc";
            cbozomatopos.ValueMember = "ID";
            cbozomatopos.SelectedIndex = -1;
        }

        /// <summary>
        /// Same binding as the Zomato outlet box, on its own DataSet, so the two boxes do not share
        /// one selection.
        /// </summary>
        private void bindspos()
        {
            DataSet ds = globalclass.GetDataset("select ID,pos_desc from POS_Pos_mst", "tbl");
            cboswiggypos.DataSource = ds.Tables[0];
            cboswiggypos.DisplayMember = "pos_desc";
            cboswiggypos.ValueMember = "ID";
            cboswiggypos.SelectedIndex = -1;
        }

        /// <summary>
        /// Binds payment modes from POS_SETTLEMENT_MST with ID as the value and starts with nothing
        /// selected.
        /// </summary>
        private void bindzsett()
        {
            DataSet ds = globalclass.GetDataset("select ID,SETT_DESC FROM POS_SETTLEMENT_MST", "TBL");
            cbozomatosett.DataSource = ds.Tables[0];
            cbozomatosett.DisplayMember = "SETT_DESC";
            cbozomatosett.ValueMember = "ID";
            cbozomatosett.SelectedIndex = -1;
        }

        /// <summary>
        /// Same as the Zomato payment box, but for the Swiggy side.
        /// </summary>
        private void bindswiggysett()
        {
            DataSet ds = globalclass.GetDataset("select ID,SETT_DESC FROM POS_SETTLEMENT_MST", "TBL");
            cboswiggysett.DataSource = ds.Tables[0];
            cboswiggysett.DisplayMember = "SETT_DESC";
            cboswiggysett.ValueMember = "ID";
            cboswiggysett.SelectedIndex = -1;
        }

        /// <summary>
        /// The combo boxes must be bound before the config rows are applied below, or setting
        /// SelectedValue would find no items.
        /// </summary>
        private void frmagglink_Load(object sender, EventArgs e)
        {
            bindzpos();
            bindspos();
            bindzsett();
            bindswiggysett();
            DataSet ds = globalclass.GetDataset("select * from POS_ITEM_MST", "TBL");                  
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string zid = "";
                string sid = "";
                // Runs one query per item. With no link row both ids stay empty, and with several
                // rows the last one read wins.
                DataSet ds1 = globalclass.GetDataset("Select * from POS_ITEM_LINK where ITEM_CODE='" + dr["ID"].ToString()+ "'", "tbl");
                foreach(DataRow dr1 in ds1.Tables[0].Rows)
                {
                    zid = dr1["zomato_id"].ToString();
                    sid = dr1["swiggy_id"].ToString();
                }
                // The order must match the grid columns Code, Item Name, Zomato ID, Swiggy ID,
                // because Save reads cells 0, 2 and 3 by position.
                string[] row = { dr["ID"].ToString(), dr["ITEM_desc"].ToString(), zid,sid};
                grd.Rows.Add(row);
            }

            // Each config row overwrites the controls, so if there are several rows the last one
            // decides what is shown.
            DataSet ds1a = globalclass.GetDataset("select * from POS_config", "tbl");
            foreach (DataRow dr in ds1a.Tables[0].Rows)
            {
                // The empty-string checks skip DBNull values, because DBNull turns into "" with
                // ToString but Convert.ToBoolean would throw on it.
                if (dr["Act_Agg"].ToString() != "")
                    chkActivate.Checked = Convert.ToBoolean(dr["Act_Agg"]);
                if (dr["Act_Z"].ToString() != "")
                    chkZomato.Checked = Convert.ToBoolean(dr["Act_Z"]);
                if (dr["Act_S"].ToString() != "")
                    chkSwiggy.Checked = Convert.ToBoolean(dr["Act_S"]);
                txtopenmenu.Text = dr["A_Open"].ToString();                
                if (dr["z_pos"].ToString() != "")
                {
                    // Sets the selection by ID. If no item has that ID, SelectedItem is null and
                    // Text is cleared, so Save will then reject the blank field.
                    cbozomatopos.SelectedValue = Convert.ToInt32(dr["Z_POS"]);
                    cbozomatopos.Text = cbozomatopos.SelectedItem == null ? "" : cbozomatopos.GetItemText(cbozomatopos.SelectedItem);
                }
                if (dr["S_pos"].ToString() != "")
                {
                    cboswiggypos.SelectedValue = Convert.ToInt32(dr["S_POS"]);
                    cboswiggypos.Text = cboswiggypos.SelectedItem == null ? "" : cboswiggypos.GetItemText(cboswiggypos.SelectedItem);
                }
                if (dr["Z_S"].ToString() != "")
                {
                    cbozomatosett.SelectedValue = Convert.ToInt32(dr["Z_S"]);
                    cbozomatosett.Text = cbozomatosett.SelectedItem == null ? "" : cbozomatosett.GetItemText(cbozomatosett.SelectedItem);
                }
                if (dr["S_S"].ToString() != "")
                {
                    cboswiggysett.SelectedValue = Convert.ToInt32(dr["S_S"]);
                    cboswiggysett.Text = cboswiggysett.SelectedItem == null ? "" : cboswiggysett.GetItemText(cboswiggysett.SelectedItem);
                }
                txtzomatorestid.Text = dr["Z_RestID"].ToString();
                txtswiggyrestid.Text = dr["S_RestID"].ToString();
                txtMerchantID.Text = dr["Merchant_ID"].ToString();
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks the five required fields in order and stops at the first blank one, showing one
        /// message at a time.
        /// </summary>
        private void brnsave_Click(object sender, EventArgs e)
        {
            if (txtMerchantID.Text == "")
            {
                MessageBox.Show("Merchant ID Can't be Blank", "Merchant ID");
                return;
            }
            if (cbozomatopos.Text == "")
            {
                MessageBox.Show("Zomato Outlet Can't be Blank", "Zomato Outlet");
                return;
            }
            if (cboswiggypos.Text == "")
            {
                MessageBox.Show("Swiggy Outlet Can't be Blank", "Swiggy Outlet");
                return;
            }
            if (cbozomatosett.Text == "")
            {
                MessageBox.Show("Zomato Payment Can't be Blank", "Zomato Payment");
                return;
            }
            if (cboswiggysett.Text == "")
            {
                MessageBox.Show("Swiggy Payment Can't be Blank", "Swiggy Payment");
                return;
            }
            // The update has no WHERE clause, so every row of POS_Config gets these values. The
            // check boxes are stored as the text True or False, which Convert.ToBoolean reads back
            // on load.
            globalclass.ExecuteNon("update POS_Config set Act_Z='"+chkZomato.Checked.ToString()+ "',Act_S='" + chkSwiggy.Checked.ToString() + "',A_Open='"+SqlText(txtopenmenu.Text)+"',Act_Agg='" + chkActivate.Checked.ToString() + "', Z_RestID='" + SqlText(txtzomatorestid.Text) + "',S_RestID='" + SqlText(txtswiggyrestid.Text) + "', Z_POS='" + cbozomatopos.SelectedValue.ToString() + "',S_POS='" + cboswiggypos.SelectedValue.ToString() + "',Z_S='" + cbozomatosett.SelectedValue.ToString() + "',S_S='" + cboswiggysett.SelectedValue.ToString() + "',Merchant_ID='" + SqlText(txtMerchantID.Text) + "'");
            // All links are deleted and then inserted again from the grid, so after a save the
            // table matches the grid exactly.
            globalclass.ExecuteNon("Delete From POS_ITEM_LINK");
            for (int i = 0; i <= grd.Rows.Count - 1; i++)
            {
                // Skips rows whose code cell is blank, such as the grid's empty new-row line. Cell
                // 1, the item name, is never stored.
                if (grd.Rows[i].Cells[0].FormattedValue.ToString()!="")
                { 
                globalclass.ExecuteNon("insert into POS_ITEM_LINK(ITEM_CODE,ZOMATO_ID,SWIGGY_ID) VALUES('" + SqlText(grd.Rows[i].Cells[0].FormattedValue.ToString()) + "','" + SqlText(grd.Rows[i].Cells[2].FormattedValue.ToString()) + "','" + SqlText(grd.Rows[i].Cells[3].FormattedValue.ToString()) + "')");
                }
            }
            // The form closes only after all the writes above have been sent.
            this.Close();
        }

        /// <summary>
        /// Opens the two-column item lookup limited to rows with ITEM_OPen=1 and puts what it
        /// returns into the open-item box.
        /// </summary>
        private void btnitemhelp_Click(object sender, EventArgs e)
        {
            objmain ctr = new objmain();            
            txtopenmenu.Text = ctr.Help_TwoColumn("POS_ITEM_MST", "ID", "ITEM_DESC", "ID", "Item Description", "Item Help", 100, 300, "ITEM_OPen=1");
        }

       
        /// <summary>
        /// Looks up the item's rate at the outlet selected in the Zomato outlet box. It returns 0
        /// when no rate row exists, and the last row when there are several; for example, one row
        /// with rate 120 returns 120.0.
        /// </summary>
        double findPrice(string ID)
        {
            double amt = 0;
            DataSet ds1a15 = globalclass.GetDataset("Select ITEM_Rate from POS_ITEM_RATE where ID='" + ID+"' and POSID='"+cbozomatopos.SelectedValue.ToString()+ "'", "tbl");
            foreach (DataRow dr in ds1a15.Tables[0].Rows)
            {
                amt = Convert.ToDouble(dr["ITEM_RATE"]);                
            }
            return amt;

        }
        /// <summary>
        /// Both aggregator branches below filter categories, items and prices by the Zomato outlet,
        /// so that outlet is the only one checked here.
        /// </summary>
        private async void btnZomatoMenu_Click(object sender, EventArgs e)
        {
            if (txtMerchantID.Text == "")
            {
                MessageBox.Show("Merchant ID Can't be Blank", "Merchant ID");
                return;
            }
            if (cbozomatopos.Text == "")
            {
                MessageBox.Show("Zomato Outlet Can't be Blank", "Zomato Outlet");
                return;
            }
            // The Swiggy menu is built and posted only when the Swiggy activation box is ticked.
            if (chkSwiggy.Checked)
            { 
                MenuJson smenu = new MenuJson();
                // Categories come sorted by Position and ID and are numbered from 1 in that order,
                // so the third row read gets order 3.
                int position = 1;
                List<MainCategory> ls = new List<MainCategory>();
                // Only active categories with at least one active item that has an active rate at
                // the selected outlet are included.
                DataSet ds1a = globalclass.GetDataset("select * from POS_CAT_MST where Status='A' and ID in(Select CATID from POS_ITEM_MST a, POS_Item_Rate b where a.ID=b.ID and a.Status=1 and b.Status=1 and b.POSID='" + cbozomatopos.SelectedValue.ToString() + "') order by Position,ID", "tbl");
                foreach (DataRow dr in ds1a.Tables[0].Rows)
                {
                    MainCategory mnucat = new MainCategory();
                    mnucat.id = dr["ID"].ToString();
                    mnucat.name = dr["CAT_Desc"].ToString();
                    mnucat.description = dr["CAT_Desc"].ToString();
                    mnucat.order = position;
                    ls.Add(mnucat);
                    position = position + 1;
                }
                Main.Agg.Menu mnu = new Main.Agg.Menu();
                Main.Agg.Entity entty = new Main.Agg.Entity();
                entty.main_categories = ls;
                smenu.merchant_id = txtMerchantID.Text;
                List<Item> ls1 = new List<Item>();
                // Items must not be open items, must be active, and must have an active, non-zero
                // rate at the outlet. The Zomato branch uses the same filter.
                DataSet ds1au = globalclass.GetDataset("select * from POS_ITEM_MST where ITEM_OPEN=0 and Status=1 and ID in(Select ID from POS_ITEM_RATE where Status=1 and ITEM_Rate<>0 and POSID='" + cbozomatopos.SelectedValue.ToString() + "')", "tbl");
                foreach (DataRow dr in ds1au.Tables[0].Rows)
                {
                    Item itm = new Item();
                    // The item ID is parsed as an integer here, so an ID that is not numeric makes
                    // Convert throw.
                    itm.id = Convert.ToInt32(dr["ID"].ToString());
                    itm.name = dr["ITEM_DESC"].ToString();
                    itm.description = dr["Remark"].ToString();
                    itm.category_id = dr["catid"].ToString();
                    // Only the value N marks an item as non-veg. Any other value, including a
                    // blank one, counts as veg.
                    if (dr["VEG_NONVEG"].ToString() == "N")
                        itm.is_veg=false;
                    else
                        itm.is_veg = true;
                    itm.description = dr["Remark"].ToString();
                    itm.enable = 1;
                    itm.in_stock = 1;
                    itm.packing_charges = 0;
                    GstDetails gst = new GstDetails();
                    // Every item is sent with the same fixed tax of 2.5 CGST plus 2.5 SGST,
                    // exclusive of price.
                    gst.cgst = 2.5;
                    gst.sgst = 2.5;
                    gst.igst = 0;
                    gst.inclusive = false;
                    gst.gst_liability = "SWIGGY";
                    itm.gst_details = gst;
                    itm.addon_free_limit = -1;
                    itm.addon_limit = -1;                                        
                    itm.item_slots = new List<object>();
                    itm.variant_groups = new List<VariantGroup>();
                    itm.addon_groups = new List<AddonGroup>();
                    itm.price = findPrice(dr["ID"].ToString());
                    itm.pricing_combinations = new List<PricingCombination>();
                    itm.recommended = false;
                    // A blank Position becomes order 0 instead of being parsed.
                    if (dr["Position"].ToString()!="")
                    itm.order = Convert.ToInt32(dr["Position"].ToString());
                    else
                        itm.order = 0;
                    itm.catalog_attributes = new CatalogAttributes();
                    ls1.Add(itm);
                }
                entty.items = ls1;
                mnu.entity = entty;

                smenu.menu = mnu;


                if (chkSwiggy.Checked)
                {
                    HttpClient client = new HttpClient();
                    client.BaseAddress = new Uri("https://api.werafoods.com/pos/v2/menu/directmenu");
                    client.DefaultRequestHeaders.Accept.Clear();

                    client.DefaultRequestHeaders.Add("X-Wera-Api-Key", "YOUR-API-KEY");



                    client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                    var data = JsonConvert.SerializeObject(smenu);

                    // The file name carries the day in ddMMyyyy form, so each day has one Swiggy
                    // file and a later push on the same day replaces it.
                    string filename = Application.StartupPath + "/swiggyjson" + DateTime.Now.ToString("ddMMyyyy") + ".txt";
                    if (System.IO.File.Exists(filename))
                    {
                        System.IO.File.Delete(filename);
                    }
                    using (StreamWriter sw = File.CreateText(filename))
                    {
                        sw.WriteLine(data);
                    }
                    var content = new StringContent(data, Encoding.UTF8, "application/json");
                    // The request is awaited, so the form stays responsive. Any reply text is
                    // deserialized into MenuResponse, and its code decides which message box is
                    // shown.
                    var response = await client.PostAsync("https://api.werafoods.com/pos/v2/menu/directmenu", content);
                    string resp = await response.Content.ReadAsStringAsync();
                    MenuResponse mnures = JsonConvert.DeserializeObject<MenuResponse>(resp);
                    if (mnures.code == 1)
                        MessageBox.Show("Swiggy Menu Pushed Successfully", "Menu");
                    else
                        MessageBox.Show(mnures.msg, "Error");
                }
            }
            // The Zomato menu is built independently of the Swiggy one, so when both boxes are
            // ticked both menus are posted one after the other.
            if (chkZomato.Checked)
            {
                ZomatoMenu zmtmnu = new ZomatoMenu();
                zmtmnu.merchant_id = txtMerchantID.Text;
                Main.zomato.Menu mnu = new Main.zomato.Menu();
                List<Category> ls = new List<Category>();
                DataSet ds1a = globalclass.GetDataset("select * from POS_CAT_MST where Status='A' and ID in(Select CATID from POS_ITEM_MST a, POS_Item_Rate b where a.ID=b.ID and a.Status=1 and b.Status=1 and b.POSID='" + cbozomatopos.SelectedValue.ToString() + "') order by Position,ID", "tbl");
                foreach (DataRow dr in ds1a.Tables[0].Rows)
                {
                    Category cat = new Category();
                    cat.name = dr["CAT_Desc"].ToString();
                    cat.subCategories = null;
                    cat.timings = new List<Timing>();                    
                    // The category gets the ID twice joined by a dash, e.g. 7 becomes "7-7", while
                    // its single subcategory uses the plain "7", so the two ids differ.
                    cat.vendorEntityId = dr["ID"].ToString()+"-"+ dr["ID"].ToString();
                    List<SubCategory> ls1 = new List<SubCategory>();
                    SubCategory subcat = new SubCategory();
                    subcat.vendorEntityId = dr["ID"].ToString();
                    subcat.name = dr["Cat_Desc"].ToString();
                    // Uses the same filters as the catalogue query below, limited to this
                    // category. That way every entity id listed here matches a catalogue entry
                    // with the same vendorEntityId.
                    DataSet ds1sub = globalclass.GetDataset("select * from pos_item_mst where CATID='" + dr["ID"].ToString() + "' and ITEM_OPEN=0 and Status=1 and ID in(Select ID from POS_ITEM_RATE where Status=1 and ITEM_Rate<>0 and POSID='"+ cbozomatopos.SelectedValue.ToString() + "')", "tbl");
                    List<Main.zomato.Entity> entity = new List<Main.zomato.Entity>();
                    foreach (DataRow dr1 in ds1sub.Tables[0].Rows)
                    {
                        Main.zomato.Entity ent = new Main.zomato.Entity();
                        ent.entityType = "catalogue";
                        ent.vendorEntityId = dr1["ID"].ToString();                        
                        entity.Add(ent);
                    }
                    subcat.entities = entity;
                    
                    ls1.Add(subcat);                    
                    cat.subCategories = ls1;
                    ls.Add(cat);
                    
                }
                mnu.categories = ls;

                List<Catalogue> ls1a = new List<Catalogue>();
                DataSet ds1a1 = globalclass.GetDataset("select * from POS_ITEM_MST where ITEM_OPEN=0 and Status=1 and ID in(Select ID from POS_ITEM_RATE where Status=1 and ITEM_Rate<>0 and POSID='" + cbozomatopos.SelectedValue.ToString() + "')", "tbl");
                foreach (DataRow dr in ds1a1.Tables[0].Rows)
                {
                    Catalogue cat = new Catalogue();
                    cat.vendorEntityId= dr["ID"].ToString();
                    cat.name = dr["ITEM_DESC"].ToString();
                    cat.description = dr["Remark"].ToString();
                    cat.meatTypes = new List<object>();
                    cat.properties = new List<Main.zomato.Property>();
                    cat.isVisible = true;
                    cat.inStock = true;
                    cat.media = new List<Medium>();
                    List<string> lstax = new List<string>();
                    // Every catalogue entry carries the same two fixed tax codes, whatever the
                    // item is.
                    lstax.Add("CGST_D_P_2.50");
                    lstax.Add("SGST_D_P_2.50");
                    cat.taxes = lstax;

                    List<Main.zomato.Charge> lstcharge = new List<Main.zomato.Charge>();
                    cat.charges = lstcharge;

                    List<Variant> lstvariant = new List<Variant>();
                    Variant variant = new Variant();
                    List<Price> lstprice = new List<Price>();
                    // Delivery and takeaway get the same price, and each one calls findPrice
                    // separately, so the rate is read from the database twice per item.
                    Price prices = new Price();
                    prices.service = "delivery";
                    prices.price = findPrice(dr["ID"].ToString());
                    prices.inStorePrice = 0;
                    lstprice.Add(prices);
                    Price prices1 = new Price();
                    prices1.service = "takeaway";
                    prices1.price = findPrice(dr["ID"].ToString());
                    prices1.inStorePrice = 0;
                    lstprice.Add(prices1);
                    variant.prices = lstprice;
                    // The variant id is the item ID followed by V, e.g. item 12 gives "12V".
                    variant.vendorEntityId = dr["ID"].ToString()+"V";
                    lstvariant.Add(variant);

                    cat.variants = lstvariant;
                    List<string> tags = new List<string>();
                    // As in the Swiggy branch, only N gives the non-veg tag. The services tag is
                    // always added after it.
                    if (dr["VEG_NONVEG"].ToString() == "N")
                        tags.Add("non-veg");
                    else
                        tags.Add("veg");
                    tags.Add("services");
                    
                    cat.tags = tags;
                    ls1a.Add(cat);
                }
                mnu.catalogues = ls1a;

                zmtmnu.menu = mnu;
                // Charges and restaurant config are sent as empty lists.
                zmtmnu.charges = new List<Main.zomato.Charge>();
                zmtmnu.resConfig = new List<ResConfig>();
                HttpClient client = new HttpClient();
                client.BaseAddress = new Uri("https://api.werafoods.com/pos/v2/menu/directzomatomenu");
                client.DefaultRequestHeaders.Accept.Clear();
                client.DefaultRequestHeaders.Add("X-Wera-Api-Key", "YOUR-API-KEY");                    
                client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                var data = JsonConvert.SerializeObject(zmtmnu);
                                                        
                // Same daily file scheme as the Swiggy menu, but with its own file name, so the
                // two files do not replace each other.
                string filename = Application.StartupPath + "/zomatojson" + DateTime.Now.ToString("ddMMyyyy") + ".txt";
                if (System.IO.File.Exists(filename))
                {
                    System.IO.File.Delete(filename);
                }
                using (StreamWriter sw = File.CreateText(filename))
                {
                    sw.WriteLine(data);
                }

                var content = new StringContent(data, Encoding.UTF8, "application/json");
                var response = await client.PostAsync("https://api.werafoods.com/pos/v2/menu/directzomatomenu", content);
                string resp = await response.Content.ReadAsStringAsync();
                MenuResponse mnures = JsonConvert.DeserializeObject<MenuResponse>(resp);
                if (mnures.code == 1)
                    MessageBox.Show("Zomato  Menu Pushed Successfully", "Menu");
                else
                    MessageBox.Show(mnures.msg, "Error");
            }            
        }
        /// <summary>
        /// Returns the State column for a POS_Geography ID. A blank ID skips the query, and an ID
        /// with no match also gives "".
        /// </summary>
        string findSate(string state)
        {
            string mystate = "";
            if (state != "")
            {
                DataSet ds1a = globalclass.GetDataset("Select State from POS_Geography where ID='" + state + "'", "tbl");
                foreach (DataRow dr in ds1a.Tables[0].Rows)
                {
                    mystate = dr[0].ToString();
                }
            }
            return mystate;
        }
        /// <summary>
        /// Same lookup as findSate but reads the Country column. The parameter holds whatever ID
        /// the caller passes, here the company's Country field.
        /// </summary>
        string findCountry(string state)
        {
            string mystate = "";
            if (state != "")
            {
                DataSet ds1a = globalclass.GetDataset("Select Country from POS_Geography where ID='" + state + "'", "tbl");
                foreach (DataRow dr in ds1a.Tables[0].Rows)
                {
                    mystate = dr[0].ToString();
                }
            }
            return mystate;
        }
        /// <summary>
        /// Builds the registration from POS_Comp, where the last row read wins. If POS_Comp has no
        /// rows, every field, including the two restaurant ids set inside the loop, keeps its
        /// default.
        /// </summary>
        private async void btnRegister_Click(object sender, EventArgs e)
        {
            Merchant merchant = new Merchant();
            DataSet ds1a15 = globalclass.GetDataset("select * from POS_Comp", "tbl");
            foreach (DataRow dr in ds1a15.Tables[0].Rows)
            {
                merchant.restaurant_name = dr["Remark3"].ToString();
                merchant.restaurant_phone = dr["Phone"].ToString();
                merchant.restaurant_email = dr["Email"].ToString();
                merchant.owners_contact_name = dr["Comp_Name"].ToString();
                merchant.owners_contact_phone = dr["Phone"].ToString();
                merchant.owners_contact_email = dr["Email"].ToString();
                // The two address lines are joined with one space, so an empty second line leaves
                // a trailing space.
                merchant.street_address = dr["add1"].ToString() +" "+ dr["add2"].ToString();
                merchant.city = dr["City"].ToString();
                merchant.postal_code = dr["Pin"].ToString();
                merchant.state = findSate(dr["State"].ToString());
                merchant.Country = findCountry(dr["Country"].ToString());
                merchant.zomato_ordering_restaurant_id = txtzomatorestid.Text;
                merchant.swiggy_ordering_restaurant_id = txtswiggyrestid.Text;

            }

            HttpClient client = new HttpClient();
            client.BaseAddress = new Uri("https://api.werafoods.com/pos/v1/merchant/register");
            client.DefaultRequestHeaders.Accept.Clear();

            client.DefaultRequestHeaders.Add("X-Wera-Api-Key", "YOUR-API-KEY");



            client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

            var data = JsonConvert.SerializeObject(merchant);

            var content = new StringContent(data, Encoding.UTF8, "application/json");
            var response = await client.PostAsync("https://api.werafoods.com/pos/v1/merchant/register", content);
            // The reply body is read as text after the post has finished.
            string resp = await response.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// Paints a vertical (90 degree) gradient between the two shared form colours, then draws
        /// the border.
        /// </summary>
        private void frmagglink_Paint(object sender, PaintEventArgs e)
        {
            // Any exception from creating or using the brush is ignored, for example a zero-size
            // client area. The border below is still drawn in that case.
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(
                   ClientRectangle,
                   globalclass.formbackcolor1,
                   globalclass.formbackcolor2,
                   90f))
                {
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                }
            }
            catch { }
            // Draws a 10-pixel outset border in ControlDarkDark on all four sides of the client
            // area.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset);

        }
    }
}
