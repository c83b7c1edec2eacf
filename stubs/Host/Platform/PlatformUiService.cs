// Host stand-in for the phone's status bar.
using SoltaRia.DependencyServices.Interfaces;
using Xamarin.Essentials;

namespace Host.Platform
{
    /// <summary>There is no status bar here: nothing to do.</summary>
    public class PlatformUiService : IPlatformUiService
    {
        public void ChangeStatusBarColor(AppTheme appTheme)
        {
        }
    }
}
