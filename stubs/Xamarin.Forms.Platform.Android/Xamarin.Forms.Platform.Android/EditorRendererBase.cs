// Compile-only stand-in for Xamarin.Forms.Platform.Android's Xamarin.Forms.Platform.Android.EditorRendererBase: no Java VM here.
using System;
using System.ComponentModel;
using Android.Runtime;

namespace Xamarin.Forms.Platform.Android
{
    public abstract class EditorRendererBase<TControl> : global::Xamarin.Forms.Platform.Android.ViewRenderer<global::Xamarin.Forms.Editor, TControl>
        where TControl : global::Android.Views.View
    {
        public EditorRendererBase(global::Android.Content.Context context) : base(context)
        {
            // Throws here; the real base constructs normally.
            throw JavaVm.Missing();
        }
    }
}
