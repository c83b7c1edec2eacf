// Compile-only stand-in for Mono.Android's io.reactivex.subjects.PublishSubject: no Java VM here.
using System;
using Android.Runtime;

namespace ReactiveX.Subjects
{
    [Register("io/reactivex/subjects/PublishSubject", DoNotGenerateAcw = true)]
    public sealed class PublishSubject : Java.Lang.Object
    {
        protected PublishSubject(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
