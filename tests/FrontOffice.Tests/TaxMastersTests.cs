/*
 * Exercises the tax masters by filling their screens as a user would. Helpers add tax codes and
 * templates through the menu, and the tests read POS_TAXCODE, POS_TAXSTRU, POS_TAXSTRUTRN and
 * FO_TAX_TEMPLATE back. The last test runs CalculateTax on a template built this way. Each screen
 * handler is registered with Desk.When before the menu click that opens the screen, and it closes
 * the form itself after pressing OK.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace FrontOffice.Tests
{
    public class TaxMastersTests
    {
        /// <summary>Adds an active tax code through Master > Misc. Master > Tax Master; returns its ID.</summary>
        static int AddTaxCode(frmmdifo mdi, string name, int type, string order)
        {
            Desk.When<Main.TaxCodeMaster>(f =>
            {
                Desk.Get<TextBox>(f, "txttaxname").Text = name;
                Desk.Get<ComboBox>(f, "cbotaxtype").SelectedIndex = type;
                Desk.Get<TextBox>(f, "txtprnord").Text = order;
                // Index 0 is the active status, which the tests later read back as 'A'.
                Desk.Get<ComboBox>(f, "cbostatus").SelectedIndex = 0;
                Desk.Click(f, "cmdok");
                f.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "mnutaxMaster"));
            // The new code is found by its name, so names must differ within one test; the first
            // matching row is taken.
            return Convert.ToInt32(Desk.Query("select ID from POS_TAXCODE where TaxName='" + name + "'").Rows[0][0]);
        }

        /// <summary>Adds an active template through Tax Template Master; a line is {tax name, Tax On,
        /// On Sr No, Calculated On, Base %, Factor %}. Returns the template's ID.</summary>
        static int AddTemplate(frmmdifo mdi, string name, params object[][] lines)
        {
            Desk.When<Main.frmtaxtemplate>(f =>
            {
                Desk.Get<TextBox>(f, "txttaxstruname").Text = name;
                Desk.Get<ComboBox>(f, "cbostatus").SelectedIndex = 0;
                var grd = Desk.Get<DataGridView>(f, "grdtax");
                // The first cell is left null, and each line's six values fill the next columns in
                // the order the summary gives.
                foreach (object[] l in lines) grd.Rows.Add(null, l[0], l[1], l[2], l[3], l[4], l[5]);
                Desk.Click(f, "cmdok");
                f.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "taxTemplateMasterToolStripMenuItem"));
            return Convert.ToInt32(Desk.Query("select ID from POS_TAXSTRU where TaxStruName='" + name + "'").Rows[0][0]);
        }

        [Fact]
        public void TaxMasterAddsATaxCode()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            int id = AddTaxCode(mdi, "CGST", 0, "1");
            // Picked in the list, the code is changed, not added again.
            Desk.When<Main.TaxCodeMaster>(f =>
            {
                Desk.ClickCell(Desk.Get<DataGridView>(f, "dataGridView1"), "CGST");
                Desk.Get<TextBox>(f, "txtprnord").Text = "2";
                Desk.Click(f, "cmdok");
                f.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "mnutaxMaster"));
            var r = Desk.Query("select * from POS_TAXCODE").Rows;
            // Still one row, holding the new print order 2, the type and status from the first
            // save, and the same ID in TAXCODE.
            Assert.Single(r);
            Assert.Equal(0, Convert.ToInt32(r[0]["TaxType"]));
            Assert.Equal(2, Convert.ToInt32(r[0]["PrnOrd"]));
            Assert.Equal("A", r[0]["Status"].ToString());
            Assert.Equal(id, Convert.ToInt32(r[0]["TAXCODE"]));
        }

        [Fact]
        public void TaxTemplateMasterAddsAFrontOfficeTemplateWithItsLines()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            int cgst = AddTaxCode(mdi, "CGST", 0, "1");
            int id = AddTemplate(mdi, "GST 12", new object[] { "CGST", "Val", "0", "", "0", "6" });
            // Picked in the list, the template is renamed with its lines kept.
            Desk.When<Main.frmtaxtemplate>(f =>
            {
                Desk.ClickCell(Desk.Get<DataGridView>(f, "dataGridView1"), "GST 12");
                Desk.Get<TextBox>(f, "txttaxstruname").Text = "GST 12%";
                Desk.Click(f, "cmdok");
                f.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "taxTemplateMasterToolStripMenuItem"));
            // Renaming must not add a second template, and the saved lines must survive: one line,
            // numbered 1, pointing at CGST's ID, with Factor 6.
            Assert.Single(Desk.Query("select * from POS_TAXSTRU").Rows);
            var s = Desk.Query("select * from POS_TAXSTRU").Rows[0];
            Assert.Equal("GST 12%", s["TaxStruName"].ToString());
            // The template is stored with Modules 'F' and Status 'A', and with its own ID repeated
            // in TaxStruCode.
            Assert.Equal("F", s["Modules"].ToString());
            Assert.Equal("A", s["Status"].ToString());
            Assert.Equal(id.ToString(), s["TaxStruCode"].ToString());
            var l = Desk.Query("select * from POS_TAXSTRUTRN").Rows;
            Assert.Single(l);
            Assert.Equal(id, Convert.ToInt32(l[0]["TaxStruID"]));
            Assert.Equal(1, Convert.ToInt32(l[0]["TaxSrNo"]));
            Assert.Equal(cgst, Convert.ToInt32(l[0]["TaxCodeID"]));
            Assert.Equal("Val", l[0]["TaxOn"].ToString());
            Assert.Equal(6.0, Convert.ToDouble(l[0]["Factor"]));
        }

        [Fact]
        public void TaxTemplateSettingSavesATariffSlab()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            AddTaxCode(mdi, "CGST", 0, "1");
            int id = AddTemplate(mdi, "GST 12", new object[] { "CGST", "Val", "0", "", "0", "6" });
            Desk.When<frmtaxtemplatesetting>(f =>
            {
                // The slab row gives From, To and the template by name; saving must turn that name
                // into the template's ID in TAXID.
                Desk.Get<DataGridView>(f, "grd").Rows.Add("1000", "7500", "GST 12");
                Desk.Click(f, "cmdok");
                f.Close();
            });
            Desk.Run(() => Desk.Click(mdi, "taxTemplateSettingToolStripMenuItem"));
            var r = Desk.Query("select * from FO_TAX_TEMPLATE").Rows;
            Assert.Single(r);
            Assert.Equal(1000.0, Convert.ToDouble(r[0]["From_Amount"]));
            Assert.Equal(7500.0, Convert.ToDouble(r[0]["To_Amount"]));
            Assert.Equal(id, Convert.ToInt32(r[0]["TAXID"]));
        }

        /// <summary>A template made on these screens taxes 1000 with a discount of 100 as bills do:
        /// CGST 6% of the value, SGST 6% of the value after discount, Cess 10% of line 1 (CGST).</summary>
        [Fact]
        public void CalculateTaxAppliesTheTemplateLinesInPrintOrder()
        {
            Desk.FreshDatabase();
            var mdi = Desk.OpenDesk();
            // Codes are added in reverse, so their IDs run opposite to their print order, while
            // the output must still follow print order 1, 2, 3.
            AddTaxCode(mdi, "Cess", 2, "3");
            AddTaxCode(mdi, "SGST", 1, "2");
            AddTaxCode(mdi, "CGST", 0, "1");
            int id = AddTemplate(mdi, "GST 12 + Cess",
                new object[] { "CGST", "Val", "0", "", "0", "6" },
                new object[] { "SGST", "Disc", "0", "", "0", "6" },
                new object[] { "Cess", "Tax", "1", "", "0", "10" });
            string tax = null;
            // The arguments are the template ID, the value 1000 and the discount 100; the last one
            // is passed as null.
            Desk.Run(() => tax = global.objmain.CalculateTax(id.ToString(), "1000", "100", null));
            Assert.Equal("CGST\u000160.00\u00011000.00\u0002SGST\u000154.00\u0001900.00\u0002Cess\u00016.00\u000160.00\u0002", tax);
        }
    }
}
