using DataModel.Common;
using Newtonsoft.Json;

namespace DataModel.Search
{
    /// <summary>
    /// One search hit. A nullable EntityType lets values outside the enum, or absent ones, be kept
    /// as null.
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

        [JsonProperty("entityType")]
        public SearchEntityType? EntityType { get; set; }
    }

    /// <summary>
    /// Results of one category. CollapsedLimit null means no collapse limit is given; DisplayOrder
    /// orders the groups.
    /// </summary>
    public class SearchGroup
    {
        [JsonProperty("categoryId")]
        public string CategoryId { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("collapsedLimit")]
        public int? CollapsedLimit { get; set; }

        [JsonProperty("displayOrder")]
        public int DisplayOrder { get; set; }

        [JsonProperty("results")]
        public System.Collections.Generic.IEnumerable<SearchEntity> Results { get; set; }
    }
}
