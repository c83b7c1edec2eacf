// Compile-only stand-in for Mono.Android's kotlin.enums.EnumEntries: no Java VM here.
using Android.Runtime;
using Java.Interop;

namespace Kotlin.Enums
{
    [Register("kotlin/enums/EnumEntries", "", "Kotlin.Enums.IEnumEntriesInvoker")]
    public interface IEnumEntries : IJavaObject, IJavaPeerable
    {
    }
}
