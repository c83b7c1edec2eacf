// Compile-only stand-in for Mono.Android's android.text.method.TransformationMethod: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Text.Method
{
    [Register("android/text/method/TransformationMethod", "", "Android.Text.Method.ITransformationMethodInvoker")]
    public interface ITransformationMethod : IJavaObject, IJavaPeerable
    {
    }
}
