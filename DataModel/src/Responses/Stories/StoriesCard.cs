using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.Stories
{
    /// <summary>
    /// Stories card holding its views; Priority is kept on the card and on each view.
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

        /// <summary>
        /// Views of this card; each view also carries StoriesCardId.
        /// </summary>
        [JsonProperty("storiesViews")]
        public IList<StoriesView> StoriesViews { get; set; }
    }

    /// <summary>
    /// One view inside a stories card, with its publish window and display time.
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
        /// Null means the view has no finish date.
        /// TimeSpan is written in Newtonsoft's default "hh:mm:ss" text form.
        /// </summary>
        /// <summary>
        /// How long the view is shown.
        /// </summary>
        [JsonProperty("storiesViewTime")]
        public TimeSpan StoriesViewTime { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }
    }
}
