// Compile-only stand-in for Mono.Android's io.reactivex.subjects.BehaviorSubject: no Java VM here.
using System;
using Android.Runtime;

namespace ReactiveX.Subjects
{
    [Register("io/reactivex/subjects/BehaviorSubject", DoNotGenerateAcw = true)]
    public sealed class BehaviorSubject : Java.Lang.Object
    {
        protected BehaviorSubject(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
