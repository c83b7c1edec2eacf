using Newtonsoft.Json;

namespace DataModel.Responses.ServiceDesk
{
    /// <summary>
    /// Назначение (шаблон заявки) сервиса; IsFavourite меняется на клиенте при добавлении в избранное.
    /// </summary>
    public class ServiceDeskBlueprint
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("type")]
        public ServiceDeskBlueprintType? Type { get; set; }

        [JsonProperty("isFavourite")]
        public bool IsFavourite { get; set; }
    }
}
