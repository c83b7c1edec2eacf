using Newtonsoft.Json;

namespace DataModel.Responses.Push
{
    /// <summary>
    /// Full title and body of an expandable push notification, kept on the server.
    /// </summary>
    public class PushCacheResponse
    {
        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("body")]
        public string Body { get; set; }
    }
}
