// Stand-in for the Rg.Plugins.Popup package (not served here): only the members this app uses.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Events;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Services
{
    /// <summary>
    /// Keeps the popup stack. A push adds the page on top, parents it to the main page (for
    /// resources), sends Appearing (OnAppearing) and runs its appearing steps; a pop runs the
    /// disappearing steps, takes it off the stack and sends Disappearing. A host shows the top of
    /// PopupStack and follows the Pushed and Popped events. Work runs on the UI thread.
    /// </summary>
    internal class PopupNavigationImpl : IPopupNavigation
    {
        #region -- Fields --

        private readonly List<PopupPage> _popupStack = new List<PopupPage>();
        private readonly Dictionary<PopupPage, Task> _removals = new Dictionary<PopupPage, Task>();

        #endregion

        #region -- IPopupNavigation implementation --

        public event EventHandler<PopupNavigationEventArgs> Pushing;

        public event EventHandler<PopupNavigationEventArgs> Pushed;

        public event EventHandler<PopupNavigationEventArgs> Popping;

        public event EventHandler<PopupNavigationEventArgs> Popped;

        public IReadOnlyList<PopupPage> PopupStack => _popupStack.AsReadOnly();

        public Task PushAsync(PopupPage page, bool animate = true)
        {
            return OnUiThreadAsync(async () =>
            {
                if (!Popup.IsInitialized)
                    throw new InvalidOperationException("Rg.Plugins.Popup.Popup.Init() must be called before a popup is pushed.");
                if (_popupStack.Contains(page))
                    throw new InvalidOperationException("The page is already in the popup stack; pop or remove it before pushing it again.");

                Pushing?.Invoke(this, new PopupNavigationEventArgs(page, animate));
                _popupStack.Add(page);
                page.Parent = Application.Current?.MainPage;
                page.SendAppearing();
                await page.AppearingAnimationAsync(animate);
                Pushed?.Invoke(this, new PopupNavigationEventArgs(page, animate));
            });
        }

        public Task PopAsync(bool animate = true)
        {
            return OnUiThreadAsync(() =>
            {
                if (_popupStack.Count == 0)
                    throw new IndexOutOfRangeException("There is no page in the popup stack.");

                return RemoveAsync(_popupStack[_popupStack.Count - 1], animate);
            });
        }

        public Task PopAllAsync(bool animate = true)
        {
            return OnUiThreadAsync(() =>
            {
                if (_popupStack.Count == 0)
                    throw new IndexOutOfRangeException("There is no page in the popup stack.");

                return Task.WhenAll(_popupStack.ToList().Select(page => RemoveAsync(page, animate)));
            });
        }

        public Task RemovePageAsync(PopupPage page, bool animate = true)
        {
            return OnUiThreadAsync(() =>
            {
                if (!_popupStack.Contains(page))
                    throw new InvalidOperationException("The page is not in the popup stack.");

                return RemoveAsync(page, animate);
            });
        }

        #endregion

        #region -- Private helpers --

        /// <summary>
        /// A page already on its way out returns the removal under way, so two closes in a row
        /// (e.g. back pressed twice) close it once.
        /// </summary>
        private Task RemoveAsync(PopupPage page, bool animate)
        {
            if (_removals.TryGetValue(page, out var removal))
                return removal;

            removal = RemoveCoreAsync(page, animate);
            if (!removal.IsCompleted)
                _removals[page] = removal;

            return removal;
        }

        private async Task RemoveCoreAsync(PopupPage page, bool animate)
        {
            try
            {
                Popping?.Invoke(this, new PopupNavigationEventArgs(page, animate));
                await page.DisappearingAnimationAsync(animate);
                _popupStack.Remove(page);
                page.SendDisappearing();
                page.Parent = null;
                Popped?.Invoke(this, new PopupNavigationEventArgs(page, animate));
            }
            finally
            {
                _removals.Remove(page);
            }
        }

        private static Task OnUiThreadAsync(Func<Task> action)
        {
            return IsInvokeRequired ? Device.InvokeOnMainThreadAsync(action) : action();
        }

        /// <summary>
        /// Without Forms platform services (no UI loop set up) the caller's thread is the UI thread.
        /// </summary>
        private static bool IsInvokeRequired
        {
            get
            {
                try
                {
                    return Device.IsInvokeRequired;
                }
                catch (InvalidOperationException)
                {
                    return false;
                }
            }
        }

        #endregion
    }
}
