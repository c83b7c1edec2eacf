// Host stand-in for the phone's vibrator.
using SoltaRia.DependencyServices.Interfaces;

namespace Host.Platform
{
    /// <summary>No vibrator here: nothing to do.</summary>
    public class PlatformHapticService : IPlatformHapticService
    {
        public void PerformFeedback()
        {
        }
    }
}
