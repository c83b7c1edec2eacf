// Compile-only stand-in for Mono.Android's android.content.res.AssetManager: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content.Res
{
    [Register("android/content/res/AssetManager", DoNotGenerateAcw = true)]
    public sealed class AssetManager : Java.Lang.Object
    {
        internal AssetManager(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws here; Mono.Android opens the named asset.
        /// </summary>
        public System.IO.Stream Open(string fileName)
        {
            throw JavaVm.Missing();
        }
    }
}
