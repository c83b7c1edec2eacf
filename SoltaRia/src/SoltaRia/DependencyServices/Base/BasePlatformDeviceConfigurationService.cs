using SoltaRia.DependencyServices.Interfaces;
using Xamarin.Essentials;

namespace SoltaRia.DependencyServices.Base
{
    /// <summary>
    /// Platform subclasses supply the raw screen metrics. This base class derives the scale factor
    /// from them.
    /// </summary>
    public abstract class BasePlatformDeviceConfigurationService : IPlatformDeviceConfigurationService
    {
        #region Interface implementation

        public abstract double DisplayScreenWidth { get; }

        public abstract double DisplayScreenHeight { get; }

        /// <summary>
        /// Example: a scaled density of 3.3 over a density of 3 gives 1.1. Subclasses must return a
        /// nonzero DisplayDensity.
        /// </summary>
        public double DisplayScaleFactor => DisplayScaledDensity / DisplayDensity;

        public DevicePlatform Platform => DeviceInfo.Platform;

        #endregion


        #region Properties
        
        /// <summary>
        /// Density in device billet. When Density is equal 1, billet matching is 1 to 1.
        /// When Density is equal 3, billet matching is 3 to 1 and so on.
        /// </summary>
        protected abstract double DisplayDensity { get; }

        /// <summary>
        /// Specific coefficient of font pixels in comparison to device billet pixels.
        /// </summary>
        protected abstract double DisplayScaledDensity { get; }

        #endregion
    }
}
