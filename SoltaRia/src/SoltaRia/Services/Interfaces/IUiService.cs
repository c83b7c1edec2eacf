
/*
 * Declares one call that applies a Xamarin.Essentials app theme to the UI.
 */
namespace SoltaRia.Services.Interfaces
{
    public interface IUiService
    {
        void ApplyTheme(Xamarin.Essentials.AppTheme appTheme);
    }
}
