/*
 * Reports screen size and density from the current activity's display metrics, giving width and
 * height in density-independent units. For example, a screen 1080 px wide at density 2.625 reports
 * a width of about 411.4. Each property reads the current activity again whenever it is accessed.
 */
using Android.Content;
using Android.Util;
using SoltaRia.DependencyServices.Base;
using Plugin.CurrentActivity;

namespace SoltaRia.Droid.DependencyServices
{
    public class PlatformDeviceConfigurationService : BasePlatformDeviceConfigurationService
    {
        public override double DisplayScreenWidth
            => Context.Resources.DisplayMetrics.WidthPixels / Context.Resources.DisplayMetrics.Density;

        public override double DisplayScreenHeight
            => Context.Resources.DisplayMetrics.HeightPixels / Context.Resources.DisplayMetrics.Density;

        protected override double DisplayDensity
            => Context.Resources.DisplayMetrics.Density;

        protected override double DisplayScaledDensity
            => Context.Resources.DisplayMetrics.ScaledDensity;

        private static Context Context
            => CrossCurrentActivity.Current.Activity;
    }
}
