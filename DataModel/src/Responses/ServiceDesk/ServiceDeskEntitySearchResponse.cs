using Newtonsoft.Json;

namespace DataModel.Responses.ServiceDesk
{
    /// <summary>
    /// Найденная сущность Service Desk (раздел, категория, сервис или шаблон).
    /// </summary>
    public class ServiceDeskEntitySearchResponse
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("type")]
        public ServiceDeskEntityType? Type { get; set; }

        [JsonProperty("isFavourite")]
        public bool IsFavourite { get; set; }
    }
}
