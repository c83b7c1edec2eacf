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

        Task NavigateModalAsync(PageType pageKey, object? parameter, bool animated = true);

        Task NavigateModalAsync(Page page, bool animated = true);

        Task<TResult> AlertAsync<TResult>(PageType pageKey, bool aboveTabs = true, bool animated = true);

        Task<TResult> AlertAsync<TResult>(PageType pageKey, object? parameter, bool aboveTabs = true, bool animated = true);

        Task NavigateModalAsync(Page page, object? parameter, bool animated = true);

        Task NavigateAsync(PageType pageKey, bool aboveTabs = true, bool animated = true);

        Task NavigateAsync(PageType pageKey, object? parameter, bool aboveTabs = true, bool animated = true);

        Task NavigatePopupAsync(PageType pageKey, bool animated = true);

        Task NavigatePopupAsync(PageType pageKey, object? parameter, bool animated = true);

        Task SetRootPageAsync(PageType pageKey);

        Task SetRootPageAsync(TabbedPageType tabPageKey);

        Page GetCurrentPage();

        Page GetCurrentTabbedPage();
    }
}
