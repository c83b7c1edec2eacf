using DataModel.Enums.ServiceDesk;
using Newtonsoft.Json;

namespace DataModel.Responses.ServiceDesk
{
    /// <summary>
    /// Подписчик на заявку.
    /// </summary>
    public class ServiceDeskSubscriber
    {
        #region Properties

        /// <summary>
        /// Логин пользователя.
        /// </summary>
        [JsonProperty("login")]
        public string Login { get; set; }

        /// <summary>
        /// Телефонный номер.
        /// </summary>
        [JsonProperty("phoneNumber")]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Email.
        /// </summary>
        [JsonProperty("email")]
        public string Email { get; set; }

        /// <summary>
        /// Тип нотификации.
        /// </summary>
        [JsonProperty("notificationType")]
        public ServiceDeskNotificationType? NotificationType { get; set; }
        #endregion
    }
}
