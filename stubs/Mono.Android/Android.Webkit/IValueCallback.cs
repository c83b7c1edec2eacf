// Compile-only stand-in for Mono.Android's android.webkit.ValueCallback: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Webkit
{
    [Register("android/webkit/ValueCallback", "", "Android.Webkit.IValueCallbackInvoker")]
    public interface IValueCallback : IJavaObject, IJavaPeerable
    {
        void OnReceiveValue(Java.Lang.Object value);
    }
}
