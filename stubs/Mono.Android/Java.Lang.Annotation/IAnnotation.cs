// Compile-only stand-in for Mono.Android's java.lang.annotation.Annotation: no Java VM here.
using Android.Runtime;
using Java.Interop;

namespace Java.Lang.Annotation
{
    [Register("java/lang/annotation/Annotation", "", "Java.Lang.Annotation.IAnnotationInvoker")]
    public interface IAnnotation : IJavaObject, IJavaPeerable
    {
    }
}
