// Stand-in for the Xamarin.FFImageLoading package (not served here): only the members this app uses.
namespace FFImageLoading.Work
{
    /// <summary>
    /// What a load produced: here, the file the downloaded image is cached in.
    /// </summary>
    public class ImageInformation
    {
        public string FilePath { get; internal set; }
    }
}
