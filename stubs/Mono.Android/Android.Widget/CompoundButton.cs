// Compile-only stand-in for Mono.Android's android.widget.CompoundButton: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget
{
    [Register("android/widget/CompoundButton", DoNotGenerateAcw = true)]
    public abstract class CompoundButton : Android.Widget.Button
    {
        /// <summary>
        /// This stub offers only the Java-handle constructor, unlike Mono.Android's CompoundButton,
        /// which also has constructors taking a Context.
        /// </summary>
        protected CompoundButton(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
