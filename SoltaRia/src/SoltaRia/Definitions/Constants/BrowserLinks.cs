/*
 * Holds fixed web locations the app opens or matches against.
 */
namespace SoltaRia.Definitions.Constants
{
    public class BrowserLinks
    {
        public const string INTERNAL_CONTROL_AND_AUDIT = "https://audit-hotline.example/";
        public const string SHIELD = "https://shield.example/";
        /// <summary>
        /// The ONE_PAGE_PATTERN values end in an open query parameter, so a page value is appended
        /// to complete the link.
        /// </summary>
        public const string TALVONEX_ONE_PAGE_PATTERN = "https://portal.example/?open_page=";
        public const string MULTIHUB_ONE_PAGE_PATTERN = "https://multihub.example/?open_page=";
        public const string TALVONEX_SITE = "https://portal.example";
        public const string TALVONEX_PRIVACY_POLICY = "https://portal.example/privacy";
        /// <summary>
        /// The DATA_HOST values are bare host names with no scheme or path, unlike the full links
        /// around them.
        /// </summary>
        public const string TALVONEX_DATA_HOST = "portal.example";
        public const string MULTIHUB_DATA_HOST = "multihub.example";
        public const string UNIVERSITY = "https://university.example/";
        public const string HEALTH_INSURANCE = "https://intranet.example/my/lk.aspx?path=dms";
        public const string SUZ = "https://suz.example/";
    }
}
