/*
 * Code-behind for a XAML page built on BasePage.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace SoltaRia.Views.Services.PpInfo;

public partial class PpInfoFavouritesPage : BasePage
{
    public PpInfoFavouritesPage()
    {
        // Builds the controls declared in the paired XAML file.
        InitializeComponent();
    }
}
