// Compile-only stand-in for Mono.Android's android.text.method.PasswordTransformationMethod: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Text.Method
{
    [Register("android/text/method/PasswordTransformationMethod", DoNotGenerateAcw = true)]
    public class PasswordTransformationMethod : Java.Lang.Object, Android.Text.Method.ITransformationMethod
    {
        protected PasswordTransformationMethod(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// This throws in the stub, while Android returns its shared instance.
        /// </summary>
        public static Android.Text.Method.PasswordTransformationMethod Instance => throw JavaVm.Missing();
    }
}
