/*
 * Car model option with an id and a name read from JSON keys.
 */
using Newtonsoft.Json;

namespace DataModel.Coworking
{
    public class CarModel
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
