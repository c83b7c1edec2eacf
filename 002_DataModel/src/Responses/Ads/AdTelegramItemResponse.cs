using System;

namespace DataModel.Responses.Ads;

/// <summary>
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
