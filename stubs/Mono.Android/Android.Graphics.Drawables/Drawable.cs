// Compile-only stand-in for Mono.Android's android.graphics.drawable.Drawable: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics.Drawables
{
    [Register("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
    public abstract class Drawable : Java.Lang.Object
    {
        protected Drawable(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Both accessors throw here, unlike Mono.Android, which reads or sets the Java drawable's
        /// bounds.
        /// </summary>
        public Android.Graphics.Rect Bounds
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        public static Android.Graphics.Drawables.Drawable CreateFromXml(Android.Content.Res.Resources r, System.Xml.XmlReader parser)
        {
            throw JavaVm.Missing();
        }
    }
}
