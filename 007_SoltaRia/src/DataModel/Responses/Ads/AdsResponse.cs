using System;
using System.Collections.Generic;

namespace DataModel.Responses.Ads
{
    /// <summary>
    /// All ads for the screen, grouped by kind.
    /// </summary>
    public class AdsResponse
    {
        public IEnumerable<AdHtmlItemResponse> HtmlAds { get; set; }
        
        /// <summary>
        /// Marked Obsolete; new ads should use UrlAds.
        /// </summary>
        [Obsolete("Use UrlAds instead")]
        public IEnumerable<AdTelegramItemResponse> TelegramAds { get; set; }
        
        public IEnumerable<AdUrlItemResponse> UrlAds { get; set; }
    }
}
