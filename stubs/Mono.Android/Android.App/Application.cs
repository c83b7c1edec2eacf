// Compile-only stand-in for Mono.Android's android.app.Application: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
    [Register("android/app/Application", DoNotGenerateAcw = true)]
    public class Application : Android.Content.ContextWrapper
    {
        protected Application(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Always throws here; Mono.Android returns the application context.
        /// </summary>
        public static Android.Content.Context Context => throw JavaVm.Missing();

        public virtual void OnCreate()
        {
            throw JavaVm.Missing();
        }
    }
}
