using System;

namespace DataModel.Responses.Ads;

/// <summary>
/// Marked Obsolete; its link is now carried by AdUrlItemResponse.
/// Информация о рекламном объявлении
/// </summary>
[Obsolete("Use AdUrlItemResponse instead")]
public class AdTelegramItemResponse : BaseAdItemResponse
{
    /// <summary>
    /// ChannelUrl
    /// </summary>
    public string ChannelUrl { get; set; }
}
