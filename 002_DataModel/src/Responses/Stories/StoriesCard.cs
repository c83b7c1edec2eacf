using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.Stories
{
    /// <summary>
    /// Story card. PublishDate is not nullable, so a missing value becomes DateTime.MinValue.
    /// </summary>
    public class StoriesCard
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("imageUrl")]
        public string ImageUrl { get; set; }

        [JsonProperty("priority")]
        public int Priority { get; set; }

        [JsonProperty("publishDate")]
        public DateTime PublishDate { get; set; }

        [JsonProperty("updateDate")]
        public DateTime? UpdateDate { get; set; }

        [JsonProperty("storiesViews")]
        public IList<StoriesView> StoriesViews { get; set; }
    }

    /// <summary>
    /// Showing of a card, linked to it by StoriesCardId; FinishDate null means no end is set.
    /// </summary>
    public class StoriesView
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("priority")]
        public int Priority { get; set; }

        [JsonProperty("publishDate")]
        public DateTime PublishDate { get; set; }

        [JsonProperty("updateDate")]
        public DateTime? UpdateDate { get; set; }

        [JsonProperty("finishDate")]
        public DateTime? FinishDate { get; set; }

        [JsonProperty("openOnStart")]
        public bool OpenOnStart { get; set; }

        [JsonProperty("storiesCardId")]
        public int StoriesCardId { get; set; }

        /// <summary>
        /// TimeSpan is written in Newtonsoft's default "hh:mm:ss" text form.
        /// </summary>
        [JsonProperty("storiesViewTime")]
        public TimeSpan StoriesViewTime { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }
    }
}
