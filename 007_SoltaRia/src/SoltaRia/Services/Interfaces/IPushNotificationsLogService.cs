using System.Threading.Tasks;

namespace SoltaRia.Services.Interfaces
{
    /// <summary>
    /// The log of push notifications the device received.
    /// </summary>
    public interface IPushNotificationsLogService
    {
        Task UpdateExpandedNotificationAsync(string notificationId, string expandedTitle, string expandedBody);
    }
}
