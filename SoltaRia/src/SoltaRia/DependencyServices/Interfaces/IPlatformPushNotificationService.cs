/*
 * Shows a platform notification built from push notification data.
 */
using DataModel.Push;

namespace SoltaRia.DependencyServices.Interfaces
{
    public interface IPlatformPushNotificationService
    {
        void ShowNotification(PushNotificationData data);
    }
}
