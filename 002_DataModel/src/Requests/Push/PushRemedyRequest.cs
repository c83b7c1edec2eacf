using DataModel.Enums.Remedy;

namespace DataModel.Requests.Push
{
    /// <summary>
    /// Входная модель для отправки Push-уведомлений для Remedy.
    /// </summary>
    public class PushRemedyRequest
    {
        /// <summary>
        /// Идентификатор заявки.
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// Тип события.
        /// </summary>
        public RemedyEventType EventType { get; set; }
    }
}
