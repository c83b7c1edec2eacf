using DataModel.Enums.Remedy;

namespace DataModel.Requests.Push
{
    /// <summary>
    /// Signals a Remedy event of the given type for the item with this Id.
    /// </summary>
    public class PushRemedyRequest
    {
        public RemedyEventType EventType { get; set; }

        public string Id { get; set; }
    }
}
