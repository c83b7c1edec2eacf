using System.Collections.Generic;

namespace DataModel.Requests.Notifications
{
    /// <summary>
    /// Email template values as key and value pairs; an enumerable rather than a dictionary, so
    /// repeated keys are allowed.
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
