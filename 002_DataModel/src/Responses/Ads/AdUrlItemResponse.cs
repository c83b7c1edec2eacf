namespace DataModel.Responses.Ads;

/// <summary>
/// Информация о рекламном объявлении
/// </summary>
public class AdUrlItemResponse : BaseAdItemResponse
{
    /// <summary>
    /// Ссылка
    /// </summary>
    public string Url { get; set; }
}
