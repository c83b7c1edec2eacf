namespace DataModel.News
{
    /// <summary>
    /// A news banner, given as an image type and a url to load it from.
    /// </summary>
    public class BannerImageModel
    {
        public string ImageType { get; set; }
        public string Url { get; set; }
    }
}
