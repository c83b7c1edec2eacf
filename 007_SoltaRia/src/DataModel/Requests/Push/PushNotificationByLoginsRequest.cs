using System.Collections.Generic;
using DataModel.Definitions.Attributes;
using Newtonsoft.Json;

namespace DataModel.Requests.Push
{
    /// <summary>
    /// Push to several users; the NotEmpty attribute guards the logins list.
    /// </summary>
    public class PushNotificationByLoginsRequest : PushNotificationRequest
    {
        [NotEmpty]
        [JsonProperty("logins")]
        public IEnumerable<string> Logins { get; set; }
    }
}
