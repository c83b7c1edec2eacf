// Compile-only stand-in for Xamarin.Forms.Platform.Android's Xamarin.Forms.Platform.Android.EditorRenderer: no Java VM here.
using System;
using System.ComponentModel;
using Android.Runtime;

namespace Xamarin.Forms.Platform.Android
{
    public class EditorRenderer : global::Xamarin.Forms.Platform.Android.EditorRendererBase<global::Xamarin.Forms.Platform.Android.FormsEditText>
    {
        public EditorRenderer(global::Android.Content.Context context) : base(context)
        {
            // Throws here, unlike the real renderer, which constructs normally.
            throw JavaVm.Missing();
        }
    }
}
