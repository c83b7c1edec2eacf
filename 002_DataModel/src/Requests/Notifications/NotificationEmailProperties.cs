using System.Collections.Generic;

namespace DataModel.Requests.Notifications
{
    /// <summary>
    /// Запрос на обновление данные шаблона e-mail уведомлений.
    /// </summary>
    public class NotificationEmailProperties
    {
        /// <summary>
        /// Данные шаблона.
        /// </summary>
        public IEnumerable<KeyValuePair<string, string>> Data { get; set; }
    }
}
