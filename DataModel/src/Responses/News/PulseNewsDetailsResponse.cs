using Newtonsoft.Json;

namespace DataModel.Responses.News
{
    /// <summary>
    /// News item with its HTML body.
    /// </summary>
    public class PulseNewsDetailsResponse : PulseNewsResponse
    {
        [JsonProperty("content")]
        public string Content { get; set; }
    }
}
