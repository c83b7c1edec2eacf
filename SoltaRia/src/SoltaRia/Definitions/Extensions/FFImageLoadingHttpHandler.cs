namespace SoltaRia.Definitions.Extensions
{
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Net.Security;
    using System.Threading;
    using System.Threading.Tasks;

    using Autofac;

    using TalvoNex.Core.Logic;

    using SoltaRia.Containers;

    using Xamarin.Essentials;

    /// <inheritdoc />
    /// <summary>
    /// FFImageLoadingHttpHandler.
    /// </summary>
    public class FFImageLoadingHttpHandler : HttpClientHandler
    {
        /// <summary>
        /// Свойство контекста пользователя <see cref="UserContext"/>.
        /// </summary>
        private static UserContext _userContext;

        /// <inheritdoc />
        /// <summary>
        /// Initializes a new instance of the <see cref="FFImageLoadingHttpHandler"/> class.
        /// </summary>
        public FFImageLoadingHttpHandler()
        {
            // Only certificates that pass the platform's normal checks are accepted, because any
            // policy error fails the callback.
            ServerCertificateCustomValidationCallback = (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
        }

        /// <summary>
        /// Sends the request protected.
        /// </summary>
        /// <returns>The request protected.</returns>
        /// <param name="request">HTTP request message</param>
        /// <param name="cancellationToken">Cancellation token</param>
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // singleton thead safe
            lock (typeof(FFImageLoadingHttpHandler))
            {
                _userContext = _userContext ?? IocInitializer.Container.Resolve<UserContext>();
            }

            // The token is read on each request, so a refreshed token in the same context object
            // is used by later image loads.
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _userContext.AccessToken);
            // Headers.Add throws if the header is already present, so a request must reach this
            // handler only once.
            request.Headers.Add("AppVersion", $"{Config.AppVersion}");
            request.Headers.Add("x-api-version", "1.0");
            request.Headers.Add("AppId", "talvonex");
            request.Headers.Add("Platform", DeviceInfo.Platform.ToString());
            return base.SendAsync(request, cancellationToken);
        }
    }
}
