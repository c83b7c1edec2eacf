namespace DataModel.Responses.Ads;

/// <summary>
/// An ad whose body is HTML, shown with an optional banner.
/// Расширенное описание рекламного объявления
/// </summary>
public class AdHtmlItemResponse : BaseAdItemResponse
{
    /// <summary>
    /// Баннер объявлений
    /// </summary>
    public byte[] Banner { get; set; }

    /// <summary>
    /// Подробный контент объявления
    /// </summary>
    public string HtmlContent { get; set; }
}
