// Compile-only stand-in for Mono.Android's android.content.res.TypedArray: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content.Res
{
    [Register("android/content/res/TypedArray", DoNotGenerateAcw = true)]
    public class TypedArray : Java.Lang.Object
    {
        protected TypedArray(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws here rather than releasing the array.
        /// </summary>
        public virtual void Recycle()
        {
            throw JavaVm.Missing();
        }
    }
}
