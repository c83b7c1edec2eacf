using Android.App;
using Android.Content;
using SoltaRia.Droid.Services.IncomingCall;

namespace SoltaRia.Droid.BroadcastReceivers
{
    /// <summary>
    /// Brings the caller-ID foreground service back after the phone restarts, and after the main
    /// activity is destroyed (it broadcasts "restartservice" to this receiver).
    /// </summary>
    [BroadcastReceiver(Enabled = true, Exported = true)]
    [IntentFilter(new[] { Intent.ActionBootCompleted, RestartServiceAction })]
    public class RebootBroadcastReceiver : BroadcastReceiver
    {
        public const string RestartServiceAction = "restartservice";

        public override void OnReceive(Context context, Intent intent)
        {
            // A receiver can run before any activity: the container must exist before the
            // service reads its settings from it.
            MainApplication.Initialize();
            IncomingCallForegroundService.TryStartService();
        }
    }
}
