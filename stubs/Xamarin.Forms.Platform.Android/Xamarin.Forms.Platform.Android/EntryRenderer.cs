// Compile-only stand-in for Xamarin.Forms.Platform.Android's Xamarin.Forms.Platform.Android.EntryRenderer: no Java VM here.
using System;
using System.ComponentModel;
using Android.Runtime;

namespace Xamarin.Forms.Platform.Android
{
    public class EntryRenderer : global::Xamarin.Forms.Platform.Android.EntryRendererBase<global::Xamarin.Forms.Platform.Android.FormsEditText>
    {
        public EntryRenderer(global::Android.Content.Context context) : base(context)
        {
            // Throws here, unlike the real renderer, which constructs normally.
            throw JavaVm.Missing();
        }
    }
}
