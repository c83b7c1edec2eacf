// Compile-only stand-in for Mono.Android's android.view.ViewParent: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
    [Register("android/view/ViewParent", "", "Android.Views.IViewParentInvoker")]
    public interface IViewParent : IJavaObject, IJavaPeerable
    {
        void RequestDisallowInterceptTouchEvent(bool disallowIntercept);
    }
}
