// Stand-in for the Plugin.Fingerprint package (not served here).
namespace Plugin.Fingerprint.Abstractions
{
    public enum AuthenticationType
    {
        None,
        Fingerprint,
        Face
    }
}
