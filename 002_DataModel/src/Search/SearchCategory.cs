using Newtonsoft.Json;
using System.Collections.Generic;

namespace DataModel.Search
{
    /// <summary>
    /// Search category; Providers may be null.
    /// </summary>
    public class SearchCategory
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("providers")]
        public IEnumerable<SearchCategoryProvider> Providers { get; set; }
    }

    public class SearchCategoryProvider
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Lower values display first.
        /// </summary>
        [JsonProperty("displayOrder")]
        public int DisplayOrder { get; set; }
    }
}
