using System;
using Newtonsoft.Json;

namespace DataModel.Responses.News
{
    /// <summary>
    /// News feed item. Details are loaded by FileRef.
    /// </summary>
    public class PulseNewsResponse
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        /// <summary>
        /// Id that counters, comments, likes and views are addressed by.
        /// </summary>
        [JsonProperty("primaryId")]
        public int PrimaryId { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("announcement")]
        public string Announcement { get; set; }

        [JsonProperty("bannerUrl")]
        public string BannerUrl { get; set; }

        [JsonProperty("date")]
        public DateTime Date { get; set; }

        [JsonProperty("fileRef")]
        public string FileRef { get; set; }
    }
}
