// Compile-only stand-in for Mono.Android's java.io.Serializable: no Java VM here.
using Android.Runtime;
using Java.Interop;

namespace Java.IO
{
    [Register("java/io/Serializable", "", "Java.IO.ISerializableInvoker")]
    public interface ISerializable : IJavaObject, IJavaPeerable
    {
    }
}
