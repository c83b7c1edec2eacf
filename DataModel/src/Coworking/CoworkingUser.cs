/*
 * User identity on a reservation, either as its owner or as an attendee: id, domain, login and
 * display name, each read from the matching camelCase JSON key.
 */
using Newtonsoft.Json;

namespace DataModel.Coworking
{
    public class CoworkingUser
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("domain")]
        public string Domain { get; set; }

        [JsonProperty("login")]
        public string Login { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
