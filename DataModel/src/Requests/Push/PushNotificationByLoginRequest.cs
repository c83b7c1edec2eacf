using System.ComponentModel.DataAnnotations;
using DataModel.Push;

namespace DataModel.Requests.Push
{
    /// <summary>
    /// Информация для отправки пуш-уведомлений по логину
    /// </summary>
    public class PushNotificationByLoginRequest : PushNotificationRequest
    {
        /// <summary>
        /// Validation rejects a null or empty login.
        /// Логин сотрудника
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        public string Login { get; set; }
    }
}
