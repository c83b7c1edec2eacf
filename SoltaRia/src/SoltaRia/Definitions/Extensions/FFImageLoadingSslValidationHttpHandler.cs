namespace SoltaRia.Definitions.Extensions
{
    using System.Net.Http;
    using System.Net.Security;

    /// <inheritdoc />
    /// <summary>
    /// FFImageLoadingSslValidationHttpHandler.
    /// </summary>
    public class FFImageLoadingSslValidationHttpHandler : HttpClientHandler
    {
        /// <inheritdoc />
        /// <summary>
        /// Initializes a new instance of the <see cref="FFImageLoadingSslValidationHttpHandler"/> class.
        /// </summary>
        public FFImageLoadingSslValidationHttpHandler()
        {
            // Only certificates with no policy errors are accepted; this handler adds no
            // authorization or app headers.
            ServerCertificateCustomValidationCallback = (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
        }
    }
}
