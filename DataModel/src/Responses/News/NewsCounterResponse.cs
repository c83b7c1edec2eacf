using Newtonsoft.Json;

namespace DataModel.Responses.News
{
    /// <summary>
    /// One news counter and whether the current user has added to it.
    /// </summary>
    public class NewsCounterResponse
    {
        [JsonProperty("count")]
        public int Count { get; set; }

        [JsonProperty("isCurrentUserActed")]
        public bool IsCurrentUserActed { get; set; }
    }
}
