namespace DataModel.Responses.Compliance
{
    /// <summary>
    /// Adds the image bytes and description to the base compliance event.
    /// </summary>
    public class ComplianceEventDetailedResponse : ComplianceEventResponse
    {
        public byte[] Image { get; set; }
        public string Description { get; set; }
    }
}
