// Compile-only stand-in for Xamarin.Forms.Platform.Android's Xamarin.Forms.Platform.Android.PlatformEffect: no Java VM here.
using System;
using System.ComponentModel;
using Android.Runtime;

namespace Xamarin.Forms.Platform.Android
{
    public abstract class PlatformEffect : global::Xamarin.Forms.PlatformEffect<global::Android.Views.ViewGroup, global::Android.Views.View>
    {
    }
}
