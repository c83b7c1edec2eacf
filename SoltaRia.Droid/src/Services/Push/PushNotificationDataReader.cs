using System.Collections.Generic;
using System.Linq;
using DataModel.Push;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SoltaRia.Droid.Services.Push
{
    /// <summary>
    /// Reads a push message's data (string pairs, as Firebase and HMS deliver them) into the shared
    /// PushNotificationData. A value that is itself JSON (the "data" map) is read as JSON; the
    /// notification part's title and body fill in what the data lacks.
    /// </summary>
    public static class PushNotificationDataReader
    {
        public static PushNotificationData Read(IDictionary<string, string> data, string title, string body)
        {
            var json = new JObject();
            foreach (var pair in data ?? new Dictionary<string, string>())
            {
                json[pair.Key] = ParseValue(pair.Value);
            }

            if (json["title"] == null && title != null)
                json["title"] = title;
            if (json["body"] == null && body != null)
                json["body"] = body;
            if (json["title"] == null || json["body"] == null)
                return null;

            return json.ToObject<PushNotificationData>(JsonSerializer.Create(App.JsonSettings));
        }

        private static JToken ParseValue(string value)
        {
            var trimmed = value?.Trim();
            if (trimmed != null && (trimmed.StartsWith("{") || trimmed.StartsWith("[")))
            {
                try
                {
                    return JToken.Parse(trimmed);
                }
                catch (JsonReaderException)
                {
                }
            }

            if (bool.TryParse(trimmed, out var flag))
                return flag;
            return value;
        }
    }
}
