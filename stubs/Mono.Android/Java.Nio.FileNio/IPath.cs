// Compile-only stand-in for Mono.Android's java.nio.file.Path: no Java VM here.
using Android.Runtime;
using Java.Interop;

namespace Java.Nio.FileNio
{
    [Register("java/nio/file/Path", "", "Java.Nio.FileNio.IPathInvoker")]
    public interface IPath : IJavaObject, IJavaPeerable
    {
    }
}
