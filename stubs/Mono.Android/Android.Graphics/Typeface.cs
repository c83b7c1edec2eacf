// Compile-only stand-in for Mono.Android's android.graphics.Typeface: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics
{
    [Register("android/graphics/Typeface", DoNotGenerateAcw = true)]
    public class Typeface : Java.Lang.Object
    {
        protected Typeface(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws, unlike Mono.Android, which loads the typeface from the asset path.
        /// </summary>
        public static Android.Graphics.Typeface CreateFromAsset(Android.Content.Res.AssetManager mgr, string path)
        {
            throw JavaVm.Missing();
        }
    }
}
