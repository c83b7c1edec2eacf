using Android.App;
using Android.Content;
using SoltaRia.Droid.Services.IncomingCall;

namespace SoltaRia.Droid.BroadcastReceivers
{
    /// <summary>
    /// Brings the caller-ID foreground service back after the app is updated, which stops it.
    /// </summary>
    [BroadcastReceiver(Enabled = true, Exported = true)]
    [IntentFilter(new[] { Intent.ActionMyPackageReplaced })]
    public class AppUpgradeBroadcastReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            MainApplication.Initialize();
            IncomingCallForegroundService.TryStartService();
        }
    }
}
