using Newtonsoft.Json;

namespace DataModel.Responses.Karma
{
    /// <summary>
    /// Причина из справочника причин отзыва.
    /// </summary>
    public class KarmaReason
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
