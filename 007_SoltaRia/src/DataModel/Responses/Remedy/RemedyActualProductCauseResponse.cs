using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

#pragma warning disable CS1591
namespace DataModel.Responses.Remedy
{
    public class RemedyActualProductCauseResponse
    {
        /// <summary>
        /// JSON keys are "current" and "recommended", not the C# names.
        /// </summary>
        [JsonProperty("current")]
        [Required]
        public RemedyProductCauseItemResponse CurrentProductCause { get; set; }

        [JsonProperty("recommended")]
        [Required]
        public IEnumerable<RemedyProductCauseItemResponse> RecommendedProductCauses { get; set; }
    }
}
#pragma warning restore CS1591
