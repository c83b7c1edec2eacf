using System;
using System.Threading;
using System.Threading.Tasks;
using RestSharp;

namespace TalvoNex.Extensions
{
    /// <summary>
    /// Checks whether a URL answers, with a short timeout.
    /// </summary>
    public class Availability
    {
        #region -- Private fields --

        private static readonly Lazy<Availability> _instance = new Lazy<Availability>(() => new Availability());

        #endregion

        #region -- Ctor --

        private Availability()
        {
        }

        #endregion

        #region -- Public methods --

        public static Availability GetInstance() => _instance.Value;

        /// <summary>
        /// Sends a GET to the URL. onBeforeUrlCheck can change the request (headers, cookies)
        /// before it goes; timeout is in milliseconds. Failures and timeouts come back in the
        /// response (ResponseStatus, StatusCode), they are not thrown.
        /// </summary>
        public async Task<RestResponse> CheckUrlAsync(string url, Action<RestRequest> onBeforeUrlCheck = null, int timeout = 2000, CancellationToken cancellationToken = default)
        {
            var options = new RestClientOptions(url) { Timeout = TimeSpan.FromMilliseconds(timeout) };
            using (var client = new RestClient(options))
            {
                var request = new RestRequest();
                onBeforeUrlCheck?.Invoke(request);
                return await client.ExecuteAsync(request, cancellationToken);
            }
        }

        #endregion
    }
}
