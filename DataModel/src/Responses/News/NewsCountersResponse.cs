/*
 * Groups a news item's like, comment and view counters; each one holds a count and whether the
 * current user acted.
 */
using Newtonsoft.Json;

namespace DataModel.Responses.News
{
    public class NewsCountersResponse
    {
        [JsonProperty("likes")]
        public NewsCounterResponse Likes { get; set; }

        [JsonProperty("comments")]
        public NewsCounterResponse Comments { get; set; }

        [JsonProperty("views")]
        public NewsCounterResponse Views { get; set; }
    }
}
