// Compile-only stand-in for Mono.Android's android.provider.OpenableColumns: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Provider
{
    [Register("android/provider/OpenableColumns", "", "Android.Provider.IOpenableColumnsInvoker")]
    public interface IOpenableColumns : IJavaObject, IJavaPeerable
    {
        public const string DisplayName = "_display_name";

        public const string Size = "_size";
    }
}
