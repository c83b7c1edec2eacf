/*
 * Service Desk category read from JSON by Json.NET: an identifier, a display name and an image
 * URL, each under its own property name.
 */
using Newtonsoft.Json;

namespace DataModel.Responses.ServiceDesk
{
    /// <summary>
    /// Категория раздела Service Desk.
    /// </summary>
    public class ServiceDeskCategoryResponse
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("imageUrl")]
        public string ImageUrl { get; set; }
    }
}
