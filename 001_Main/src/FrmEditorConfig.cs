/*
 * Lets the user edit the point-of-sale display settings kept in POS_Config: font, size and style
 * for item, sub-category and category buttons and the item grid, the item height, two button
 * widths and two colours. It can also fetch a generated picture for every item. On load the font
 * and size lists are filled, then the stored values overwrite the designer defaults. Save checks
 * that every font, size and style field is filled, writes all values back in one UPDATE and
 * closes. The image button sends each item's description to a remote image-generation service,
 * polls until the image is ready, and stores it as a PNG named after the item's ID.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Main
{
    public partial class frmEditorConfig : Form
    {
        string imageDataUrl;
        /// <summary>
        /// Holds the last prompt error shown during image generation; ErrorMessage exposes it.
        /// </summary>
        string errorMessage;
        /// <summary>
        /// Holds the description of the item currently being sent for an image, and keeps the last
        /// one after the loop ends.
        /// </summary>
        string userPrompt = string.Empty;
        bool isLoading = false;
        public frmEditorConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a quoted SQL string literal, e.g.
        /// O'Neil becomes O''Neil; null is returned unchanged. Every text value written by
        /// btnROK_Click passes through here.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void btnRClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs once when the form loads. Each font combo gets the name of every installed font
        /// family, and each size combo gets the strings "1" to "100". Both are filled before any
        /// saved value is applied.
        /// </summary>
        private void frmEditorConfig_Load(object sender, EventArgs e)
        {
            foreach (FontFamily a in FontFamily.Families)
            {
                cboItemFont.Items.Add(a.Name);
            }
            foreach (FontFamily a in FontFamily.Families)
            {
                cboSubCategoryFont.Items.Add(a.Name);
            }
            foreach (FontFamily a in FontFamily.Families)
            {
                cboCategoryFont.Items.Add(a.Name);
            }
            foreach (FontFamily a in FontFamily.Families)
            {
                cboItemGridFont.Items.Add(a.Name);
            }

            for (int x = 1; x <= 100; x++)
            {
                cboItemFontSize.Items.Add(x.ToString());
            }
            for (int x = 1; x <= 100; x++)
            {
                cbosubCategoryFontSize.Items.Add(x.ToString());
            }
            for (int x = 1; x <= 100; x++)
            {
                cboCategoryFontSize.Items.Add(x.ToString());
            }
            for (int x = 1; x <= 100; x++)
            {
                cboItemGridFontSize.Items.Add(x.ToString());
            }

            // Every row of POS_Config is read, and each later row overrides the earlier ones. An
            // empty table leaves the designer defaults in place (Arial, size 10, height 100,
            // widths 95 and 105). A blank column leaves the matching control unchanged.
            DataSet ds = globalclass.GetDataset("select * from POS_Config", "tbl");
            foreach(DataRow dr in ds.Tables[0].Rows)
            {
                if (dr["Item_Font"].ToString() != "")
                    cboItemFont.Text = dr["Item_Font"].ToString();
                if (dr["Item_Font_Size"].ToString() != "")
                    cboItemFontSize.Text = dr["Item_Font_Size"].ToString();
                if (dr["Item_Height"].ToString() != "")
                    txtItemHeight.Text = dr["Item_Height"].ToString();
                // DataRow lookup by name falls back to a case-insensitive match when names differ
                // only in case, so the lower-case name tested here reaches the same
                // SubCategory_Font column read on the next line.
                if (dr["subcategory_font"].ToString() != "")
                    cboSubCategoryFont.Text = dr["SubCategory_Font"].ToString();
                if (dr["Subcategory_Font_Size"].ToString() != "")
                    cbosubCategoryFontSize.Text = dr["SubCategory_Font_Size"].ToString();
                if (dr["SubCategory_Width"].ToString() != "")
                    txtSubCategoryWidth.Text = dr["SubCategory_Width"].ToString();
                if (dr["Category_Font"].ToString() != "")
                    cboCategoryFont.Text = dr["Category_Font"].ToString();
                if (dr["Category_Font_Size"].ToString() != "")
                    cboCategoryFontSize.Text = dr["Category_Font_Size"].ToString();
                if (dr["Category_Width"].ToString() != "")
                    txtCategoryWidth.Text = dr["Category_Width"].ToString();
                if (dr["ItemGrid_Font"].ToString() != "")
                    cboItemGridFont.Text = dr["ItemGrid_Font"].ToString();
                if (dr["ItemGrid_Font_Size"].ToString() != "")
                    cboItemGridFontSize.Text = dr["ItemGrid_Font_Size"].ToString();
                if (dr["Item_Font_Style"].ToString() != "")
                    cboItemStyle.Text = dr["Item_Font_Style"].ToString();
                if (dr["SubCategory_Font_Style"].ToString() != "")
                    cboSubCategoryStyle.Text= dr["SubCategory_Font_Style"].ToString();
                if (dr["Category_Font_Style"].ToString() != "")
                    cboCategotyStyle.Text = dr["Category_Font_Style"].ToString();
                if (dr["ItemGrid_Font_Style"].ToString() != "")
                    cboItemGridStyle.Text = dr["ItemGrid_Font_Style"].ToString();
                // Colours are stored as the signed integer from Color.ToArgb, and FromArgb turns
                // it back. White comes back from -1, and the designer's light grey (224,224,224)
                // from -2039584. Convert.ToInt32 throws if the column holds text that is not a
                // number.
                if (dr["TXT_BACKCOLOR"].ToString() != "")
                    btnbackcolor1.BackColor = Color.FromArgb(Convert.ToInt32(dr["TXT_BACKCOLOR"]));
                if (dr["TXT_FORECOLOR"].ToString() != "")
                    btnbackcolor2.BackColor = Color.FromArgb(Convert.ToInt32(dr["TXT_FORECOLOR"]));
            }
        }

        /// <summary>
        /// Checks the font, size and style fields in the order listed. The first blank one gets a
        /// message and the focus, and nothing is saved. Only when all of them pass are the values
        /// written and the form closed.
        /// </summary>
        private void btnROK_Click(object sender, EventArgs e)
        {
            if(cboItemFont.Text=="")
            {
                MessageBox.Show("Item Button Font Can't Blank", "Item Font");
                cboItemFont.Focus();
            }
            else if(cboItemFontSize.Text== "")
            {

                MessageBox.Show("Item Button Font Size Can't Blank", "Item Font Size");
                cboItemFontSize.Focus();
            }
            else if (cboItemStyle.Text == "")
            {

                MessageBox.Show("Item Font Style Can't be Blank", "Item Font Style");
                cboItemStyle.Focus();
            }
            else if (txtItemHeight.Text == "")
            {

                MessageBox.Show("Item Height Can't Blank", "Item Height");
                txtItemHeight.Focus();
            }
            else if (cboSubCategoryFont.Text == "")
            {

                MessageBox.Show("SubCategory Button Font Can't Blank", "Sub Category Font");
                cboSubCategoryFont.Focus();
            }
            else if (cbosubCategoryFontSize.Text == "")
            {

                MessageBox.Show("Sub Category Button Font Size Can't Blank", "Sub Category Font Size");
                cbosubCategoryFontSize.Focus();
            }
            else if (cboSubCategoryStyle.Text == "")
            {

                MessageBox.Show("Sub Category Font Style Can't be Blank", "Sub Category Font Style");
                cboSubCategoryStyle.Focus();
            }
            else if (cboCategoryFont.Text=="")
            {
                MessageBox.Show("Category Button Font Can't Blank", "Category Font");
                cboCategoryFont.Focus();
            }
            else if (cboCategoryFontSize.Text == "")
            {
                MessageBox.Show("Category Button Font Size Can't Blank", "Category Font Size");
                cboCategoryFontSize.Focus();
            }
            else if (cboCategotyStyle.Text == "")
            {

                MessageBox.Show("Category Font Style Can't be Blank", "Category Font Style");
                cboCategotyStyle.Focus();
            }
            else if (cboItemGridFont.Text == "")
            {
                MessageBox.Show("Item Grid Font Can't Blank", "Item Grid Font");
                cboItemGridFont.Focus();
            }
            else if (cboItemGridFontSize.Text == "")
            {
                MessageBox.Show("Item Grid Font Size Can't Blank", "Item Grid Font Size");
                cboItemGridFontSize.Focus();
            }
            else if (cboItemGridStyle.Text == "")
            {

                MessageBox.Show("Item Grid Font Style Can't be Blank", "Item Grid Font Style");
                cboItemGridStyle.Focus();
            }
            else
            {
                // The statement has no WHERE clause, so every row of POS_Config gets the same
                // values, which fits the load loop where the last row wins. Colours are written as
                // ToArgb strings, e.g. White as '-1', which the load handler reads back with
                // Convert.ToInt32.
                globalclass.ExecuteNon("Update POS_Config set TXT_BACKCOLOR='" + btnbackcolor1.BackColor.ToArgb().ToString() + "',TXT_FORECOLOR='" + btnbackcolor2.BackColor.ToArgb().ToString() + "', Item_Font='" + SqlText(cboItemFont.Text) + "',Item_Font_Size='" + SqlText(cboItemFontSize.Text) + "',Item_Height='" + SqlText(txtItemHeight.Text) + "',SubCategory_Font='" + SqlText(cboSubCategoryFont.Text) + "',SubCategory_Font_Size='" + SqlText(cbosubCategoryFontSize.Text) + "'," +
                    "SubCategory_Width='" + SqlText(txtSubCategoryWidth.Text) + "',Category_Font='" + SqlText(cboCategoryFont.Text) + "',Category_Font_Size='" + SqlText(cboCategoryFontSize.Text) + "',Category_Width='" + SqlText(txtCategoryWidth.Text) + "',ItemGrid_Font='" + SqlText(cboItemGridFont.Text) + "',ItemGrid_Font_Size='" + SqlText(cboItemGridFontSize.Text) + "'," +
                    "Item_Font_Style='" + SqlText(cboItemStyle.Text) + "',SubCategory_Font_Style='" + SqlText(cboSubCategoryStyle.Text) + "',Category_Font_Style='" + SqlText(cboCategotyStyle.Text) + "',ItemGrid_Font_Style='" + SqlText(cboItemGridStyle.Text) + "'");
                this.Close();
            }
        }

        /// <summary>
        /// Opens a colour picker with custom colours enabled. Only OK changes the button's
        /// BackColor, which Save stores as TXT_BACKCOLOR; Cancel keeps the previous colour.
        /// </summary>
        private void btnbackcolor1_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.AllowFullOpen = true;
            colorDialog.ShowHelp = true;


            if (colorDialog.ShowDialog() == DialogResult.OK)
                btnbackcolor1.BackColor = colorDialog.Color;
        }

        /// <summary>
        /// Same picker for the second colour, which Save stores as TXT_FORECOLOR.
        /// </summary>
        private void btnbackcolor2_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.AllowFullOpen = true;
            colorDialog.ShowHelp = true;
            if (colorDialog.ShowDialog() == DialogResult.OK)
                btnbackcolor2.BackColor = colorDialog.Color;
        }
        /// <summary>
        /// Each await hands control back to the form while a request runs. Items are processed one
        /// after another, never in parallel. The Images folder beside the executable is created
        /// when missing, then every row of POS_ITEM_MST is processed.
        /// </summary>
        private async void btngetItemImage_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Directory.Exists(Application.StartupPath + @"/Images")) Directory.CreateDirectory(Application.StartupPath + @"/Images");
                string selectedSize = "103x" + txtItemHeight.Text;
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                DataSet ds=globalclass.GetDataset("Select * from POS_ITEM_MST", "tbl");
                foreach(DataRow dr in ds.Tables[0].Rows)
                {
                    try
                    {
                        // The item description is the whole prompt. A blank one shows a message
                        // and skips to the next item without sending any request.
                        userPrompt = dr["ITEM_DESC"].ToString();
                        if (string.IsNullOrWhiteSpace(userPrompt))
                        {
                            errorMessage = "Please enter a descriptive prompt.";
                            MessageBox.Show(errorMessage);
                            continue;
                        }
                        string apiKey = "YOUR_AI_HORDE_API_KEY";
                        string endpoint = "https://aihorde.net/api/v2/generate/async";

                        HttpClient client = new HttpClient();
                        if (!string.IsNullOrEmpty(apiKey))
                            client.DefaultRequestHeaders.Add("apikey", apiKey);

                        // Asks for an image 103 pixels wide whose height is the Item Height box,
                        // e.g. 103 x 100 with the default. Convert.ToInt32 throws on non-numeric
                        // text, and the per-item catch shows that error for each item.
                        var requestBody = new
                        {
                            prompt = userPrompt,
                            @params = new
                            {
                                sampler_name = "k_euler",
                                width = 103,
                                height = Convert.ToInt32(txtItemHeight.Text),
                                steps = 20
                            }
                        };

                        string json = JsonConvert.SerializeObject(requestBody);
                        var content = new StringContent(json, Encoding.UTF8, "application/json");

                        // Step 1: POST to trigger generation
                        HttpResponseMessage response = await client.PostAsync(endpoint, content);
                        // The body is read before the status check so that an error reply can
                        // become the shown message. JObject.Parse throws if the body is not JSON,
                        // which also ends only this item.
                        string result = await response.Content.ReadAsStringAsync();
                        Console.WriteLine("Raw response: " + result);

                        JObject obj = JObject.Parse(result);
                        // A reply without an "id" property gives null here rather than an
                        // exception.
                        string jobId = (string)obj["id"];
                        // A refused request or one without a job id has nothing to poll; the reply goes to this item's message.
                        if (!response.IsSuccessStatusCode || string.IsNullOrEmpty(jobId)) throw new Exception(result);

                        Console.WriteLine("Job ID: " + jobId);

                        // Step 2: Poll for generation result
                        string checkUrl = $"https://aihorde.net/api/v2/generate/status/{jobId}";
                        string imageUrl = null;

                        // Polls every five seconds until the status reply carries a non-empty
                        // "generations" array, then takes the URL of the first image. A failed poll or
                        // a faulted job ends the wait with its reply as this item's message.
                        while (imageUrl == null)
                        {
                            await Task.Delay(5000); // wait 5 seconds

                            // Each poll requests the status address built from the job id. The
                            // body is parsed whether or not the request succeeded, and its fields
                            // decide the next step.
                            HttpResponseMessage pollResponse = await client.GetAsync(checkUrl);
                            var contentType = response.Content.Headers.ContentType?.MediaType;
                            string pollResult = await pollResponse.Content.ReadAsStringAsync();
                            JObject pollObj = JObject.Parse(pollResult);

                            var generations = pollObj["generations"];
                            if (generations != null && generations.HasValues)
                            {
                                // Only the first entry's "img" value is used.
                                imageUrl = (string)generations[0]["img"];
                            }
                            else if (!pollResponse.IsSuccessStatusCode || (bool?)pollObj["faulted"] == true)
                            {
                                throw new Exception(pollResult);
                            }
                            else
                            {
                                Console.WriteLine("Still generating...");
                            }
                        }

                        Console.WriteLine("Image URL: " + imageUrl);
                        HttpResponseMessage imgResponse = await client.GetAsync(imageUrl);
                        var contentTypez = imgResponse.Content.Headers.ContentType?.MediaType;
                        // Download WebP image bytes from the AI Horde image URL
                        byte[] webpBytes = await client.GetByteArrayAsync(imageUrl);

                        // Convert WebP to PNG with dwebp (Debian webp) in its own process: Magick.NET
                        // aborts the process under Mono once System.Drawing is loaded.
                        {
                            // Save as PNG file
                            string filePath = Path.Combine(Application.StartupPath, "Images", dr["ID"].ToString()+".png");
                            // The downloaded bytes go to a temporary file named as the target plus
                            // ".webp", e.g. Images/42.png.webp for ID 42. dwebp writes
                            // Images/42.png, and the form waits for it to exit before deleting the
                            // temporary file.
                            File.WriteAllBytes(filePath + ".webp", webpBytes);
                            System.Diagnostics.Process.Start("dwebp", "-quiet \"" + filePath + ".webp\" -o \"" + filePath + "\"").WaitForExit();
                            File.Delete(filePath + ".webp");
                        }

                        imageUrl = null;

                    }
                    catch(Exception ex)
                    {
                        // A failure for one item is shown and the loop moves on to the next item,
                        // so one bad description or network error does not stop the rest.
                        MessageBox.Show(ex.Message.ToString());
                    }
                }
                // Reached after every item has been tried, including items that failed.
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                MessageBox.Show("Process Completed", "Done");

            }
            catch(Exception ex)
            {
                // Catches failures outside the item loop, such as creating the folder or reading
                // POS_ITEM_MST.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
            
        }
        
        /// <summary>
        /// Read-only views of the fields above for code outside the form.
        /// </summary>
        public string ImageDataUrl { get {  return imageDataUrl; } }
        public string ErrorMessage { get {  return errorMessage; } }
        public bool IsLoading { get {  return isLoading; } }

        /// <summary>
        /// Fills the client area with a vertical gradient (90 degrees) from
        /// globalclass.formbackcolor1 at the top to formbackcolor2 at the bottom. It then draws a
        /// 10-pixel outset border in the dark control colour on all four sides.
        /// </summary>
        private void frmEditorConfig_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(
                        this.ClientRectangle,
                        globalclass.formbackcolor1,
                        globalclass.formbackcolor2,
                        90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
            // Because of the empty catch above, a failure to build or apply the brush only skips
            // the gradient; the border is still drawn.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
            SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset,
            SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset,
            SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset,
            SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset);
        }
    }
}
