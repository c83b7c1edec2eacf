using System.ComponentModel.DataAnnotations;

namespace DataModel.Requests.Push
{
    /// <summary>
    /// Входная модель для отправки Push-уведомлений адресатам,
    /// которые определяются по тематике.
    /// </summary>
    public class PushNotificationByTopicRequest : PushNotificationRequest
    {
        /// <summary>
        /// Overridden only to add Required, so a push by topic needs a non-empty topic.
        /// Уникальное именование тематики сообщений.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        public override string Topic { get; set; }

        /// <summary>
        /// Optional. The code attaches no validation to it, unlike Topic.
        /// </summary>
        public string OebsOrgId { get; set; }
    }
}
