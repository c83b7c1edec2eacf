// Stand-in for the Rg.Plugins.Popup package (not served here): only the members this app uses.
using System;
using Rg.Plugins.Popup.Services;

namespace Rg.Plugins.Popup
{
    /// <summary>
    /// The platform side: the app's host calls Init once at start, and SendBackPressed for the
    /// device back button.
    /// </summary>
    public static partial class Popup
    {
        public static bool IsInitialized { get; private set; }

        public static void Init()
        {
            IsInitialized = true;
        }

        /// <summary>
        /// With a popup shown, back goes to it: the top popup's OnBackButtonPressed runs and, unless
        /// it returns true, the popup is closed; returns true. With none, backPressedHandler (the
        /// host's own back handling) runs and false is returned.
        /// </summary>
        public static bool SendBackPressed(Action backPressedHandler = null)
        {
            var popupStack = PopupNavigation.Instance.PopupStack;
            if (popupStack.Count > 0)
            {
                if (!popupStack[popupStack.Count - 1].SendBackButtonPressed())
                    PopupNavigation.Instance.PopAsync();

                return true;
            }

            backPressedHandler?.Invoke();
            return false;
        }
    }
}
