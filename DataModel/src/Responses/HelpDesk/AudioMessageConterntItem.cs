/*
 * Content items that point to media by URL: an abstract base that stores the url and file name,
 * and an audio item that adds a duration. All values are set once through constructors.
 * JsonConstructor makes Newtonsoft.Json build instances by matching JSON keys to constructor
 * parameters.
 */
using System;
using DataModel.Enums.Common;
using Newtonsoft.Json;

namespace DataModel.Responses.HelpDesk
{
    
    public abstract class BaseUrlMessageContentItem : BaseMessageContentItem
    {
        protected BaseUrlMessageContentItem(string url, string fileName, int order) : base(order)
        {
            Url = url;
            FileName = fileName;
        }

        public string Url { get; }

        public string FileName { get; }
    }
    
    public class AudioMessageContentItem : BaseUrlMessageContentItem
    {
        [JsonConstructor]
        public AudioMessageContentItem(string url, string fileName, long duration, int order) : base(url, fileName, order)
        {
            Duration = duration;
        }

        public long Duration { get; }

        /// <summary>
        /// Type is fixed to Audio and needs no JSON value.
        /// </summary>
        public override ChatMessageItemType Type => ChatMessageItemType.Audio;
    }
}
