/*
 * Base view model for popup pages: it gives subclasses awaitable no-op hooks for each popup
 * animation stage and answers the back button by popping the top popup.
 */
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Services.Interfaces;
using Rg.Plugins.Popup.Services;
using System.Threading.Tasks;

namespace SoltaRia.ViewModels
{
    public abstract class PopupPageVM : PageVM
    {
        protected PopupPageVM(INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
        }

        /// <summary>
        /// Each animation hook returns an empty thread-pool task, so callers can await it even when
        /// a subclass adds nothing.
        /// </summary>
        public virtual Task OnAppearingAnimationBeginAsync() => Task.Run(() => { });
        public override bool OnBackButtonPressed()
        {
            // The pop is started but not awaited, so false returns before the popup has closed.
            PopupNavigation.Instance.PopAsync();
            return false;
        }
        public virtual Task OnAppearingAnimationEndAsync() => Task.Run(() => { });
        public virtual Task OnDisappearingAnimationEndAsync() => Task.Run(() => { });
        public virtual Task OnDisappearingAnimationBeginAsync() => Task.Run(() => { });
        public virtual bool OnBackgroundClicked() => true;
    }
}
