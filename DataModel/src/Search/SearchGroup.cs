using Newtonsoft.Json;
using System.Collections.Generic;
using DataModel.Common;

namespace DataModel.Search
{
    /// <summary>
    /// Results of one category. CollapsedLimit null means no collapse limit is given; DisplayOrder
    /// orders the groups.
    /// A group of search results within one category.
    /// </summary>
    public class SearchGroup
    {
        [JsonProperty("categoryId")]
        public string CategoryId { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Null means no limit when collapsed.
        /// </summary>
        [JsonProperty("collapsedLimit")]
        public int? CollapsedLimit { get; set; }

        [JsonProperty("displayOrder")]
        public int DisplayOrder { get; set; }

        [JsonProperty("results")]
        public IEnumerable<SearchEntity> Results { get; set; }
    }
}
