/*
 * Base for view models that host tabs. It keeps the ordered list of tab page types and a reactive
 * selected index. During Prepare, a URL link whose "tab" query value parses as a PageType selects
 * that tab's position.
 */
using System.Collections.Generic;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Containers;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace SoltaRia.ViewModels
{
    public abstract class TabbedPageVM : PageVM
    {
        protected TabbedPageVM(INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
        }

        public IList<PageType> TabPagesTypes { get; set; }

        public TabbedPageType TabbedPageTypeValue { get; set; }
        
        [Reactive] public int SelectedPageIndex { get; set; }
        
        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            
            // Any parameter other than a UrlVmLink, or a "tab" value that does not parse, leaves
            // the selected index unchanged.
            if (parameter is not UrlVmLink uriLink)
                return;
            
            if (!System.Enum.TryParse<PageType>(uriLink.GetQueryValue("tab"), out var pageType))
                return;

            // TabPagesTypes must be assigned before Prepare. Example: "tab" naming the PageType
            // stored third in the list selects index 2.
            SelectedPageIndex = TabPagesTypes.IndexOfOrDefault(pageType);
        }
    }
}
