// Compile-only stand-in for Mono.Android's JniHandleOwnership: no Java VM here.
namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
    }
}
