// Compile-only stand-in for Xamarin.Forms.Platform.Android's Xamarin.Forms.Platform.Android.LayoutExtensions: no Java VM here.
using System;
using System.ComponentModel;
using Android.Runtime;

namespace Xamarin.Forms.Platform.Android
{
    public static class LayoutExtensions
    {
        public static global::Xamarin.Forms.View ToView(this global::Android.Views.View view)
        {
            throw JavaVm.Missing();
        }
    }
}
