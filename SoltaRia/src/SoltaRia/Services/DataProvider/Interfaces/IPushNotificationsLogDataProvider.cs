/*
 * Log of push notifications. It supports saving an entry, listing entries, fetching one by id,
 * counting unread entries, marking one or all as read, and filling in an entry's expanded title
 * and body. NotificationsChanged carries PushNotificationsChangedEventArgs to listeners. Listing
 * and lookup by id are synchronous, and the remaining operations are asynchronous.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Definitions.EventArguments;

namespace SoltaRia.Services.DataProvider.Interfaces
{
    public interface IPushNotificationsLogDataProvider
    {
        event EventHandler<PushNotificationsChangedEventArgs> NotificationsChanged;

        Task SaveNotificationAsync(PushNotificationDalModel notification);
        IEnumerable<PushNotificationDalModel> GetNotifications();
        PushNotificationDalModel GetNotification(string notificationId);
        Task<bool> HasUnreadNotificationsAsync();
        Task<int> GetUnreadNotificationsCountAsync();
        Task ReadNotificationAsync(string id);
        Task ReadAllNotificationsAsync();
        Task UpdateExpandedNotificationAsync(string notificationId, string expandedTitle, string expandedBody);
    }
}
