using Newtonsoft.Json;

namespace DataModel.Responses.Canteens
{
    /// <summary>
    /// Reply holding the url the canteen sign-in opens, bound to the json field url.
    /// </summary>
    public class CanteenAuthUrlResponse
    {
        [JsonProperty("url")]
        public string Url { get; set; }
    }
}
