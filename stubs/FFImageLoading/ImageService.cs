// Stand-in for the Xamarin.FFImageLoading package (not served here): only the members this app uses.
using System.Net.Http;
using FFImageLoading.Config;
using FFImageLoading.Work;

namespace FFImageLoading
{
    /// <summary>
    /// The one image loader of the app.
    /// </summary>
    public class ImageService
    {
        #region -- Fields --

        private HttpClient _defaultHttpClient;

        #endregion

        private ImageService()
        {
        }

        #region -- Properties --

        public static ImageService Instance { get; } = new ImageService();

        public Configuration Config { get; private set; } = new Configuration();

        #endregion

        #region -- Public methods --

        public void Initialize(Configuration configuration)
        {
            Config = configuration ?? new Configuration();
        }

        public TaskParameter LoadUrl(string url)
        {
            return new TaskParameter(url, () => Config.HttpClient ?? (_defaultHttpClient ??= new HttpClient()));
        }

        #endregion
    }
}
