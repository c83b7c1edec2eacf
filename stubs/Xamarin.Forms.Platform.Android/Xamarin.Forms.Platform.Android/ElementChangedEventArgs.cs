// Compile-only stand-in for Xamarin.Forms.Platform.Android's Xamarin.Forms.Platform.Android.ElementChangedEventArgs: no Java VM here.
using System;
using System.ComponentModel;
using Android.Runtime;

namespace Xamarin.Forms.Platform.Android
{
    public class ElementChangedEventArgs<TElement> : EventArgs
        where TElement : global::Xamarin.Forms.Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement) { OldElement = oldElement; NewElement = newElement; }

        public TElement NewElement { get; }

        public TElement OldElement { get; }
    }
}
