using System;
using System.Collections.Generic;

namespace DataModel.Responses.Ads;

/// <summary>
/// All ads for the screen, grouped by kind.
/// Информация о рекламных объявлениях
/// </summary>
public class AdsResponse
{
    /// <summary>
    /// Html рекламные объявления
    /// </summary>
    public IEnumerable<AdHtmlItemResponse> HtmlAds { get; set; }

    /// <summary>
    /// Marked Obsolete; new ads should use UrlAds.
    /// Рекламные объявления телеграм каналов
    /// </summary>
    [Obsolete("Use UrlAds instead")]
    public IEnumerable<AdTelegramItemResponse> TelegramAds { get; set; }

    /// <summary>
    /// Рекламные объявления url
    /// </summary>
    public IEnumerable<AdUrlItemResponse> UrlAds { get; set; }
}
