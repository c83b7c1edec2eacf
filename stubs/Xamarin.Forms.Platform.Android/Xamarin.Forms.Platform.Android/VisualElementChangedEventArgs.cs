// Compile-only stand-in for Xamarin.Forms.Platform.Android's Xamarin.Forms.Platform.Android.VisualElementChangedEventArgs: no Java VM here.
using System;
using System.ComponentModel;
using Android.Runtime;

namespace Xamarin.Forms.Platform.Android
{
    public class VisualElementChangedEventArgs : global::Xamarin.Forms.Platform.Android.ElementChangedEventArgs<global::Xamarin.Forms.VisualElement>
    {
        public VisualElementChangedEventArgs(global::Xamarin.Forms.VisualElement oldElement, global::Xamarin.Forms.VisualElement newElement) : base(oldElement, newElement) { }
    }
}
