/*
 * Sets the status bar color to suit the given Xamarin.Essentials AppTheme.
 */
using Xamarin.Essentials;

namespace SoltaRia.DependencyServices.Interfaces
{
    public interface IPlatformUiService
    {
        void ChangeStatusBarColor(AppTheme appTheme);
    }
}
