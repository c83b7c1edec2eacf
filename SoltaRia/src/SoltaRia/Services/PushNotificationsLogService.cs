/*
 * Saves each received push notification to the local log through the data provider, and passes
 * updates of the expanded title and body straight through to it.
 */
using System;
using System.Threading.Tasks;
using DataModel.Push;
using Newtonsoft.Json;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Services.DataProvider.Interfaces;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.Services
{
    public class PushNotificationsLogService : IPushNotificationsLogService
    {
        private readonly IPushNotificationsLogDataProvider _pushNotificationsLogDataProvider;

        public PushNotificationsLogService(IPushNotificationsLogDataProvider pushNotificationsLogDataProvider)
        {
            _pushNotificationsLogDataProvider = pushNotificationsLogDataProvider;
        }

        public Task SaveNotificationAsync(PushNotificationData data)
        {
            // The id is written back onto the incoming data before it is serialized, so the stored
            // JSON and the record share one id. A null or empty id gets a new GUID written as 32
            // hex digits without dashes.
            data.Id = string.IsNullOrEmpty(data.Id) ? Guid.NewGuid().ToString("N") : data.Id;
            // Body fills both Body and SourceBody, and Created takes the device's local time with
            // its offset.
            return _pushNotificationsLogDataProvider.SaveNotificationAsync(new PushNotificationDalModel
            {
                Id = data.Id,
                Title = data.Title,
                Body = data.Body,
                SourceBody = data.Body,
                ExpandedTitle = data.ExpandedTitle,
                ExpandedBody = data.ExpandedBody,
                Topic = data.Topic,
                IsExpandable = data.IsExpandable,
                Created = DateTimeOffset.Now,
                NotificationData = JsonConvert.SerializeObject(data, App.JsonSettings),
            });
        }

        public Task UpdateExpandedNotificationAsync(string notificationId, string expandedTitle, string expandedBody)
        {
            return _pushNotificationsLogDataProvider.UpdateExpandedNotificationAsync(notificationId, expandedTitle, expandedBody);
        }
    }
}
