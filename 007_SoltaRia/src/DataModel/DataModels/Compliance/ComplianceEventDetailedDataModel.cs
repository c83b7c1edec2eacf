namespace DataModel.DataModels.Compliance
{
    /// <summary>
    /// Event with its image bytes and description added to the summary.
    /// </summary>
    public class ComplianceEventDetailedDataModel: ComplianceEventDataModel
    {
        public byte[] Image { get; set; }
        public string Description { get; set; }
    }
}
