// Stand-in for the Plugin.MediaManager package (not served here).
using System;

namespace MediaManager.Media
{
    public class MediaItemEventArgs : EventArgs
    {
        public MediaItemEventArgs(string mediaUri)
        {
            MediaUri = mediaUri;
        }

        public string MediaUri { get; }
    }
}
