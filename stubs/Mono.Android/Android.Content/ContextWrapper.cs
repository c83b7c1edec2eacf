// Compile-only stand-in for Mono.Android's android.content.ContextWrapper: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
    [Register("android/content/ContextWrapper", DoNotGenerateAcw = true)]
    public class ContextWrapper : Android.Content.Context
    {
        protected ContextWrapper(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Each member of this stub throws instead of forwarding to the wrapped base context, as
        /// Mono.Android's ContextWrapper does.
        /// </summary>
        public override Android.Content.Context ApplicationContext => throw JavaVm.Missing();

        public override Android.Content.Res.AssetManager Assets => throw JavaVm.Missing();

        public override Java.IO.File CacheDir => throw JavaVm.Missing();

        public override Java.IO.File FilesDir => throw JavaVm.Missing();

        public override Java.IO.File GetExternalFilesDir(string type)
        {
            throw JavaVm.Missing();
        }

        public override Android.Content.ContentResolver ContentResolver => throw JavaVm.Missing();

        public override string PackageName => throw JavaVm.Missing();

        public override Android.Content.Res.Resources Resources => throw JavaVm.Missing();

        public override Java.Lang.Object GetSystemService(string name)
        {
            throw JavaVm.Missing();
        }

        public override void StartActivity(Android.Content.Intent intent)
        {
            throw JavaVm.Missing();
        }

        public override Android.Content.ComponentName StartService(Android.Content.Intent service)
        {
            throw JavaVm.Missing();
        }

        public override Android.Content.ComponentName StartForegroundService(Android.Content.Intent service)
        {
            throw JavaVm.Missing();
        }

        public override bool StopService(Android.Content.Intent service)
        {
            throw JavaVm.Missing();
        }

        public override void SendBroadcast(Android.Content.Intent intent)
        {
            throw JavaVm.Missing();
        }

        public override Android.Content.Intent RegisterReceiver(Android.Content.BroadcastReceiver receiver, Android.Content.IntentFilter filter)
        {
            throw JavaVm.Missing();
        }

        public virtual void SetTheme(int resid)
        {
            throw JavaVm.Missing();
        }
    }
}
