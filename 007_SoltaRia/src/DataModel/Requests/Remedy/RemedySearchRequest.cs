using DataModel.Enums.Remedy;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

#pragma warning disable CS1591
namespace DataModel.Requests.Remedy
{
    /// <summary>
    /// Offset and Limit are ints, which are never null, so Required passes for any value, including
    /// 0. No range is checked here.
    /// </summary>
    public class RemedySearchRequest
    {
        [JsonProperty("offset")]
        [Required]
        public int Offset { get; set; }

        [JsonProperty("limit")]
        [Required]
        public int Limit { get; set; }

        [JsonProperty("searchText")]
        public string SearchText { get; set; }

        /// <summary>
        /// The nullable filters serialize as JSON null when unset.
        /// </summary>
        [JsonProperty("status")]
        public RemedyStatusType? Status { get; set; }

        [JsonProperty("priority")]
        public RemedyPriorityType? Priority { get; set; }

        [JsonProperty("stateSortingType")]
        public RemedyFilterStateType? StateSortingType { get; set; }

        [JsonProperty("orderSortingType")]
        public RemedyFilterOrderType? OrderSortingType { get; set; }

        [JsonProperty("isMass")]
        public bool? IsMass { get; set; }

        [JsonProperty("teams")]
        public IEnumerable<string> Teams { get; set; }
    }
}
#pragma warning restore CS1591
