// Compile-only stand-in for Mono.Android's android.content.ComponentName: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
    [Register("android/content/ComponentName", DoNotGenerateAcw = true)]
    public sealed class ComponentName : Java.Lang.Object
    {
        internal ComponentName(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Each constructor throws here; Mono.Android builds a name from the package and class
        /// given.
        /// </summary>
        public ComponentName(string pkg, string cls)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            throw JavaVm.Missing();
        }

        public ComponentName(Android.Content.Context pkg, string cls)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            throw JavaVm.Missing();
        }

        public ComponentName(Android.Content.Context pkg, Java.Lang.Class cls)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            throw JavaVm.Missing();
        }
    }
}
