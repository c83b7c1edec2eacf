using Newtonsoft.Json;
using DataModel.Common;

namespace DataModel.Search
{
    /// <summary>
    /// One search hit. A nullable EntityType lets values outside the enum, or absent ones, be kept
    /// as null.
    /// A single search hit.
    /// </summary>
    public class SearchEntity
    {
        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("subtitle")]
        public string Subtitle { get; set; }

        [JsonProperty("imageUrl")]
        public string ImageUrl { get; set; }

        [JsonProperty("actionUrl")]
        public string ActionUrl { get; set; }

        /// <summary>
        /// Nullable, so an unknown or missing type deserializes to null instead of a default.
        /// </summary>
        [JsonProperty("entityType")]
        public SearchEntityType? EntityType { get; set; }
    }
}
