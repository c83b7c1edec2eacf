// Compile-only stand-in for Mono.Android's android.content.res.Configuration: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content.Res
{
    [Register("android/content/res/Configuration", DoNotGenerateAcw = true)]
    public sealed class Configuration : Java.Lang.Object
    {
        internal Configuration(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Both accessors throw; the stub Orientation enum has no values.
        /// </summary>
        public Android.Content.Res.Orientation Orientation
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }
    }
}
