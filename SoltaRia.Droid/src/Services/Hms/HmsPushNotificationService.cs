using Android.App;
using Galvorio.Hms.Push;
using SoltaRia.Droid.Services.Push;

namespace SoltaRia.Droid.Services.Hms
{
    /// <summary>
    /// Receives the HMS push messages on phones without Google services and shows each as a
    /// notification, as FirebasePushNotificationService does for Firebase.
    /// </summary>
    [Service(Name = "HmsPushNotificationService", Exported = false)]
    [IntentFilter(new[] { "com.galvorio.push.action.MESSAGING_EVENT" })]
    public class HmsPushNotificationService : HmsMessageService
    {
        public override void OnMessageReceived(RemoteMessage message)
        {
            var notification = message.GetNotification;
            PushMessageHandler.Handle(message.DataOfMap, notification?.Title, notification?.Body);
        }
    }
}
