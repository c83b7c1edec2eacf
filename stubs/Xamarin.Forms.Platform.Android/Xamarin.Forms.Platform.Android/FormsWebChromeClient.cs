// Compile-only stand-in for Xamarin.Forms.Platform.Android's Xamarin.Forms.Platform.Android.FormsWebChromeClient: no Java VM here.
using System;
using System.ComponentModel;
using Android.Runtime;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsWebChromeClient : global::Android.Webkit.WebChromeClient
    {
        public FormsWebChromeClient() : base()
        {
            throw JavaVm.Missing();
        }
    }
}
