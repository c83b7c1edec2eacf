/*
 * Event payload listing notification ids together with whether those notifications were added or
 * read.
 */
using TalvoNex.Extensions;
using System;

namespace SoltaRia.Definitions.EventArguments
{
    public class PushNotificationsChangedEventArgs : EventArgs
    {
        public PushNotificationsChangedEventArgs(
            string[] notificationsIds,
            PushNotificationChangeType changeType)
        {
            // When IsNullOrEmpty holds for the ids, construction throws an ArgumentException whose
            // message is the parameter name, so no instance exists with such an array.
            if (notificationsIds.IsNullOrEmpty())
            {
                throw new ArgumentException(nameof(notificationsIds));
            }
            NotificationsIds = notificationsIds;
            ChangeType = changeType;
        }

        public string[] NotificationsIds { get; }
        public PushNotificationChangeType ChangeType { get; }

        /// <summary>
        /// The enum is nested, so outside code refers to it as
        /// PushNotificationsChangedEventArgs.PushNotificationChangeType.
        /// </summary>
        public enum PushNotificationChangeType
        {
            Added,
            Read
        }
    }
}
