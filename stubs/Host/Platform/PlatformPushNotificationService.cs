// Host stand-in for the phone's notification tray.
using System;
using DataModel.Push;
using SoltaRia.DependencyServices.Interfaces;

namespace Host.Platform
{
    /// <summary>A shown notification is a printed line.</summary>
    public class PlatformPushNotificationService : IPlatformPushNotificationService
    {
        public void ShowNotification(PushNotificationData data) => Console.WriteLine($"[notification] {data?.Title}: {data?.Body}");
    }
}
