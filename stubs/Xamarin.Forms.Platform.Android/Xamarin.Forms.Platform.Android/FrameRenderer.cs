// Compile-only stand-in for Xamarin.Forms.Platform.Android's Xamarin.Forms.Platform.Android.FrameRenderer: no Java VM here.
using System;
using System.ComponentModel;
using Android.Runtime;

namespace Xamarin.Forms.Platform.Android
{
    public class FrameRenderer : global::Xamarin.Forms.Platform.Android.VisualElementRenderer<global::Xamarin.Forms.Frame>
    {
        public FrameRenderer(global::Android.Content.Context context) : base(context)
        {
            // Throws here; the real renderer constructs normally.
            throw JavaVm.Missing();
        }
    }
}
