using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels;
using Xamarin.Forms;

namespace SoltaRia.Services
{
    /// <summary>
    /// Navigation helpers on top of INavigationService: trimming the back stack and guarding the move to the login
    /// page.
    /// </summary>
    public class NavigationExtensions
    {
        private readonly INavigationService _navigationService;

        public NavigationExtensions(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        #region -- Public properties --

        /// <summary>
        /// Lets only one caller at a time move the app to the login page.
        /// </summary>
        public SemaphoreSlim SyncLoginInputPageNavigation { get; } = new SemaphoreSlim(1, 1);

        #endregion

        #region -- Public methods --

        /// <summary>
        /// Removes the pages between the last page of the given type and the current page, so going back from the
        /// current page returns to it. Above modal pages the stack is the main page's with the modal pages on top: the
        /// modal ones above the given page go too, and the current page is pushed back above it. A tabbed page counts
        /// as the page of each of its tabs. Nothing is removed when no such page is in the stack.
        /// </summary>
        public async Task RemovePreviousPagesTillSpecificPage(PageType pageType)
        {
            var navigation = _navigationService.GetCurrentPage()?.Navigation;
            var modals = navigation?.ModalStack?.ToList() ?? new List<Page>();
            var stack = modals.Count > 0 ? Application.Current.MainPage.Navigation : navigation;
            var pages = stack?.NavigationStack?.Concat(modals).ToList();

            if (pages == null || pages.Count < 3)
                return;

            var targetIndex = pages.FindLastIndex(pages.Count - 2, page => IsPageOfType(page, pageType));

            if (targetIndex < 0)
                return;

            for (var i = pages.Count - 1; i > targetIndex; i--)
            {
                if (i >= pages.Count - modals.Count)
                    await stack.PopModalAsync(false);
                else if (modals.Count > 0 && i == pages.Count - modals.Count - 1)
                    await stack.PopAsync(false);
                else if (i < pages.Count - 1)
                    stack.RemovePage(pages[i]);
            }

            if (modals.Count > 0)
                await stack.PushModalAsync(modals.Last(), false);
        }

        #endregion

        #region -- Private helpers --

        private static bool IsPageOfType(Page page, PageType pageType)
        {
            if ((page?.BindingContext as PageVM)?.PageTypeValue == pageType)
                return true;

            return page is TabbedPage tabbedPage
                   && tabbedPage.Children.Any(child => IsPageOfType(child is NavigationPage navigationPage ? navigationPage.RootPage : child, pageType));
        }

        #endregion
    }
}
