// Stand-in for the Rg.Plugins.Popup package (not served here): only the members this app uses.
using Rg.Plugins.Popup.Contracts;

namespace Rg.Plugins.Popup.Services
{
    public static class PopupNavigation
    {
        public static IPopupNavigation Instance { get; } = new PopupNavigationImpl();
    }
}
