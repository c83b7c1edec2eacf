using DataModel.Enums.Remedy;

namespace DataModel.Requests.Push
{
    /// <summary>
    /// Signals a Remedy event of the given type for the item with this Id.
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
