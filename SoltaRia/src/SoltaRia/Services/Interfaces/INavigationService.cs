/*
 * Declares page navigation by PageType or by a built Page: back, back to root, modal, popup,
 * tabbed, alert pages that return a TResult, and root replacement.
 */
using SoltaRia.Definitions.Enums;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SoltaRia.Services.Interfaces
{
    public interface INavigationService
    {
        Task NavigateBackAsync(bool animated = true);

        Task NavigateBackToRoot(bool animated = true);

        Task NavigateModalAsync(PageType pageKey, bool animated = true);

        /// <summary>
        /// Same as the overload above, with a nullable parameter handed to the page.
        /// </summary>
        Task NavigateModalAsync(PageType pageKey, object? parameter, bool animated = true);

        Task NavigateModalAsync(Page page, bool animated = true);

        /// <summary>
        /// The caller picks TResult; aboveTabs chooses whether the alert page covers the tab bar.
        /// </summary>
        Task<TResult> AlertAsync<TResult>(PageType pageKey, bool aboveTabs = true, bool animated = true);

        Task<TResult> AlertAsync<TResult>(PageType pageKey, object? parameter, bool aboveTabs = true, bool animated = true);

        /// <summary>
        /// Same as the Page overload, with a nullable parameter handed to the page.
        /// </summary>
        Task NavigateModalAsync(Page page, object? parameter, bool animated = true);

        /// <summary>
        /// isRoot goes back to the root first; closeCurrentPage, or false addToNavStack or addToBackStack, removes the page
        /// left from the back stack; useModalNavigation pushes the page modally.
        /// </summary>
        Task NavigateAsync(PageType pageKey, bool aboveTabs = true, bool animated = true, bool isRoot = false, bool addToNavStack = true, bool addToBackStack = true, bool closeCurrentPage = false, bool useModalNavigation = false);

        /// <summary>
        /// Takes the same flags as the overload above, plus a nullable parameter for the new page.
        /// </summary>
        Task NavigateAsync(PageType pageKey, object? parameter, bool aboveTabs = true, bool animated = true, bool isRoot = false, bool addToNavStack = true, bool addToBackStack = true, bool closeCurrentPage = false, bool useModalNavigation = false);

        Task NavigatePopupAsync(PageType pageKey, bool animated = true);

        /// <summary>
        /// Popup counterpart of the parameterised modal overload.
        /// </summary>
        Task NavigatePopupAsync(PageType pageKey, object? parameter, bool animated = true);

        /// <summary>
        /// Popup form of AlertAsync with the caller's TResult; it has no aboveTabs flag.
        /// </summary>
        Task<TResult> AlertPopupAsync<TResult>(PageType pageKey, bool animated = true);

        Task<TResult> AlertPopupAsync<TResult>(PageType pageKey, object? parameter, bool animated = true);

        /// <summary>
        /// The root can be a single page or, in the overload below, a tabbed page.
        /// </summary>
        Task SetRootPageAsync(PageType pageKey);

        Task SetRootPageAsync(TabbedPageType tabPageKey);

        Page GetCurrentPage();

        /// <summary>
        /// Separate from GetCurrentPage, for the page that holds the tabs.
        /// </summary>
        Page GetCurrentTabbedPage();
    }
}
