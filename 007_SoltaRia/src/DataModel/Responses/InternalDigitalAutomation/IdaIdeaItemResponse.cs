namespace DataModel.Responses.InternalDigitalAutomation
{
    /// <summary>
    /// Response for one idea in a list; the item view shows PublishedAt when Code is non-empty,
    /// otherwise CreatedAt.
    /// </summary>
    public class IdaIdeaItemResponse
    {
        public string Code { get; set; }
        public string Title { get; set; }
        public string StatusText { get; set; }
        public System.DateTime PublishedAt { get; set; }
        public System.DateTime CreatedAt { get; set; }
        public Status Status { get; set; }
        public DataModel.Responses.InternalDigitalAutomation.UserFullName Author { get; set; }
    }
}
