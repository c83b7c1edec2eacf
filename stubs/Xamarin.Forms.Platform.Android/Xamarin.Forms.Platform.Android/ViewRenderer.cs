// Compile-only stand-in for Xamarin.Forms.Platform.Android's Xamarin.Forms.Platform.Android.ViewRenderer: no Java VM here.
using System;
using System.ComponentModel;
using Android.Runtime;

namespace Xamarin.Forms.Platform.Android
{
    /// <summary>
    /// Each member throws; the real renderer constructs, returns Control, and creates and sets
    /// native controls.
    /// </summary>
    public abstract class ViewRenderer<TView, TNativeView> : global::Xamarin.Forms.Platform.Android.VisualElementRenderer<TView>
        where TView : global::Xamarin.Forms.View
        where TNativeView : global::Android.Views.View
    {
        protected ViewRenderer(global::Android.Content.Context context) : base(context)
        {
            throw JavaVm.Missing();
        }

        public TNativeView Control => throw JavaVm.Missing();

        protected virtual TNativeView CreateNativeControl()
        {
            throw JavaVm.Missing();
        }

        protected void SetNativeControl(TNativeView control)
        {
            throw JavaVm.Missing();
        }
    }
}
