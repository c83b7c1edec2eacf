/*
 * Carries the current notification subscriptions and a callback that receives the changes as
 * request objects. The list is stored by reference, so edits to it are shared with the caller.
 */
using System;
using System.Collections.Generic;
using DataModel.Requests.Notifications;
using DataModel.Responses.Notifications;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class ToDoListNotificationsSettingsVmLink
    {
        public ToDoListNotificationsSettingsVmLink(List<NotificationSubscriptionResponse> notificationSubscriptions)
        {
            NotificationSubscriptions = notificationSubscriptions;
        }

        public List<NotificationSubscriptionResponse> NotificationSubscriptions { get; }
        public Action<IEnumerable<NotificationSubscriptionRequest>> OnSuccessChange { get; set; }
    }
}
