using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.Push
{
    /// <summary>
    /// Reply to a push sent to one login; the results field holds one string per delivery outcome.
    /// </summary>
    public class PushNotificationByLoginResponse
    {
        [JsonProperty("login")]
        public string Login { get; set; }
        
        [JsonProperty("results")]
        public IEnumerable<string> Results { get; set; }
    }
}
