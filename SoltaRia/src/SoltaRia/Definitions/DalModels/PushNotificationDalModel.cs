/*
 * Realm-stored record of a received push notification. Flat text and flag fields hold what the
 * notifications log shows. The full payload sits as JSON text in NotificationData and is parsed
 * anew by GetNotificationData and GetTapAction on each call.
 */
using System;
using DataModel.Enums.Push;
using DataModel.Push;
using Newtonsoft.Json;
using PropertyChanged;
using Realms;

namespace SoltaRia.Definitions.DalModels
{
    /// <summary>
    /// A received push notification kept in the notifications log. The full notification is stored as JSON in
    /// NotificationData.
    /// </summary>
    public class PushNotificationDalModel : RealmObject, ICacheableObject, IBaseDalModel
    {
        /// <summary>
        /// Primary key of the record in the Realm database.
        /// </summary>
        [PrimaryKey]
        [DoNotNotify]
        public string Id { get; set; }

        public string Title { get; set; }

        public string Body { get; set; }

        public string SourceBody { get; set; }

        public string ExpandedTitle { get; set; }

        public string ExpandedBody { get; set; }

        public string Topic { get; set; }

        public DateTimeOffset Created { get; set; }

        public bool IsRead { get; set; }

        public bool? IsExpandable { get; set; }

        public bool? IsLoaded { get; set; }

        /// <summary>
        /// Like ExpiresAt and CacheKey, this property is excluded from change notification. The
        /// properties without DoNotNotify, such as IsRead, raise PropertyChanged, so a bound row
        /// updates when it is marked read.
        /// </summary>
        [DoNotNotify]
        public string NotificationData { get; set; }

        [DoNotNotify]
        public DateTimeOffset ExpiresAt { get; set; }

        [DoNotNotify]
        public string CacheKey { get; set; }

        /// <summary>
        /// Deserializes on every call and returns a new object, so changes to the result are not
        /// saved back. Null or empty text gives null, and malformed JSON throws.
        /// </summary>
        public PushNotificationData GetNotificationData() =>
            string.IsNullOrEmpty(NotificationData) ? null : JsonConvert.DeserializeObject<PushNotificationData>(NotificationData);

        /// <summary>
        /// Null when no notification data is stored; each call parses the JSON again.
        /// </summary>
        public PushNotificationTapActionType? GetTapAction() => GetNotificationData()?.TapAction;
    }
}
