using Android.App;
using Firebase.Messaging;
using SoltaRia.Droid.Services.Push;

namespace SoltaRia.Droid.Services.Firebase
{
    /// <summary>
    /// Receives the Firebase push messages (WakefulFirebaseMessagingService hands the legacy ones to
    /// this component by name) and shows each as a notification.
    /// </summary>
    [Service(Name = "FirebasePushNotificationService", Exported = false)]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class FirebasePushNotificationService : FirebaseMessagingService
    {
        public override void OnMessageReceived(RemoteMessage message)
        {
            var notification = message.GetNotification();
            PushMessageHandler.Handle(message.Data, notification?.Title, notification?.Body);
        }
    }
}
