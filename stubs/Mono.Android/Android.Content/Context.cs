// Compile-only stand-in for Mono.Android's android.content.Context: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract class Context : Java.Lang.Object
    {
        protected Context(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public const string BluetoothService = "bluetooth";

        public const string DownloadService = "download";

        public const string InputMethodService = "input_method";

        public const string JobSchedulerService = "jobscheduler";

        public const string KeyguardService = "keyguard";

        public const string NotificationService = "notification";

        public const string PowerService = "power";

        public const string RoleService = "role";

        public const string TelephonyService = "phone";

        public const string VibratorManagerService = "vibrator_manager";

        public abstract Android.Content.Context ApplicationContext { get; }

        public abstract Android.Content.Res.AssetManager Assets { get; }

        public abstract Java.IO.File CacheDir { get; }

        public abstract Android.Content.ContentResolver ContentResolver { get; }

        public abstract string PackageName { get; }

        public abstract Android.Content.Res.Resources Resources { get; }

        public abstract Java.Lang.Object GetSystemService(string name);

        public abstract void StartActivity(Android.Content.Intent intent);

        public abstract Android.Content.ComponentName StartService(Android.Content.Intent service);

        public abstract Android.Content.ComponentName StartForegroundService(Android.Content.Intent service);

        public abstract bool StopService(Android.Content.Intent service);

        public abstract void SendBroadcast(Android.Content.Intent intent);

        public abstract Android.Content.Intent RegisterReceiver(Android.Content.BroadcastReceiver receiver, Android.Content.IntentFilter filter);

        /// <summary>
        /// Throws here; Mono.Android looks up the localized string for the resource id.
        /// </summary>
        public string GetString(int resId)
        {
            throw JavaVm.Missing();
        }

        public abstract Java.IO.File FilesDir { get; }

        public abstract Java.IO.File GetExternalFilesDir(string type);

        /// <summary>
        /// Throws here rather than returning the styled attribute values.
        /// </summary>
        public Android.Content.Res.TypedArray ObtainStyledAttributes(int resid, int[] attrs)
        {
            throw JavaVm.Missing();
        }
    }
}
