using System.Threading.Tasks;
using DataModel.Push;

namespace SoltaRia.Services.Interfaces
{
    /// <summary>
    /// The log of push notifications the device received.
    /// </summary>
    public interface IPushNotificationsLogService
    {
        /// <summary>
        /// Keeps a received push in the log, under a new id when it has none (set on the data too).
        /// </summary>
        Task SaveNotificationAsync(PushNotificationData data);

        Task UpdateExpandedNotificationAsync(string notificationId, string expandedTitle, string expandedBody);
    }
}
