// Stand-in for the Xamarin.FFImageLoading package (not served here): only the members this app uses.
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace FFImageLoading.Work
{
    /// <summary>
    /// One image load, set up by chained calls and started by DownloadOnlyAsync.
    /// </summary>
    public class TaskParameter
    {
        #region -- Fields --

        private readonly Func<HttpClient> _httpClient;

        #endregion

        internal TaskParameter(string url, Func<HttpClient> httpClient)
        {
            Url = url;
            _httpClient = httpClient;
        }

        #region -- Properties --

        public string Url { get; }

        internal Action<ImageInformation, LoadingResult> SuccessAction { get; private set; }

        public int RetryCount { get; private set; }

        public int RetryDelayInMs { get; private set; }

        #endregion

        #region -- Public methods --

        /// <summary>
        /// A failed download is tried again up to retryCount more times, millisecondDelay apart.
        /// </summary>
        public TaskParameter Retry(int retryCount = 0, int millisecondDelay = 0)
        {
            RetryCount = retryCount;
            RetryDelayInMs = millisecondDelay;
            return this;
        }

        /// <summary>
        /// Runs once the image is loaded, with where it is cached.
        /// </summary>
        public TaskParameter Success(Action<ImageInformation, LoadingResult> action)
        {
            SuccessAction = action;
            return this;
        }

        /// <summary>
        /// Downloads the image without showing it; the task fails with the last error once every
        /// try has failed.
        /// </summary>
        public async Task DownloadOnlyAsync()
        {
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    using (var response = await _httpClient().GetAsync(Url).ConfigureAwait(false))
                    {
                        response.EnsureSuccessStatusCode();
                        var bytes = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                        if (SuccessAction != null)
                            SuccessAction(new ImageInformation { FilePath = ImageCache.Write(Url, bytes) }, LoadingResult.Internet);
                        return;
                    }
                }
                catch (Exception) when (attempt < RetryCount)
                {
                    await Task.Delay(RetryDelayInMs).ConfigureAwait(false);
                }
            }
        }

        #endregion
    }
}
