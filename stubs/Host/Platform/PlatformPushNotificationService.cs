// Host stand-in for the phone's notification tray.
using DataModel.Push;
using SoltaRia.DependencyServices.Interfaces;

namespace Host.Platform
{
    /// <summary>A shown notification goes to the host's tray: a line on the screen that the user can tap. One that is not to be shown is not, as on the phone.</summary>
    public class PlatformPushNotificationService : IPlatformPushNotificationService
    {
        public void ShowNotification(PushNotificationData data)
        {
            if (data == null || !data.IsShow)
                return;

            Phone.Current.Show(data);
        }
    }
}
