using System;
using Android.App;
using Android.Content;
using Autofac;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Containers;

namespace SoltaRia.Droid.Services.Firebase
{
    /// <summary>
    /// Only senders holding the push SEND permission can deliver the receive and registration
    /// intents to this receiver.
    /// </summary>
    [BroadcastReceiver(Enabled = true, Exported = true, Permission = "com.google.android.c2dm.permission.SEND")]
    [IntentFilter(new[] { "com.google.android.c2dm.intent.RECEIVE", "com.google.android.c2dm.intent.REGISTRATION" })]
    public class WakefulFirebaseMessagingService : AndroidX.Legacy.Content.WakefulBroadcastReceiver
    {
        private readonly IDebuggerService _debuggerService;

        public WakefulFirebaseMessagingService()
        {
            // The receiver can be constructed before the container is built. In that case
            // exceptions in OnReceive go unlogged.
            if (!IocInitializer.IocInitialized)
                return;
            _debuggerService = IocInitializer.Container.Resolve<IDebuggerService>();
        }
        
        public override void OnReceive(Context context, Intent intent)
        {
            try
            {
                // Redirects the intent to the push service component by its class and starts it under a
                // wake lock, so the device stays awake while the service handles the message.
                var comp = new ComponentName(context, Java.Lang.Class.FromType(typeof(FirebasePushNotificationService)));
                StartWakefulService(context, intent.SetComponent(comp));
                SetResult(Result.Ok, ResultData, intent.Extras);
            }
            catch(Exception exception)
            {
                _debuggerService?.Log(exception, "OnReceive");
            }
        }
    }
}
