// Stand-in for the Xamarin.FFImageLoading package (not served here): only the members this app uses.
using System.Net.Http;

namespace FFImageLoading.Config
{
    /// <summary>
    /// Settings handed to ImageService.Initialize. Downloads go through HttpClient.
    /// </summary>
    public class Configuration
    {
        public HttpClient HttpClient { get; set; }

        /// <summary>
        /// Held for the disk cache, which takes its lifetime from the response headers when set.
        /// </summary>
        public bool TryToReadDiskCacheDurationFromHttpHeaders { get; set; }
    }
}
