// Compile-only stand-in for Mono.Android's java.nio.file.OpenOption: no Java VM here.
using Android.Runtime;
using Java.Interop;

namespace Java.Nio.FileNio
{
    [Register("java/nio/file/OpenOption", "", "Java.Nio.FileNio.IOpenOptionInvoker")]
    public interface IOpenOption : IJavaObject, IJavaPeerable
    {
    }
}
