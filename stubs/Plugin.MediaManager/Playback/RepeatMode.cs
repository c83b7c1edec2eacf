// Stand-in for the Plugin.MediaManager package (not served here).
namespace MediaManager.Playback
{
    public enum RepeatMode
    {
        Off,
        One,
        All
    }
}
