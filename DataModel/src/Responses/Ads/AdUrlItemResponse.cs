namespace DataModel.Responses.Ads;

/// <summary>
/// An ad that opens the given Url.
/// Информация о рекламном объявлении
/// </summary>
public class AdUrlItemResponse : BaseAdItemResponse
{
    /// <summary>
    /// Ссылка
    /// </summary>
    public string Url { get; set; }
}
