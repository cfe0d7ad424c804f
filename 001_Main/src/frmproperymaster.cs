namespace Main
{
    /// <summary>Property master (objmain.showPropertyMaster): rows of POS_PROPERTY_MST.</summary>
    public class frmproperymaster : frmDescriptionMaster
    {
        public frmproperymaster() : base("Property Master", "Property Name", "POS_PROPERTY_MST", "Property_ID", "Property_Name") { }
    }
}
