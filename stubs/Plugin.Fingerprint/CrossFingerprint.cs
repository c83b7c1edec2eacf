// Stand-in for the Plugin.Fingerprint package (not served here).
namespace Plugin.Fingerprint
{
    public static partial class CrossFingerprint
    {
        public static FingerprintImplementation Current { get; } = new FingerprintImplementation();
    }
}
