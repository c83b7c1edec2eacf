using Newtonsoft.Json;

namespace DataModel.Responses.Canteens
{
    /// <summary>
    /// Token and its scheme name, kept as separate values.
    /// </summary>
    public class CanteenAuthResponse
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }
        
        [JsonProperty("token_type")]
        public string TokenType { get; set; }
    }
}
