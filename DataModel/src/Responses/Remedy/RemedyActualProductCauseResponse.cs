using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace DataModel.Responses.Remedy
{
    /// <summary>
    /// Ответ с актуальной причиной аварии ремеди, а также некоторым кол-вом рекомендуемых (популярных) причин.
    /// </summary>
    public class RemedyActualProductCauseResponse
    {
        /// <summary>
        /// JSON keys are "current" and "recommended", not the C# names.
        /// Текущая причина в ремеди. MAY be <c>null</c> если в ремеди не установлена/не может быть получена причина.
        /// </summary>
        [JsonProperty("current")]
        [Required]
        public RemedyProductCauseItemResponse CurrentProductCause { get; set; }

        /// <summary>
        /// Найденные рековендуемые (наиболее популярные причины аварий на данный момент) или пустой список.
        /// </summary>
        [JsonProperty("recommended")]
        [Required]
        public IEnumerable<RemedyProductCauseItemResponse> RecommendedProductCauses { get; set; }
    }
}
