using System.Collections.Generic;

namespace DataModel.Requests.Notifications
{
    /// <summary>
    /// Email template values as key and value pairs; an enumerable rather than a dictionary, so
    /// repeated keys are allowed.
    /// </summary>
    public class NotificationEmailProperties
    {
        public IEnumerable<KeyValuePair<string, string>> Data { get; set; }
    }
}
