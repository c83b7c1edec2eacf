// Stand-in for the Plugin.MediaManager package (not served here).
namespace MediaManager.Queue
{
    public enum ShuffleMode
    {
        Off,
        All
    }
}
