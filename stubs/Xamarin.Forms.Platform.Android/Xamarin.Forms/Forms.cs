// Compile-only stand-in for Xamarin.Forms.Platform.Android's Xamarin.Forms.Forms: no Java VM here.
using System;
using System.ComponentModel;
using Android.Runtime;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static void Init(global::Android.Content.Context activity, global::Android.OS.Bundle bundle)
        {
            throw JavaVm.Missing();
        }
    }
}
