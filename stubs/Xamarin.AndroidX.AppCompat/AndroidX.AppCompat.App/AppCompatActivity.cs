// Compile-only stand-in for Xamarin.AndroidX.AppCompat's androidx.appcompat.app.AppCompatActivity: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.AppCompat.App
{
    /// <summary>
    /// Unlike AndroidX, this class has no public constructor.
    /// </summary>
    [Register("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
    public class AppCompatActivity : Android.App.Activity
    {
        protected AppCompatActivity(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
