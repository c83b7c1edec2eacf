// Compile-only stand-in for Xamarin.Forms.Platform.Android's Xamarin.Forms.Platform.Android.VisualElementRenderer: no Java VM here.
using System;
using System.ComponentModel;
using Android.Runtime;

namespace Xamarin.Forms.Platform.Android
{
    /// <summary>
    /// Each member throws; the real base constructs, exposes Element, handles element changes and
    /// disposes normally.
    /// </summary>
    public abstract class VisualElementRenderer<TElement> : global::Xamarin.Forms.Platform.Android.FormsViewGroup
        where TElement : global::Xamarin.Forms.VisualElement
    {
        protected VisualElementRenderer(global::Android.Content.Context context) : base(context)
        {
            throw JavaVm.Missing();
        }

        public TElement Element => throw JavaVm.Missing();

        protected virtual void OnElementChanged(global::Xamarin.Forms.Platform.Android.ElementChangedEventArgs<TElement> e)
        {
            throw JavaVm.Missing();
        }

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            throw JavaVm.Missing();
        }

        protected override void Dispose(bool disposing)
        {
            throw JavaVm.Missing();
        }
    }
}
