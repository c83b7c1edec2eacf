// Host stand-in for the phone's display metrics.
using SoltaRia.DependencyServices.Base;

namespace Host.Platform
{
    /// <summary>The host's screen (SOLTARIA_SCREEN, else the device stand-in's display) in device-independent units; font scale 1.</summary>
    public class PlatformDeviceConfigurationService : BasePlatformDeviceConfigurationService
    {
        public override double DisplayScreenWidth => HostSettings.ScreenPixels.Width / HostSettings.ScreenDensity;

        public override double DisplayScreenHeight => HostSettings.ScreenPixels.Height / HostSettings.ScreenDensity;

        protected override double DisplayDensity => HostSettings.ScreenDensity;

        protected override double DisplayScaledDensity => HostSettings.ScreenDensity;
    }
}
