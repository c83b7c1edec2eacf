// Compile-only stand-in for Mono.Android's android.view.LayoutInflater: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
    [Register("android/view/LayoutInflater", DoNotGenerateAcw = true)]
    public abstract class LayoutInflater : Java.Lang.Object
    {
        protected LayoutInflater(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// This throws in the stub, while Android gets the layout inflater service from the
        /// context.
        /// </summary>
        public static Android.Views.LayoutInflater From(Android.Content.Context context)
        {
            throw JavaVm.Missing();
        }

        public virtual Android.Views.View Inflate(int resource, Android.Views.ViewGroup root)
        {
            throw JavaVm.Missing();
        }
    }
}
