using Newtonsoft.Json;

#pragma warning disable CS1591
namespace DataModel.Responses.Remedy
{
    /// <summary>
    /// Same two fields as ProductCauseRequest, under explicit camelCase JSON names.
    /// </summary>
    public class RemedyProductCauseItemResponse
    {
        [JsonProperty("productCode")]
        public string ProductCode { get; set; }

        [JsonProperty("productName")]
        public string ProductName { get; set; }
    }
}
#pragma warning restore CS1591
