namespace DataModel.DataModels.Compliance
{
    /// <summary>
    /// Event with its image bytes and description added to the summary.
    /// Adds image bytes and a description to the summary event. Json.NET writes byte[] as base64
    /// text.
    /// </summary>
    public class ComplianceEventDetailedDataModel : ComplianceEventDataModel
    {
        public byte[] Image { get; set; }

        public string Description { get; set; }
    }
}
