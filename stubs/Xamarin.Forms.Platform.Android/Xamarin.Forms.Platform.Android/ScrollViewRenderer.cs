// Compile-only stand-in for Xamarin.Forms.Platform.Android's Xamarin.Forms.Platform.Android.ScrollViewRenderer: no Java VM here.
using System;
using System.ComponentModel;
using Android.Runtime;

namespace Xamarin.Forms.Platform.Android
{
    /// <summary>
    /// Each member throws; the real renderer constructs, exposes Element and disposes normally.
    /// </summary>
    public class ScrollViewRenderer : global::AndroidX.Core.Widget.NestedScrollView
    {
        public ScrollViewRenderer(global::Android.Content.Context context) : base(context)
        {
            throw JavaVm.Missing();
        }

        public global::Xamarin.Forms.VisualElement Element => throw JavaVm.Missing();

        protected virtual void OnElementChanged(global::Xamarin.Forms.Platform.Android.VisualElementChangedEventArgs e)
        {
            throw JavaVm.Missing();
        }

        protected override void Dispose(bool disposing)
        {
            throw JavaVm.Missing();
        }
    }
}
