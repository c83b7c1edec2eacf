// Compile-only stand-in for Xamarin.Forms.Platform.Android's Xamarin.Forms.Platform.Android.EntryRendererBase: no Java VM here.
using System;
using System.ComponentModel;
using Android.Runtime;

namespace Xamarin.Forms.Platform.Android
{
    public abstract class EntryRendererBase<TControl> : global::Xamarin.Forms.Platform.Android.ViewRenderer<global::Xamarin.Forms.Entry, TControl>
        where TControl : global::Android.Views.View
    {
        public EntryRendererBase(global::Android.Content.Context context) : base(context)
        {
            // Throws here; the real base constructs normally.
            throw JavaVm.Missing();
        }
    }
}
