using DataModel.Push;

namespace DataModel.Requests.Push
{
    /// <summary>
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
