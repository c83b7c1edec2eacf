using Newtonsoft.Json;

namespace DataModel.Responses.Canteens
{
    /// <summary>
    /// Canteen envelope; TokenExpired signals that the caller must log in again.
    /// </summary>
    public class CanteenResponsible<TValue>
    {
        [JsonProperty("value")]
        public TValue Value { get; set; }

        [JsonProperty("token_expired")]
        public bool TokenExpired { get; set; }
    }
}
