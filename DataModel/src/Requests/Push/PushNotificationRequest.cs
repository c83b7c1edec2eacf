using DataModel.Push;
using System.ComponentModel.DataAnnotations;

namespace DataModel.Requests.Push
{
    /// <summary>
    /// Base push payload; Topic is virtual so the topic request can mark it as required.
    /// Базовая входная модель для отправки Push-уведомлений.
    /// </summary>
    public class PushNotificationRequest
    {
        /// <summary>
        /// Уникальное именование тематики сообщений.
        /// </summary>
        public virtual string Topic { get; set; }

        /// <summary>
        /// Основные данные Push-уведомления.
        /// </summary>
        public PushNotificationData Data { get; set; }
    }
}
