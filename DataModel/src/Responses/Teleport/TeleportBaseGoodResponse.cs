using Newtonsoft.Json;

namespace DataModel.Responses.Teleport;

/// <summary>
/// Базовая модель товара для всех видов перевозок
/// </summary>
public class TeleportBaseGoodResponse
{
    /// <summary>
    /// Id is a string here, not a number.
    /// </summary>
    [JsonProperty("id")]
    public string Id { get; set; }

    [JsonProperty("name")]
    public string Name { get; set; }

    [JsonProperty("icon")]
    public string Icon { get; set; }
}
