// Compile-only stand-in for Mono.Android's java.util.EventListener: no Java VM here.
using Android.Runtime;
using Java.Interop;

namespace Java.Util
{
    [Register("java/util/EventListener", "", "Java.Util.IEventListenerInvoker")]
    public interface IEventListener : IJavaObject, IJavaPeerable
    {
    }
}
