using System;
using Android.App;
using Autofac;
using Firebase.Messaging;
using SoltaRia.Containers;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Droid.Services.Push;
using TalvoNex.Core.Services.Interfaces;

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
            try
            {
                // A push can start the process: the container must exist first.
                MainApplication.Initialize();
                var notification = message.GetNotification();
                var data = PushNotificationDataReader.Read(message.Data, notification?.Title, notification?.Body);
                if (data != null)
                {
                    IocInitializer.Container.Resolve<IPlatformPushNotificationService>().ShowNotification(data);
                }
            }
            catch (Exception exception)
            {
                IocInitializer.Container?.Resolve<IDebuggerService>()?.Log(exception, nameof(OnMessageReceived));
            }
        }
    }
}
