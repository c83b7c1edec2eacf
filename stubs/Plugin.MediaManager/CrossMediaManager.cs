// Stand-in for the Plugin.MediaManager package (not served here).
namespace MediaManager
{
    public static class CrossMediaManager
    {
        public static MediaManagerImplementation Current { get; } = new MediaManagerImplementation();
    }
}
