/*
 * Keeps a log of received push notifications under one fixed cache key and reports each addition
 * and read through NotificationsChanged. Saving, counting, reading and expanding run in Task.Run,
 * so the event is raised on a pool thread and UI handlers have to marshal themselves. Each update
 * first fetches the stored object through GetNotification or GetNotifications, then hands it to
 * the cache service's UpdateData with the change to apply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Definitions.EventArguments;
using SoltaRia.Services.Cache.Interfaces;
using SoltaRia.Services.DataProvider.Interfaces;
using SoltaRia.Services.Interfaces;
using static SoltaRia.Definitions.EventArguments.PushNotificationsChangedEventArgs;

namespace SoltaRia.Services.DataProvider
{
    /// <summary>
    /// The push notifications the device received, kept in their own database until they expire: after the period
    /// the configuration gives, or 30 days.
    /// </summary>
    public class PushNotificationsLogDataProvider : IPushNotificationsLogDataProvider
    {
        /// <summary>
        /// Every notification uses this key, so the whole log is one cache group that
        /// GetNotifications reads at once.
        /// </summary>
        private const string CACHE_KEY = "default";
        private static readonly TimeSpan DefaultExpiration = TimeSpan.FromDays(30);

        private readonly ICacheService<PushNotificationDalModel> _pushNotificationsCacheService;
        private readonly IMobileApplicationConfigService _mobileApplicationConfigService;

        public PushNotificationsLogDataProvider(ICacheService<PushNotificationDalModel> pushNotificationsCacheService,
            IMobileApplicationConfigService mobileApplicationConfigService)
        {
            _pushNotificationsCacheService = pushNotificationsCacheService;
            _mobileApplicationConfigService = mobileApplicationConfigService;
        }

        #region -- IPushNotificationsLogDataProvider implementation --

        public event EventHandler<PushNotificationsChangedEventArgs> NotificationsChanged;

        public Task SaveNotificationAsync(PushNotificationDalModel notification)
        {
            return Task.Run(() =>
            {
                // The key and the expiry are set here and overwrite whatever the caller put in
                // them.
                notification.CacheKey = CACHE_KEY;
                // Expiry counts from the notification's own Created time, not from when it is
                // saved, so an old notification can be stored already expired. Example: with no
                // configured expiration, a notification created 40 days ago expires 10 days before
                // it is saved.
                notification.ExpiresAt = notification.Created.Add(
                    _mobileApplicationConfigService.Configuration?.PushNotificationsLogServiceConfig?.Expiration ?? DefaultExpiration);

                _pushNotificationsCacheService.UpsertData(new[] { notification });

                RaiseNotificationsChanged(PushNotificationChangeType.Added, notification.Id);
            });
        }

        /// <summary>
        /// Newest first.
        /// </summary>
        public IEnumerable<PushNotificationDalModel> GetNotifications()
        {
            // A null cache result becomes an empty list, so callers never get null.
            return _pushNotificationsCacheService.TryGetData(CACHE_KEY)?
                       .OrderByDescending(notification => notification.Created)
                       .ToList()
                   ?? new List<PushNotificationDalModel>();
        }

        public PushNotificationDalModel GetNotification(string notificationId)
        {
            // Filters by Id inside the cache query; null when no entry matches.
            return _pushNotificationsCacheService.TryGetData(CACHE_KEY, notification => notification.Id == notificationId)?
                .FirstOrDefault();
        }

        public async Task<bool> HasUnreadNotificationsAsync()
        {
            return await GetUnreadNotificationsCountAsync() > 0;
        }

        public Task<int> GetUnreadNotificationsCountAsync()
        {
            // Counts over GetNotifications on a pool thread, so the count reflects the cache at
            // the moment the task runs.
            return Task.Run(() => GetNotifications().Count(notification => !notification.IsRead));
        }

        public Task ReadNotificationAsync(string id)
        {
            return Task.Run(() =>
            {
                var notification = GetNotification(id);
                // An unknown id or an already read notification is a no-op, and no event is raised
                // for it.
                if (notification == null || notification.IsRead)
                    return;

                // UpdateData receives the fetched object and the change to apply to it.
                _pushNotificationsCacheService.UpdateData(notification, item => item.IsRead = true);

                RaiseNotificationsChanged(PushNotificationChangeType.Read, id);
            });
        }

        public Task ReadAllNotificationsAsync()
        {
            return Task.Run(() =>
            {
                // The unread ones are taken as a snapshot first; when there are none, no event is
                // raised.
                var unreadNotifications = GetNotifications().Where(notification => !notification.IsRead).ToList();
                if (!unreadNotifications.Any())
                    return;

                foreach (var notification in unreadNotifications)
                {
                    _pushNotificationsCacheService.UpdateData(notification, item => item.IsRead = true);
                }

                // One event carries all the changed ids. Example: 3 unread notifications give a
                // single Read event with 3 ids, not 3 events.
                RaiseNotificationsChanged(PushNotificationChangeType.Read, unreadNotifications.Select(notification => notification.Id).ToArray());
            });
        }

        /// <summary>
        /// Stores the full text loaded for an expandable notification, so it is not loaded again.
        /// </summary>
        public Task UpdateExpandedNotificationAsync(string notificationId, string expandedTitle, string expandedBody)
        {
            return Task.Run(() =>
            {
                var notification = GetNotification(notificationId);
                // An unknown id is ignored. No event is raised for this change, even when it
                // succeeds.
                if (notification == null)
                    return;

                _pushNotificationsCacheService.UpdateData(notification, item =>
                {
                    item.ExpandedTitle = expandedTitle;
                    item.ExpandedBody = expandedBody;
                    item.IsLoaded = true;
                });
            });
        }

        #endregion

        #region -- Private helpers --

        private void RaiseNotificationsChanged(PushNotificationChangeType changeType, params string[] notificationsIds)
        {
            // params allows one id or an array of ids; the null-conditional call skips raising
            // when nobody has subscribed.
            NotificationsChanged?.Invoke(this, new PushNotificationsChangedEventArgs(notificationsIds, changeType));
        }

        #endregion
    }
}
