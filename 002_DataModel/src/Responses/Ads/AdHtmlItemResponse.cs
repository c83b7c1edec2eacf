namespace DataModel.Responses.Ads;

/// <summary>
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
