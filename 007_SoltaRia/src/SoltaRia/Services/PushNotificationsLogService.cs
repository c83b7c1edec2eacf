using System.Threading.Tasks;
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

        public Task UpdateExpandedNotificationAsync(string notificationId, string expandedTitle, string expandedBody)
        {
            return _pushNotificationsLogDataProvider.UpdateExpandedNotificationAsync(notificationId, expandedTitle, expandedBody);
        }
    }
}
