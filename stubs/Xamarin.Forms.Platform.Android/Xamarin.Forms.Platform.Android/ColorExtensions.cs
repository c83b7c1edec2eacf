// Compile-only stand-in for Xamarin.Forms.Platform.Android's Xamarin.Forms.Platform.Android.ColorExtensions: no Java VM here.
using System;
using System.ComponentModel;
using Android.Runtime;

namespace Xamarin.Forms.Platform.Android
{
    public static class ColorExtensions
    {
        public static global::Android.Graphics.Color ToAndroid(this global::Xamarin.Forms.Color self) => new global::Android.Graphics.Color((int) ((uint) (self.A * 255) << 24 | (uint) (self.R * 255) << 16 | (uint) (self.G * 255) << 8 | (uint) (self.B * 255)));
    }
}
