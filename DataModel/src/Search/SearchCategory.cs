using Newtonsoft.Json;
using System.Collections.Generic;
using DataModel.Common;

namespace DataModel.Search
{
    /// <summary>
    /// Search category listing the providers that feed it.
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

    /// <summary>
    /// DisplayOrder is non-nullable, so a missing value reads as 0 and sorts first.
    /// </summary>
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
