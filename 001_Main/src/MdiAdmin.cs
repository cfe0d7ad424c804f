/*
 * Every menu handler creates a fresh objmain or form instance on each click and makes a single
 * call on it. The window therefore keeps no state of its own and shares nothing between clicks.
 * Items that use ShowDialog block this window until their dialog closes.
 */
using System;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Administration window of Main (objmain.showAdminmdi): its menus open the shared set-up screens —
    /// company, modules, property, roles, users, editor settings, backup/restore, transaction reset,
    /// miscellaneous and expense masters, expense entry and its Tally posting.
    /// </summary>
    public partial class MdiAdmin : Form
    {
        public MdiAdmin()
        {
            InitializeComponent();
        }

        private void mnuCompInfo_Click(object sender, EventArgs e)
        {
            new objmain().showCompInfo();
        }

        private void mnuModuleInfo_Click(object sender, EventArgs e)
        {
            new frmmoduleinfo().ShowDialog();
        }

        private void mnuProperty_Click(object sender, EventArgs e)
        {
            new objmain().showPropertyMaster();
        }

        private void mnuRole_Click(object sender, EventArgs e)
        {
            new frmusertypemst().ShowDialog();
        }

        private void mnuEmployee_Click(object sender, EventArgs e)
        {
            // All nine arguments are null, so this window supplies no values to the employee
            // screen.
            new objmain().showEmpInfo(null, null, null, null, null, null, null, null, null);
        }

        private void mnuEditorConfig_Click(object sender, EventArgs e)
        {
            new frmEditorConfig().ShowDialog();
        }

        private void mnuBackupRestore_Click(object sender, EventArgs e)
        {
            new objmain().ShowBackUpRestore();
        }

        private void mnuReset_Click(object sender, EventArgs e)
        {
            // The Transaction Reset item runs ShowInit; the menu text and the method name differ.
            new objmain().ShowInit();
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            // This form is an MDI container, so closing it also closes any MDI child windows still
            // open inside it.
            this.Close();
        }

        private void mnuMiscMaster_Click(object sender, EventArgs e)
        {
            new objmain().showMiscelleneousMaster();
        }

        private void mnuExpenseHead_Click(object sender, EventArgs e)
        {
            new objmain().showExpenseMaster();
        }

        private void mnuExpenseEntry_Click(object sender, EventArgs e)
        {
            new objmain().showExpenseEntry();
        }

        private void mnuTallyPosting_Click(object sender, EventArgs e)
        {
            new objmain().showtallyPosting();
        }
    }
}
