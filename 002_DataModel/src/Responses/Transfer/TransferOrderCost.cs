using Newtonsoft.Json;

namespace DataModel.Responses.Transfer
{
    /// <summary>
    /// Cost holder; the estimate is text, not a number.
    /// </summary>
    public class TransferOrderCost
    {
        [JsonProperty("estimated")]
        public string Estimated { get; set; }
    }
}
