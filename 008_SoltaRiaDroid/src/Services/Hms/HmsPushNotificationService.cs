using System;
using Android.App;
using Autofac;
using Galvorio.Hms.Push;
using SoltaRia.Containers;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Droid.Services.Push;
using TalvoNex.Core.Services.Interfaces;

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
            try
            {
                MainApplication.Initialize();
                var notification = message.GetNotification;
                var data = PushNotificationDataReader.Read(message.DataOfMap, notification?.Title, notification?.Body);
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
