/*
 * Puts Xamarin.Forms page navigation and the Rg.Plugins.Popup stack behind one service. Pages are
 * built by the page builder from a PageType key and an optional parameter. They are then pushed
 * onto a navigation stack, a modal stack or the popup stack. The current page is found by walking
 * down from Application.Current.MainPage through NavigationPages (top modal first) and the
 * selected tab of each BaseTabbedPage, and most moves happen relative to it. After each move
 * TrackCurrentScreen reports the new current page to analytics. The alert variants return only
 * when the pushed page's view model finishes its AlertAsync.
 */
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.EventArguments;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewControls.Extended;
using SoltaRia.ViewModels;
using SoltaRia.ViewModels.Common;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SoltaRia.Services
{
    public class NavigationService : INavigationService
    {
        private readonly IPageBuilder _pageBuilder;
        private readonly IAnalyticsService _analyticsService;
        private readonly IXamarinEssentialsWrapper _xamarinEssentialsWrapper;



        /// <summary>
        /// Raised only by the non-modal path of NavigateAsync, after the push and screen tracking.
        /// </summary>
        public event EventHandler<PageNavigationEventArgs> OnNavigated;

        public NavigationService(IPageBuilder pageBuilder, IAnalyticsService analyticsService, IXamarinEssentialsWrapper xamarinEssentialsWrapper)
        {
            _pageBuilder = pageBuilder;
            _analyticsService = analyticsService;
            _xamarinEssentialsWrapper = xamarinEssentialsWrapper;
        }

        /// <summary>
        /// Closes the top popup first and stops there, unless that popup was a BasePopupPage with
        /// IsAlertDialog set, in which case the page behind it is popped too. A modal is popped
        /// before the navigation stack, and the last page of a navigation stack is never popped.
        /// </summary>
        public async Task NavigateBackAsync(bool animated = true)
        {
            var currentPopup = PopupNavigation.Instance.PopupStack?.LastOrDefault();
            if (currentPopup != null)
                if (!await PopPopupAsync(currentPopup, animated))
                    return;
            var navigation = GetCurrentPage().Navigation;
            if (navigation.ModalStack.Count > 0)
            {
                await navigation.PopModalAsync(animated);
                TrackCurrentScreen();
            }
            else if (navigation.NavigationStack.Count > 1)
            {
                // Any exception from PopAsync is swallowed, and the screen is still tracked
                // afterwards.
                try
                {
                    await navigation.PopAsync(animated);
                }
                catch
                {
                }
                TrackCurrentScreen();
            }
        }

        /// <summary>
        /// The current page is resolved again on every iteration, because each pop changes which
        /// page the walk from MainPage reaches. The popup loop ends when the popup stack is empty
        /// or null.
        /// </summary>
        public async Task NavigateBackToRoot(bool animated = true)
        {
            while (PopupNavigation.Instance.PopupStack?.LastOrDefault() is PopupPage currentPopup)
                await PopPopupAsync(currentPopup, animated);
            while (GetCurrentPage().Navigation.ModalStack?.Count > 0)
                await GetCurrentPage().Navigation.PopModalAsync(animated);
            await GetCurrentPage().Navigation.PopToRootAsync(animated);
            TrackCurrentScreen();
        }

        public async Task NavigateModalAsync(PageType pageKey, bool animated = true)
        {
            await NavigateModalAsync(pageKey, null, animated);
        }

        /// <summary>
        /// A modal page gets no navigation bar, and its view model is told to hide the back button.
        /// It is pushed on the current page's navigation, so it stacks above any modal already
        /// shown.
        /// </summary>
        public async Task NavigateModalAsync(PageType pageKey, object? parameter, bool animated = true)
        {
            var pageToNavigate = await _pageBuilder.BuildPageAsync(pageKey, parameter);
            NavigationPage.SetHasNavigationBar(pageToNavigate, false);
            if (pageToNavigate?.BindingContext is PageVM pageVM)
                pageVM.HasNavigationBarBackButton = false;
            await GetCurrentPage().Navigation.PushModalAsync(pageToNavigate, animated);
            TrackCurrentScreen();
        }

        public async Task NavigateModalAsync(Page page, bool animated = true)
        {
            await NavigateModalAsync(page, null, animated);
        }

        public Task<TResult> AlertAsync<TResult>(PageType pageKey, bool aboveTabs = true, bool animated = true)
        {
            return AlertAsync<TResult>(pageKey, null, aboveTabs, animated);
        }

        /// <summary>
        /// The page is built on the main thread and pushed non-modally. With aboveTabs true the
        /// push goes to the page reached by unwrapping only NavigationPages from MainPage, such as
        /// the tabbed page itself. With aboveTabs false it goes to the page inside the selected
        /// tab.
        /// </summary>
        public async Task<TResult> AlertAsync<TResult>(PageType pageKey, object? parameter, bool aboveTabs = true, bool animated = true)
        {
            var pageToNavigate = await _xamarinEssentialsWrapper.InvokeOnMainThreadAsync(() => _pageBuilder.BuildPageAsync(pageKey, parameter));
            if (pageToNavigate?.BindingContext is PageVM pageVM)
                pageVM.HasNavigationBarBackButton = true;
            await (aboveTabs ? GetCurrentNavigationPage(Application.Current.MainPage) : GetCurrentPage()).Navigation.PushAsync(pageToNavigate, animated);
            TrackCurrentScreen();
            // If the view model is not a BaseAlertViewModel<TResult>, the cast yields null and
            // this line throws.
            return await ((pageToNavigate.BindingContext as BaseAlertViewModel<TResult>)!).AlertAsync();
        }

        public async Task NavigateModalAsync(Page page, object? parameter, bool animated = true)
        {
            NavigationPage.SetHasNavigationBar(page, false);
            if (page?.BindingContext is PageVM pageVM)
                pageVM.HasNavigationBarBackButton = false;
            await GetCurrentPage().Navigation.PushModalAsync(page, animated);
            TrackCurrentScreen();
        }

        public async Task NavigateAsync(PageType pageKey, bool aboveTabs = true, bool animated = true, bool isRoot = false, bool addToNavStack = true, bool addToBackStack = true, bool closeCurrentPage = false, bool useModalNavigation = false)
        {
            await NavigateAsync(pageKey, null, aboveTabs, animated, isRoot, addToNavStack, addToBackStack, closeCurrentPage, useModalNavigation);
        }

        /// <summary>
        /// Order matters: isRoot first clears popups, modals and the stack without animation.
        /// useModalNavigation then hands off to the modal path, which ignores the stack flags and
        /// does not raise OnNavigated.
        /// </summary>
        public async Task NavigateAsync(PageType pageKey, object? parameter, bool aboveTabs = true, bool animated = true, bool isRoot = false, bool addToNavStack = true, bool addToBackStack = true, bool closeCurrentPage = false, bool useModalNavigation = false)
        {
            if (isRoot)
                await NavigateBackToRoot(false);
            if (useModalNavigation)
            {
                await NavigateModalAsync(pageKey, parameter, animated);
                return;
            }
            var pageToNavigate = await _xamarinEssentialsWrapper.InvokeOnMainThreadAsync(() => _pageBuilder.BuildPageAsync(pageKey, parameter));
            if (pageToNavigate?.BindingContext is PageVM pageVM)
                pageVM.HasNavigationBarBackButton = true;
            var navigation = (aboveTabs ? GetCurrentNavigationPage(Application.Current.MainPage) : GetCurrentPage()).Navigation;
            // Captured before the push, so it is the page being left and not the new one.
            var pageLeft = navigation.NavigationStack.LastOrDefault();
            // Any one of closeCurrentPage, !addToNavStack or !addToBackStack removes the page
            // left. For example, with [Root, A], pushing B with closeCurrentPage gives [Root, B],
            // while with [Root] pushing B keeps Root and gives [Root, B].
            await navigation.PushAsync(pageToNavigate, animated);
            // The root page is never removed.
            if ((closeCurrentPage || !addToNavStack || !addToBackStack) && pageLeft != null && pageLeft != navigation.NavigationStack.FirstOrDefault())
                navigation.RemovePage(pageLeft);
            TrackCurrentScreen();
            OnNavigated?.Invoke(this, new PageNavigationEventArgs(pageKey, parameter));
        }

        public Task NavigatePopupAsync(PageType pageKey, bool animated = true)
        {
            return NavigatePopupAsync(pageKey, null, animated);
        }

        /// <summary>
        /// Unlike AlertPopupAsync, the page is built without being marshalled to the main thread.
        /// If the built page is not a PopupPage, null is passed to PushAsync.
        /// </summary>
        public async Task NavigatePopupAsync(PageType pageKey, object? parameter, bool animated = true)
        {
            var page = await _pageBuilder.BuildPageAsync(pageKey, parameter) as PopupPage;
            await PopupNavigation.Instance.PushAsync(page!, animated);
            TrackCurrentScreen();
        }

        public Task<TResult> AlertPopupAsync<TResult>(PageType pageKey, bool animated = true)
        {
            return AlertPopupAsync<TResult>(pageKey, null, animated);
        }

        public async Task<TResult> AlertPopupAsync<TResult>(PageType pageKey, object? parameter, bool animated = true)
        {
            // Direct casts: a built page that is not a PopupPage, or a binding context that is not
            // a BasePopupAlertViewModel<TResult>, throws InvalidCastException.
            var page = (PopupPage)await _xamarinEssentialsWrapper.InvokeOnMainThreadAsync(() => _pageBuilder.BuildPageAsync(pageKey, parameter));
            await PopupNavigation.Instance.PushAsync(page, animated);
            TrackCurrentScreen();
            return await ((BasePopupAlertViewModel<TResult>)page.BindingContext).AlertAsync();
        }

        /// <summary>
        /// Every popup is closed without animation first. The new root is wrapped in an
        /// ExtendedNavigationPage with its bar hidden.
        /// </summary>
        public async Task SetRootPageAsync(PageType pageKey)
        {
            while (PopupNavigation.Instance.PopupStack?.LastOrDefault() is PopupPage currentPopup)
                await PopPopupAsync(currentPopup, false);

            var rootPage = new ExtendedNavigationPage(await _pageBuilder.BuildPageAsync(pageKey));
            NavigationPage.SetHasNavigationBar(rootPage, false);
            await SetMainPageAsync(rootPage);
        }

        /// <summary>
        /// Unlike the PageType overload, this one leaves open popups in place and builds the tabbed
        /// page synchronously.
        /// </summary>
        public Task SetRootPageAsync(TabbedPageType tabPageKey)
        {
            var rootPage = new ExtendedNavigationPage(_pageBuilder.BuildTabbedPage(tabPageKey));
            NavigationPage.SetHasNavigationBar(rootPage, false);
            return SetMainPageAsync(rootPage);
        }

        /// <summary>
        /// Each pass unwraps NavigationPages and modals, then enters the selected tab. For example,
        /// NavigationPage[Tabbed(selected: NavigationPage[Home, Details])] resolves to Details. If
        /// the walk ends on null, MainPage is returned.
        /// </summary>
        public Page GetCurrentPage()
        {
            Page page = Application.Current.MainPage;
            while (page is NavigationPage || page is BaseTabbedPage)
            {
                page = GetCurrentNavigationPage(page);
                page = GetCurrentTabChildPage(page);
            }
            return page ?? Application.Current.MainPage;
        }

        /// <summary>
        /// Recurses while the result is still a NavigationPage, preferring the top modal over
        /// CurrentPage. Any other page is returned unchanged.
        /// </summary>
        public Page GetCurrentNavigationPage(Page page)
        {
            var navigatedPage = page;

            if (navigatedPage is NavigationPage currentPage)
            {
                if (currentPage.Navigation?.ModalStack?.Count > 0)
                    navigatedPage = currentPage.Navigation.ModalStack.LastOrDefault()!;
                else
                    navigatedPage = currentPage.CurrentPage;
                return GetCurrentNavigationPage(navigatedPage);
            }

            return navigatedPage;
        }

        public Page GetCurrentTabbedPage()
        {
            var page = Application.Current.MainPage;
            // Needs a BaseTabbedPage reachable from the main page through NavigationPages.
            // Otherwise the loop stops once unwrapping no longer changes the page, and that page is returned.
            while (!(page is BaseTabbedPage))
            {
                var nextPage = GetCurrentNavigationPage(page);
                if (nextPage == page)
                    break;
                page = nextPage;
            }
            return page;
        }

        /// <summary>
        /// Pops whatever is on top of the popup stack; the argument is only inspected. Callers pass
        /// that top page, and the result tells NavigateBackAsync whether to keep going.
        /// </summary>
        private static async Task<bool> PopPopupAsync(PopupPage popupPage, bool animated)
        {
            await PopupNavigation.Instance.PopAsync(animated);
            return (popupPage as BasePopupPage)?.IsAlertDialog ?? false;
        }

        /// <summary>
        /// Returns the selected tab of a BaseTabbedPage, or the input unchanged.
        /// </summary>
        private Page GetCurrentTabChildPage(Page page)
        {
            var tabbedPage = page;

            if (tabbedPage is BaseTabbedPage currentPage)
                tabbedPage = currentPage.CurrentPage;
            return tabbedPage;
        }

        /// <summary>
        /// Runs on the main thread. Android always replaces MainPage. Other platforms replace it
        /// only when it is null or an empty ContentPage. Otherwise the root is pushed and every
        /// earlier page is removed, leaving the root alone on the stack.
        /// </summary>
        private Task SetMainPageAsync(Page rootPage)
        {
            return _xamarinEssentialsWrapper.InvokeOnMainThreadAsync(async () =>
            {
                if (Device.RuntimePlatform == Device.Android)
                    Application.Current.MainPage = rootPage;
                else if (Application.Current.MainPage == null || (Application.Current.MainPage is ContentPage contentPage && contentPage.Content == null))
                    Application.Current.MainPage = rootPage;
                else
                {
                    await Application.Current.MainPage.Navigation.PushAsync(rootPage);
                    // ToList copies the pages first, so removing them does not change the sequence
                    // being iterated.
                    foreach (var navigationPage in Application.Current.MainPage.Navigation.NavigationStack.SkipLast(1).ToList())
                        Application.Current.MainPage.Navigation.RemovePage(navigationPage);
                }
                TrackCurrentScreen();
            });
        }

        /// <summary>
        /// Reports only pages whose view model is a PageVM, using its PageTypeValue text and its
        /// runtime type.
        /// </summary>
        private void TrackCurrentScreen()
        {
            if (GetCurrentPage().BindingContext is PageVM pageVM)
                _analyticsService.SetCurrentScreen(pageVM.PageTypeValue.ToString(), pageVM.GetType());
        }
    }
}
