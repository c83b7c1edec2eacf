using System;

namespace SoltaRia.Definitions.Models.AppLinkStrategy
{
    /// <summary>
    /// Checks on links handled by the app-link strategies.
    /// </summary>
    public static class UriExtension
    {
        /// <summary>
        /// True for absolute http and https links.
        /// </summary>
        public static bool IsHttp(this Uri uri) =>
            uri != null && uri.IsAbsoluteUri &&
            (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
    }
}
