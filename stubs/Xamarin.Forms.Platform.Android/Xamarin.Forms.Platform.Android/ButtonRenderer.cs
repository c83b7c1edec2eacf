// Compile-only stand-in for Xamarin.Forms.Platform.Android's Xamarin.Forms.Platform.Android.ButtonRenderer: no Java VM here.
using System;
using System.ComponentModel;
using Android.Runtime;

namespace Xamarin.Forms.Platform.Android
{
    public class ButtonRenderer : global::Xamarin.Forms.Platform.Android.ViewRenderer<global::Xamarin.Forms.Button, global::Android.Widget.Button>
    {
        public ButtonRenderer(global::Android.Content.Context context) : base(context)
        {
            // Throws here, unlike the real renderer, which constructs normally.
            throw JavaVm.Missing();
        }
    }
}
