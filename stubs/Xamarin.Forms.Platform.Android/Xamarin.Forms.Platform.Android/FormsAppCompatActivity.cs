// Compile-only stand-in for Xamarin.Forms.Platform.Android's Xamarin.Forms.Platform.Android.FormsAppCompatActivity: no Java VM here.
using System;
using System.ComponentModel;
using Android.Runtime;

namespace Xamarin.Forms.Platform.Android
{
    /// <summary>
    /// Each member throws, unlike the real activity, which keeps both ids and loads the app.
    /// </summary>
    public class FormsAppCompatActivity : global::AndroidX.AppCompat.App.AppCompatActivity
    {
        public FormsAppCompatActivity()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            throw JavaVm.Missing();
        }

        public static int TabLayoutResource
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        public static int ToolbarResource
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        protected void LoadApplication(global::Xamarin.Forms.Application application)
        {
            throw JavaVm.Missing();
        }
    }
}
