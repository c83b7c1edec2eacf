using System.Collections.Generic;
using System.Threading.Tasks;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.PageStacks;
using Xamarin.Forms;

namespace SoltaRia.Services.Interfaces
{
    /// <summary>
    /// Keeps the page and view model types of every PageType and TabbedPageType and builds pages from them.
    /// </summary>
    public interface IPageBuilder
    {
        void Configure(PageStack pageStack);

        void ConfigureTabbed(TabbedPageStack tabbedPageStack);

        Dictionary<TabbedPageType, TabbedPageStack> GetTabbedPageStacks();

        Task<Page> BuildPageAsync(PageType pageKey, object parameter = null);

        Page BuildTabbedPage(TabbedPageType tabbedPageKey);
    }
}
