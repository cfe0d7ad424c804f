/*
 * Opens screens of the Main assembly the way a host application does, through objmain methods or
 * the admin window's menu, and checks the rows, files and messages they leave behind. FromAdmin
 * and Show register a Desk.When handler for the expected form before making the opening call, so
 * the form is handled when it appears inside that call. Set fills a control by its visible text,
 * selecting the matching entry in drop-down lists. Scalar reads single values back, and every test
 * starts from FreshDatabase.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Main;
using Xunit;

namespace FrontOffice.Tests
{
    /// <summary>
    /// Main's own screens (J111, J112, J114, J140) opened through the objmain calls examples/MainHost makes,
    /// and the Rebuild Database item of frmmdifo (J138).
    /// </summary>
    public class MainScreensTests
    {
        /// <summary>
        /// Returns the first column of the first row as text. It throws if the query returns no
        /// rows.
        /// </summary>
        static string Scalar(string sql) => Desk.Query(sql).Rows[0][0].ToString();

        static void Set(Form f, string field, string text)
        {
            var c = Desk.Get<Control>(f, field);
            // A DropDownList combo is set by index from FindStringExact. If no entry matches, the
            // index is -1, which clears the selection.
            if (c is ComboBox cbo && cbo.DropDownStyle == ComboBoxStyle.DropDownList) cbo.SelectedIndex = cbo.FindStringExact(text);
            else c.Text = text;
        }

        // Opens the admin window (objmain.showAdminmdi) and, from its menu item, the screen T.
        static void FromAdmin<T>(string menuItem, Action<T> act) where T : Form
        {
            // Nested handlers: T's handler is registered only once the admin window is up. The
            // menu click then opens T, act runs and T is closed, and then the admin window closes.
            Desk.When<MdiAdmin>(a =>
            {
                Desk.When<T>(f => { act(f); f.Close(); });
                Desk.Click(a, menuItem);
                a.Close();
            });
            // Desk.Run returns only after showAdminmdi and the nested handlers have finished.
            Desk.Run(() => new objmain().showAdminmdi());
        }

        // Opens T through an objmain call and acts on it; the form is closed afterwards.
        static void Show<T>(Action<objmain> call, Action<T> act) where T : Form
        {
            // act may close the form itself, for example through its OK button, so Close runs only
            // if the form is still open.
            Desk.When<T>(f => { act(f); if (!f.IsDisposed) f.Close(); });
            Desk.Run(() => call(new objmain()));
        }

        [Fact]
        public void J111_ModuleInformation_saves_the_module_flags_of_the_company()
        {
            Desk.FreshDatabase();
            // Payroll and card flags are preset, so the assertion proves they survive the save
            // alongside Banquet.
            Desk.Exec("update POS_Comp set Payroll=1,CARD_Operation=1");
            FromAdmin<frmmoduleinfo>("mnuModuleInfo", f =>
            {
                Desk.Get<CheckBox>(f, "chkbanquet").Checked = true;
                Desk.Click(f, "cmdok");
            });
            // The bit columns join as True, giving "True|True|True" when all three are set.
            Assert.Equal("True|True|True", string.Join("|", Desk.Query("select Banquet,Payroll,CARD_Operation from POS_Comp").Rows[0].ItemArray));
        }

        [Fact]
        public void J112_RoleMaster_adds_a_role_and_its_help_may_be_closed_without_a_pick()
        {
            Desk.FreshDatabase();
            FromAdmin<frmusertypemst>("mnuRole", f =>
            {
                // The help list is closed without a pick, and the form must still accept the entry
                // afterwards.
                Desk.When<frmcodeDescription>(h => h.Close());
                Desk.Click(f, "IDHelp");
                Set(f, "txtDescription", "Supervisor");
                Set(f, "cboStatus", "Active");
                Desk.Click(f, "cmdok");
            });
            Assert.Equal("A", Scalar("select Status from POS_User_Typ where Description='Supervisor'"));
        }

        [Fact]
        public void J114_EditorConfiguration_saves_the_touch_screen_fonts()
        {
            Desk.FreshDatabase();
            FromAdmin<frmEditorConfig>("mnuEditorConfig", f =>
            {
                foreach (string c in new[] { "cboItemFont", "cboSubCategoryFont", "cboCategoryFont", "cboItemGridFont" }) Set(f, c, "Arial");
                foreach (string c in new[] { "cboItemFontSize", "cbosubCategoryFontSize", "cboCategoryFontSize", "cboItemGridFontSize" }) Set(f, c, "10");
                // The style combos are set by index 0 rather than by text.
                foreach (string c in new[] { "cboItemStyle", "cboSubCategoryStyle", "cboCategotyStyle", "cboItemGridStyle" }) Desk.Get<ComboBox>(f, c).SelectedIndex = 0;
                Set(f, "txtItemHeight", "60");
                Desk.Click(f, "btnROK");
            });
            Assert.Equal("Arial", Scalar("select Item_Font from POS_Config"));
            Assert.Equal("60", Scalar("select Item_Height from POS_Config"));
        }

        [Fact]
        public void J138_RebuildDatabase_creates_the_missing_tables_and_columns()
        {
            Desk.FreshDatabase();
            string dir = Path.Combine(Path.GetTempPath(), "h20server");
            // Rebuild creates a Pictures folder under this server path, which is asserted at the
            // end.
            Desk.Exec("update POS_Config set Server_Path='" + dir + "'");
            // Dropping the table and the column means the rebuild has to create both again.
            // count(COMM) only runs if the column exists.
            Desk.Exec("DROP TABLE POS_MISC_MST");
            Desk.Exec("ALTER TABLE FO_AGENT_MST DROP COLUMN COMM");
            var mdi = Desk.OpenDesk();
            Desk.Run(() => Desk.Click(mdi, "mnuRebuildDatabase"));
            Assert.Contains("Rebuild Database: Process Completed", Desk.Messages);
            Assert.Equal("0", Scalar("select count(*) from POS_MISC_MST"));
            Assert.Equal("0", Scalar("select count(COMM) from FO_AGENT_MST"));
            Assert.True(Directory.Exists(dir + "/Pictures"));
        }

        [Fact]
        public void J140_BackupRestore_backs_the_database_up_to_a_file()
        {
            Desk.FreshDatabase();
            // The file name includes Desk.Database. File.Delete does not throw when the file is
            // missing, so a first run is fine.
            string file = Path.Combine(Path.GetTempPath(), Desk.Database + "_h20.bak");
            File.Delete(file);
            Show<frmbackuprestore>(o => o.ShowBackUpRestore(), f => { Set(f, "txtPath", file); Desk.Click(f, "btnbackup"); });
            Assert.Contains("Backup: Backup Completed", Desk.Messages);
            Assert.True(File.Exists(file));

            // A restore from a file that is not there is refused, and the database keeps its rows.
            Show<frmbackuprestore>(o => o.ShowBackUpRestore(), f => { Set(f, "txtPath", file + ".missing"); Desk.Answers.Enqueue("Yes"); Desk.Click(f, "btnrestore"); });
            // The refusal message starts with the error text naming the missing path.
            Assert.Contains(Desk.Messages, m => m.StartsWith("Restore: Cannot open backup device '" + file + ".missing'"));
            // FO_Config still has its single row, so nothing was restored over the database.
            Assert.Equal("1", Scalar("select count(*) from FO_Config"));
        }

        [Fact]
        public void J140_TransactionReset_empties_the_transactions_and_keeps_the_masters()
        {
            Desk.FreshDatabase();
            Desk.Exec("insert into FO_Reservation (Res_No, Property_ID) values ('RS1', 1)");
            Desk.Exec("insert into FO_Agent_Mst (Name) values ('Agent')");
            // "Yes" confirms the reset prompt raised by btnok.
            Show<frmtrnReset>(o => o.ShowInit(), f => { Desk.Answers.Enqueue("Yes"); Desk.Click(f, "btnok"); });
            Assert.Equal("0", Scalar("select count(*) from FO_Reservation"));
            Assert.Equal("1", Scalar("select count(*) from FO_Agent_Mst"));
        }

        [Fact]
        public void J140_CompanyInformation_saves_the_company_row()
        {
            Desk.FreshDatabase();
            Show<frmcompinfo>(o => o.showCompInfo(), f => { Set(f, "txtCompName", "Grand Hotel"); Set(f, "txtCity", "Pune"); Desk.Click(f, "btnok"); });
            Assert.Equal("Grand Hotel", Scalar("select Comp_Name from POS_Comp"));
            Assert.Equal("Pune", Scalar("select City from POS_Comp"));
        }

        [Fact]
        public void J140_Property_Miscellaneous_and_ExpenseHead_masters_add_rows()
        {
            Desk.FreshDatabase();
            Show<frmproperymaster>(o => o.showPropertyMaster(), f => { Set(f, "txtDescription", "Beach Resort"); Desk.Click(f, "btnok"); });
            Show<frmmiscelleneous>(o => o.showMiscelleneousMaster(), f => { Set(f, "txtDescription", "Passport"); Desk.Click(f, "btnok"); });
            // Inactive is stored as I. The two forms left at their defaults store A.
            Show<frmExpenseHeadMaster>(o => o.showExpenseMaster(), f => { Set(f, "txtDescription", "Electricity"); Set(f, "cboStatus", "Inactive"); Desk.Click(f, "btnok"); });
            Assert.Equal("A", Scalar("select Status from POS_Property_Mst where Property_Name='Beach Resort'"));
            Assert.Equal("A", Scalar("select Status from POS_Misc_Mst where Description='Passport'"));
            Assert.Equal("I", Scalar("select Status from POS_Expense_Head where Description='Electricity'"));
        }

        [Fact]
        public void J140_ExpenseEntry_and_TallyPosting_write_a_payment_voucher()
        {
            Desk.FreshDatabase();
            Desk.Exec("insert into POS_Expense_Head (Description, Status) values ('Electricity', 'A')");
            Show<frmExpenseEntry>(o => o.showExpenseEntry(), f => { Set(f, "cboHead", "Electricity"); Set(f, "txtAmount", "250"); Desk.Click(f, "btnok"); });
            Assert.Equal("250", Scalar("select Amount from POS_Expense_Entry"));
            string dir = Path.Combine(Path.GetTempPath(), "h20tally");
            Directory.CreateDirectory(dir);
            Show<frmTallyPosting>(o => o.showtallyPosting(), f => { Set(f, "txtPath", dir); Desk.Click(f, "btnok"); });
            string xml = File.ReadAllText(Path.Combine(dir, "Voucher.xml"));
            // The payment is written as a negative amount with two decimals: 250 becomes -250.00.
            Assert.Contains("<LEDGERNAME>Electricity</LEDGERNAME><AMOUNT>-250.00</AMOUNT>", xml);
        }

        [Fact]
        public void J140_Employee_and_UserPermission_let_a_supervisor_allow_only_the_rights_he_holds()
        {
            Desk.FreshDatabase();
            // AdminRights 0 means the role holds no admin rights of its own.
            Desk.Exec("insert into POS_User_Typ (Description, Status, AdminRights) values ('Supervisor', 'A', 0)");
            Show<frmEmployee>(o => o.showEmpInfo(null, null, null, null, null, null, null, null, null), f =>
            {
                Set(f, "txtUserID", "sup"); Set(f, "txtName", "Shift Supervisor"); Set(f, "cboUserTyp", "Supervisor"); Set(f, "txtPassword", "pw");
                Desk.Click(f, "btnok");
            });
            // Only the CI right is granted with AD set, so CI passes and CO does not.
            Desk.Exec("insert into POS_User_Right (UserID, Module, OP, AD) values ('sup', 'F', 'CI', 1)");
            string uid = null;
            Desk.When<frmUserPermission>(f => { Set(f, "txtUserID", "sup"); Set(f, "txtPassword", "pw"); Desk.Click(f, "btnok"); });
            // CheckUserPermission shows the prompt handled above and returns the user ID that
            // authorised the operation.
            Desk.Run(() => uid = new objmain().CheckUserPermission("F", "CI", "AD"));
            Assert.Equal("sup", uid);
            // Here the handler closes the prompt itself after OK.
            Desk.When<frmUserPermission>(f => { Set(f, "txtUserID", "sup"); Set(f, "txtPassword", "pw"); Desk.Click(f, "btnok"); f.Close(); });
            Desk.Run(() => uid = new objmain().CheckUserPermission("F", "CO", "AD"));
            // sup holds no CO right, so the call returns an empty string and shows Not Authorized.
            Assert.Equal("", uid);
            Assert.Contains("User Permission: Not Authorized", Desk.Messages);
        }
    }
}
