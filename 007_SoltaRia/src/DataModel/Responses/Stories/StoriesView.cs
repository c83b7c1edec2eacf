using System;
using Newtonsoft.Json;

namespace DataModel.Responses.Stories
{
    /// <summary>
    /// One view inside a stories card, with its publish window and display time.
    /// </summary>
    public class StoriesView
    {
        [JsonProperty("id")] public int Id { get; set; }
        [JsonProperty("priority")] public int Priority { get; set; }
        [JsonProperty("publishDate")] public DateTime PublishDate { get; set; }
        [JsonProperty("updateDate")] public DateTime? UpdateDate { get; set; }
        /// <summary>
        /// Null means the view has no finish date.
        /// </summary>
        [JsonProperty("finishDate")] public DateTime? FinishDate { get; set; }
        [JsonProperty("openOnStart")] public bool OpenOnStart { get; set; }
        [JsonProperty("storiesCardId")] public int StoriesCardId { get; set; }
        /// <summary>
        /// How long the view is shown.
        /// </summary>
        [JsonProperty("storiesViewTime")] public TimeSpan StoriesViewTime { get; set; }
        [JsonProperty("url")] public string Url { get; set; }
    }
}
