// Compile-only stand-in for Mono.Android's android.os.IBinder: no Java VM here.
using Android.Runtime;
using Java.Interop;

namespace Android.OS
{
    [Register("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
    public interface IBinder : IJavaObject, IJavaPeerable
    {
    }
}
