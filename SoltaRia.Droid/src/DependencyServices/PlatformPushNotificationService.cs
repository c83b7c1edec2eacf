/*
 * Builds and posts a system notification on the app's channel for push data whose IsShow flag is
 * set. The payload is serialized into the tap intent so MainActivity gets the full data back, and
 * one hash-derived id keys both the pending intent and the notification.
 */
using Android.App;
using Android.Content;
using AndroidX.Core.App;
using DataModel.Push;
using Newtonsoft.Json;
using SoltaRia.DependencyServices.Interfaces;
using Application = Android.App.Application;

namespace SoltaRia.Droid.DependencyServices
{
    /// <summary>
    /// Shows a push message as a notification on the app's channel. A tap opens the main activity
    /// with the message as JSON in the "PushNotificationData" extra, which it hands to the shared
    /// push service.
    /// </summary>
    public class PlatformPushNotificationService : IPlatformPushNotificationService
    {
        public void ShowNotification(PushNotificationData data)
        {
            if (data == null || !data.IsShow)
                return;

            var context = Application.Context;
            var intent = new Intent(context, typeof(MainActivity));
            // SingleTop with ClearTop reuses a MainActivity already at the top of the stack
            // instead of opening another copy.
            intent.AddFlags(ActivityFlags.SingleTop | ActivityFlags.ClearTop);
            intent.PutExtra("PushNotificationData", JsonConvert.SerializeObject(data, App.JsonSettings));
            // A repeated Id, or Title when Id is null, maps to the same number, so UpdateCurrent
            // refreshes that pending intent's extras and Notify replaces the earlier notification
            // instead of adding one.
            var id = (data.Id ?? data.Title ?? string.Empty).GetHashCode();
            var pendingIntent = PendingIntent.GetActivity(context, id, intent,
                PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);

            var builder = new NotificationCompat.Builder(context, MainActivity.NotificationChannelId)
                .SetContentTitle(data.Title)
                .SetContentText(data.Body)
                .SetSmallIcon(Resource.Drawable.logo_outgoing_push_small)
                .SetPriority(NotificationCompat.PriorityMax)
                .SetAutoCancel(true)
                .SetContentIntent(pendingIntent);
            if (data.IsExpandable == true)
            {
                builder.SetStyle(new NotificationCompat.BigTextStyle()
                    .SetBigContentTitle(data.ExpandedTitle ?? data.Title)
                    .BigText(data.ExpandedBody ?? data.Body));
            }

            var notificationManager = context.GetSystemService(Context.NotificationService) as NotificationManager;
            notificationManager?.Notify(id, builder.Build());
        }
    }
}
