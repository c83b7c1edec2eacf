namespace DataModel.Responses.Ads
{
    /// <summary>
    /// An ad that opens the given Url.
    /// </summary>
    public class AdUrlItemResponse : BaseAdItemResponse
    {
        public string Url { get; set; }
    }
}
