using System;

namespace DataModel.Responses.Ads
{
    /// <summary>
    /// Marked Obsolete; its link is now carried by AdUrlItemResponse.
    /// </summary>
    [Obsolete("Use AdUrlItemResponse instead")]
    public class AdTelegramItemResponse : BaseAdItemResponse
    {
        public string ChannelUrl { get; set; }
    }
}
