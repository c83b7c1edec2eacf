using Newtonsoft.Json;

namespace DataModel.Responses.Canteens
{
    public class CanteenResponse
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        
        [JsonProperty("description")]
        public string Description { get; set; }
        
        [JsonProperty("place")]
        public string Place { get; set; }
        
        /// <summary>
        /// Both a stream url and an iframe url are sent, so the client can pick how to show the
        /// canteen.
        /// </summary>
        [JsonProperty("stream_url")]
        public string StreamUrl { get; set; }
        
        [JsonProperty("iframe_url")]
        public string IFrameUrl { get; set; }
    }
}
