// Compile-only stand-in for Mono.Android's android.webkit.WebSettings: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Webkit
{
    [Register("android/webkit/WebSettings", DoNotGenerateAcw = true)]
    public abstract class WebSettings : Java.Lang.Object
    {
        protected WebSettings(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public abstract bool AllowContentAccess { get; set; }

        public abstract bool AllowFileAccess { get; set; }

        public abstract bool AllowFileAccessFromFileURLs { get; set; }

        public abstract bool AllowUniversalAccessFromFileURLs { get; set; }

        public abstract Android.Webkit.CacheModes CacheMode { get; set; }

        public abstract bool DatabaseEnabled { get; set; }

        public abstract bool DomStorageEnabled { get; set; }

        public abstract bool JavaScriptEnabled { get; set; }

        public abstract bool LoadWithOverviewMode { get; set; }

        public abstract bool MediaPlaybackRequiresUserGesture { get; set; }

        public abstract bool UseWideViewPort { get; set; }

        public abstract void SetAppCacheEnabled(bool flag);

        public abstract void SetAppCachePath(string appCachePath);

        public abstract void SetPluginState(Android.Webkit.WebSettings.PluginState state);

        public abstract void SetSupportMultipleWindows(bool support);

        [Register("android/webkit/WebSettings$PluginState", DoNotGenerateAcw = true)]
        public sealed class PluginState : Java.Lang.Enum
        {
            internal PluginState(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Throws here; Mono.Android returns the Java PluginState.ON constant.
            /// </summary>
            public static Android.Webkit.WebSettings.PluginState On => throw JavaVm.Missing();
        }
    }
}
