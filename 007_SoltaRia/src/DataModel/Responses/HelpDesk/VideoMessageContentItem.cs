using System;
using DataModel.Enums.Common;
using Newtonsoft.Json;

namespace DataModel.Responses.HelpDesk
{
    /// <summary>
    /// Video attachment in a chat message; Json.NET rebuilds it through the constructor marked
    /// JsonConstructor.
    /// </summary>
    public class VideoMessageContentItem : BaseUrlMessageContentItem
    {
        /// <inheritdoc />
        [JsonConstructor]
        public VideoMessageContentItem(string url, string fileName, int order)
            : base(url, fileName, order)
        {
        }

        /// <inheritdoc />
        public override ChatMessageItemType Type => ChatMessageItemType.Video;
    }
}
