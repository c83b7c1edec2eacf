// Compile-only stand-in for Mono.Android's android.widget.TextView: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget
{
    [Register("android/widget/TextView", DoNotGenerateAcw = true)]
    public class TextView : Android.Views.View
    {
        protected TextView(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public Android.Text.TextUtils.TruncateAt Ellipsize
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        public virtual Android.Text.InputTypes InputType
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        public Android.Text.Method.ITransformationMethod TransformationMethod
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        /// <summary>
        /// Throws here; Mono.Android returns the left, top, right and bottom drawables.
        /// </summary>
        public virtual Android.Graphics.Drawables.Drawable[] GetCompoundDrawables()
        {
            throw JavaVm.Missing();
        }

        public virtual void SetCompoundDrawablesRelativeWithIntrinsicBounds(int start, int top, int end, int bottom)
        {
            throw JavaVm.Missing();
        }

        public virtual void SetSingleLine(bool singleLine)
        {
            throw JavaVm.Missing();
        }

        /// <summary>
        /// Throws here; Mono.Android sets the text with the given buffer type.
        /// </summary>
        public void SetText(string text, Android.Widget.TextView.BufferType type)
        {
            throw JavaVm.Missing();
        }

        public virtual void SetTypeface(Android.Graphics.Typeface tf, [GeneratedEnum] Android.Graphics.TypefaceStyle style)
        {
            throw JavaVm.Missing();
        }

        [Register("android/widget/TextView$BufferType", DoNotGenerateAcw = true)]
        public sealed class BufferType : Java.Lang.Enum
        {
            internal BufferType(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            public static Android.Widget.TextView.BufferType Normal => throw JavaVm.Missing();
        }
    }
}
