using DataModel.Definitions.Attributes;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DataModel.Requests.Push
{
    /// <summary>
    /// Push to several users; the NotEmpty attribute guards the logins list.
    /// Входная модель для отправки Push-уведомлений адресатам,
    /// определённым только по логинам OEBS.
    /// </summary>
    public class PushNotificationByLoginsRequest : PushNotificationRequest
    {
        /// <summary>
        /// Список логинов сотрудников OEBS, которым нужно отправить Push-уведомление.
        /// </summary>
        [NotEmpty]
        [JsonProperty("logins")]
        public IEnumerable<string> Logins { get; set; }
    }
}
