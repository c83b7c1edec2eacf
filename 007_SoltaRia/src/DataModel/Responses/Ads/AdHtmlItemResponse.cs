namespace DataModel.Responses.Ads
{
    /// <summary>
    /// An ad whose body is HTML, shown with an optional banner.
    /// </summary>
    public class AdHtmlItemResponse : BaseAdItemResponse
    {
        public byte[] Banner { get; set; }

        public string HtmlContent { get; set; }
    }
}
