using Newtonsoft.Json;

namespace DataModel.Responses.Remedy
{
    /// <summary>
    /// Same two fields as ProductCauseRequest, under explicit camelCase JSON names.
    /// Ответ с информацией о причине аварии.
    /// </summary>
    public class RemedyProductCauseItemResponse
    {
        /// <summary>
        /// Код причины аварии.
        /// </summary>
        [JsonProperty("productCode")]
        public string ProductCode { get; set; }

        /// <summary>
        /// Наименование причины аварии.
        /// </summary>
        [JsonProperty("productName")]
        public string ProductName { get; set; }
    }
}
