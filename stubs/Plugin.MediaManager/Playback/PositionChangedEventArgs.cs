// Stand-in for the Plugin.MediaManager package (not served here).
using System;

namespace MediaManager.Playback
{
    public class PositionChangedEventArgs : EventArgs
    {
        public PositionChangedEventArgs(TimeSpan position)
        {
            Position = position;
        }

        public TimeSpan Position { get; }
    }
}
