/*
 * News category: a string Id and a name, each bound to an explicit JSON key.
 */
using Newtonsoft.Json;

namespace DataModel.Responses.News
{
    public class PulseNewsCategoryResponse
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
