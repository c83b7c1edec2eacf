/*
 * Response body for an added car: id, registration number and model, read by Newtonsoft.Json from
 * the camelCase keys.
 */
using Newtonsoft.Json;

namespace DataModel.Coworking
{
    public class AddCarResponse
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("registrationNumber")]
        public string RegistrationNumber { get; set; }

        [JsonProperty("model")]
        public string Model { get; set; }
    }
}
