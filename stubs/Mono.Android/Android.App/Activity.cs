// Compile-only stand-in for Mono.Android's android.app.Activity: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : Android.Views.ContextThemeWrapper
    {
        protected Activity(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// This constructor always throws; Mono.Android creates the Java activity.
        /// </summary>
        public Activity()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            throw JavaVm.Missing();
        }

        public Android.Content.Intent Intent
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        public virtual Android.Views.Window Window => throw JavaVm.Missing();

        public virtual Android.Views.Display Display => throw JavaVm.Missing();

        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            throw JavaVm.Missing();
        }

        protected virtual void OnStart()
        {
            throw JavaVm.Missing();
        }

        protected virtual void OnResume()
        {
            throw JavaVm.Missing();
        }

        protected virtual void OnDestroy()
        {
            throw JavaVm.Missing();
        }

        protected virtual void OnNewIntent(Android.Content.Intent intent)
        {
            throw JavaVm.Missing();
        }

        protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Android.App.Result resultCode, Android.Content.Intent data)
        {
            throw JavaVm.Missing();
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            throw JavaVm.Missing();
        }

        public virtual void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            throw JavaVm.Missing();
        }

        public virtual void OnBackPressed()
        {
            throw JavaVm.Missing();
        }

        public virtual void StartActivityForResult(Android.Content.Intent intent, int requestCode)
        {
            throw JavaVm.Missing();
        }

        public void RequestPermissions(string[] permissions, int requestCode)
        {
            throw JavaVm.Missing();
        }

        public virtual Android.Views.View FindViewById(int id)
        {
            throw JavaVm.Missing();
        }

        public virtual void SetContentView(Android.Views.View view, Android.Views.ViewGroup.LayoutParams @params)
        {
            throw JavaVm.Missing();
        }

        public virtual void SetFinishOnTouchOutside(bool finish)
        {
            throw JavaVm.Missing();
        }

        public virtual Android.Views.View CurrentFocus => throw JavaVm.Missing();

        /// <summary>
        /// The action never runs here; Mono.Android runs or posts it on the UI thread.
        /// </summary>
        public void RunOnUiThread(Action action)
        {
            throw JavaVm.Missing();
        }

        public virtual void FinishAndRemoveTask()
        {
            throw JavaVm.Missing();
        }

        public virtual void SetShowWhenLocked(bool showWhenLocked)
        {
            throw JavaVm.Missing();
        }

        public virtual void Finish()
        {
            throw JavaVm.Missing();
        }
    }
}
