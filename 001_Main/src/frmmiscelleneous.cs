namespace Main
{
    /// <summary>Miscellaneous master (objmain.showMiscelleneousMaster): rows of POS_MISC_MST.</summary>
    public class frmmiscelleneous : frmDescriptionMaster
    {
        public frmmiscelleneous() : base("Miscellaneous Master", "Description", "POS_MISC_MST", "ID", "Description") { }
    }
}
