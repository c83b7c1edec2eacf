using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.Push
{
    /// <summary>
    /// Reply to a push sent to one login; the results field holds one string per delivery outcome.
    /// Модель-ответ сервиса по отправке Push уведомлений по логину.
    /// </summary>
    public class PushNotificationByLoginResponse
    {
        /// <summary>
        /// Логин получателя уведомлений.
        /// </summary>
        [JsonProperty("login")]
        public string Login { get; set; }

        /// <summary>
        /// Ответы от сервера по отправке уведомлений.
        /// </summary>
        [JsonProperty("results")]
        public IEnumerable<string> Results { get; set; }
    }
}
