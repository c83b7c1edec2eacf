using System.Linq;
using System.Threading;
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
        /// current page returns to it. A tabbed page counts as the page of each of its tabs. Nothing is removed when
        /// no such page is in the stack.
        /// </summary>
        public void RemovePreviousPagesTillSpecificPage(PageType pageType)
        {
            var navigation = _navigationService.GetCurrentPage()?.Navigation;
            var pages = navigation?.NavigationStack?.ToList();

            if (pages == null || pages.Count < 3)
                return;

            var targetIndex = pages.FindLastIndex(pages.Count - 2, page => IsPageOfType(page, pageType));

            if (targetIndex < 0)
                return;

            foreach (var page in pages.Skip(targetIndex + 1).Take(pages.Count - targetIndex - 2))
            {
                navigation.RemovePage(page);
            }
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
