/*
 * News item mapped to snake_case JSON names, carrying an id, status, title, description and
 * timestamps.
 */
using Newtonsoft.Json;
using System;

namespace DataModel.Responses.News
{
    public class EmergencyNewsItemResponse
    {
        [JsonProperty("news_id")] public string NewsId { get; set; }
        [JsonProperty("status")] public string Status { get; set; }
        [JsonProperty("date_created")] public DateTime DateCreated { get; set; }
        /// <summary>
        /// Nullable so an item with no update date stays null, while DateCreated is non-nullable
        /// and falls back to DateTime.MinValue when absent.
        /// </summary>
        [JsonProperty("date_updated")] public DateTime? DateUpdated { get; set; }
        [JsonProperty("title")] public string Title { get; set; }
        [JsonProperty("description")] public string Description { get; set; }
    }
}
