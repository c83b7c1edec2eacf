// Host stand-in for the phone's notification tray.
using DataModel.Push;
using SoltaRia.DependencyServices.Interfaces;

namespace Host.Platform
{
    /// <summary>A shown notification goes to the host's tray: a line on the screen that the user can tap.</summary>
    public class PlatformPushNotificationService : IPlatformPushNotificationService
    {
        public void ShowNotification(PushNotificationData data) => Phone.Current.Show(data);
    }
}
