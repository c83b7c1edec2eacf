using System.ComponentModel.DataAnnotations;

namespace DataModel.Requests.Push
{
    /// <summary>
    /// Информация для отправки пуш-уведомлений по логину
    /// </summary>
    public class PushNotificationByLoginRequest : PushNotificationRequest
    {
        /// <summary>
        /// Логин сотрудника
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        public string Login { get; set; }
    }
}
