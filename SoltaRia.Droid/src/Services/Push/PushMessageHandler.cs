using System;
using System.Collections.Generic;
using Autofac;
using SoltaRia.Containers;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Services.Interfaces;

namespace SoltaRia.Droid.Services.Push
{
    /// <summary>
    /// What the Firebase and HMS push services do with a message: read it, keep it in the
    /// notifications log and show it as a notification. A push can start the process, so the
    /// container is made first if need be.
    /// </summary>
    public static class PushMessageHandler
    {
        public static void Handle(IDictionary<string, string> data, string title, string body)
        {
            try
            {
                MainApplication.Initialize();
                var notificationData = PushNotificationDataReader.Read(data, title, body);
                if (notificationData != null)
                {
                    IocInitializer.Container.Resolve<IPushNotificationsLogService>().SaveNotificationAsync(notificationData).GetAwaiter().GetResult();
                    IocInitializer.Container.Resolve<IPlatformPushNotificationService>().ShowNotification(notificationData);
                }
            }
            catch (Exception exception)
            {
                IocInitializer.Container?.Resolve<IDebuggerService>()?.Log(exception, nameof(Handle));
            }
        }
    }
}
