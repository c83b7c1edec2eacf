using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.Stories
{
    /// <summary>
    /// Stories card holding its views; Priority is kept on the card and on each view.
    /// </summary>
    public class StoriesCard
    {
        [JsonProperty("id")] public int Id { get; set; }

        [JsonProperty("title")] public string Title { get; set; }

        [JsonProperty("imageUrl")] public string ImageUrl { get; set; }

        [JsonProperty("priority")] public int Priority { get; set; }

        [JsonProperty("publishDate")] public DateTime PublishDate { get; set; }

        [JsonProperty("updateDate")] public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Views of this card; each view also carries StoriesCardId.
        /// </summary>
        [JsonProperty("storiesViews")] public IList<StoriesView> StoriesViews { get; set; }
    }
}
