/*
 * Holds one popular Service Desk service as Newtonsoft reads it: the JSON keys id, name and
 * sectionName fill three string properties.
 */
using Newtonsoft.Json;

namespace DataModel.Responses.ServiceDesk
{
    /// <summary>
    /// Популярный сервис с названием его раздела.
    /// </summary>
    public class ServiceDeskPopularServiceResponse
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Only the section's name is carried here, with no section id beside it.
        /// </summary>
        [JsonProperty("sectionName")]
        public string SectionName { get; set; }
    }
}
