// Stand-in for the Xam.Plugin.LatestVersion package (not served here).
namespace Plugin.LatestVersion
{
    public static class CrossLatestVersion
    {
        public static LatestVersionImplementation Current { get; } = new LatestVersionImplementation();
    }
}
