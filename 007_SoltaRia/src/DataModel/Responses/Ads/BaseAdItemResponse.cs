namespace DataModel.Responses.Ads
{
    /// <summary>
    /// Fields shared by every ad kind; Order sets display position and images travel as raw bytes.
    /// </summary>
    public abstract class BaseAdItemResponse
    {
        public string Title { get; set; }
        
        public int Order { get; set; }
        
        public string BackgroundHexColor { get; set; }
        
        public byte[] Icon { get; set; }
        
        public byte[] BackgroundImage { get; set; }
    }
}
