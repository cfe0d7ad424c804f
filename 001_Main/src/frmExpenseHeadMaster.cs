namespace Main
{
    /// <summary>Expense head master (objmain.showExpenseMaster): rows of POS_EXPENSE_HEAD.</summary>
    public class frmExpenseHeadMaster : frmDescriptionMaster
    {
        public frmExpenseHeadMaster() : base("Expense Head Master", "Expense Head", "POS_EXPENSE_HEAD", "ID", "Description") { }
    }
}
