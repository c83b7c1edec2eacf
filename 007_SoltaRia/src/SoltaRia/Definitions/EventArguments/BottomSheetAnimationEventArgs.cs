using System;

namespace SoltaRia.Definitions.EventArguments
{
    /// <summary>
    /// Marker event data with no payload.
    /// </summary>
    public class BottomSheetAnimationEventArgs : EventArgs
    {
        public BottomSheetAnimationEventArgs()
        {
            
        }
    }
}
