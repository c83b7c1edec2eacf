/*
 * Opens an app screen for links to the fixed intranet host whose query carries open_page, parsed
 * as a PageType. ExecuteAsync first asks the config logic, through a retry-and-cache policy pair,
 * whether the page is available, and an Unavailable answer shows a snackbar and stops. A page that
 * is a child of the main tabbed page is shown by returning to root and switching tabs. Any other
 * page is pushed, unless param_type and param redirect the push to a hotline, podcast feed, static
 * page or product details page.
 */
using DataModel.Enums.MobileApplicationConfig;
using DataModel.Responses.MobileApplicationConfig;
using TalvoNex.Core.Logic;
using TalvoNex.Core.Logic.Interfaces;
using SoltaRia.Builders;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.PageStacks;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels;
using Polly;
using Polly.Registry;
using System;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.Definitions.Models.AppLinkStrategy
{
    public class OpenPageAppLinkStrategy : BaseAppLinkStrategy
    {
        private const string QUERY_PARAM = "open_page";
        private const string PAGE_TYPE_PARAM = "param_type";
        private const string PAGE_PARAM = "param";

        private readonly IPageBuilder _pageBuilder;
        private readonly INavigationService _navigationService;
        private readonly IMobileApplicationConfigLogic _mobileApplicationConfigLogic;
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistries;
        private readonly UserContext _userContext;

        public OpenPageAppLinkStrategy(
            IPageBuilder pageBuilder,
            INavigationService navigationService,
            IMobileApplicationConfigLogic mobileApplicationConfigLogic,
            IReadOnlyPolicyRegistry<string> policyRegistries,
            UserContext userContext)
        {
            _pageBuilder = pageBuilder;
            _navigationService = navigationService;
            _mobileApplicationConfigLogic = mobileApplicationConfigLogic;
            _policyRegistries = policyRegistries;
            _userContext = userContext;
        }

        public override bool CanExecute(Uri uri, out Match match)
        {
            match = null;
            // Only the host and the presence of open_page are checked. An empty value such as
            // open_page= still passes, because the collection returns an empty string rather than
            // null, and is rejected later when it fails to parse. The match output is always null.
            return uri.IsHttp() && uri.Host == "intranet.example" && HttpUtility.ParseQueryString(uri.Query).Get(QUERY_PARAM) != null;
        }

        public override async Task<AppLinkStrategyExecutionResult> ExecuteAsync(Uri uri)
        {
            if (!CanExecute(uri, out _))
                return CheckVersion();

            var pageType = HttpUtility.ParseQueryString(uri.Query).Get(QUERY_PARAM);
            // Parsing ignores case, and as with any Enum.TryParse a numeric string also parses.
            if (!Enum.TryParse(pageType, true, out PageType type))
                return CheckVersion();

            // The first policy wraps the second, so the retry policy is outermost and the cache
            // sits inside each attempt. The context built from the user's login and the page type
            // goes to the policies with the call.
            var result = await Policy.WrapAsync(
                    _policyRegistries.Get<IAsyncPolicy>("SmartWaitAndRetryOnceAfter10Seconds"),
                    _policyRegistries.Get<IAsyncPolicy>("Cache10Min"))
                .ExecuteAsync(
                    (_, token) => _mobileApplicationConfigLogic.CheckPageAvailabilityAsync(type.ToString(), token),
                    PolicyContextBuilder.GetCheckPageAvailabilityAsyncContext(_userContext.Login, type),
                    CancellationToken.None);

            // Only Unavailable ends the flow here; Available and any other status carry on to
            // navigation.
            switch (result.Status)
            {
                case PageAvailabilityStatus.Available:
                    break;
                case PageAvailabilityStatus.Unavailable:
                    return ShowSnackbar(result.UnavailabilityReason);
            }

            TabbedPageStack stack = null;
            // The tab route needs the tabbed stack dictionary, the main stack and its child list
            // to be present, and this type to be in that list. Otherwise the link goes to the push
            // route below.
            if ((_pageBuilder.GetTabbedPageStacks()?.TryGetValue(TabbedPageType.MainTabbedPage, out stack) ?? false)
                && stack != null && (stack.ChildrenPageKeys?.Contains(type) ?? false))
            {
                await _navigationService.NavigateBackToRoot(true);

                var tabbedPage = _navigationService.GetCurrentTabbedPage() as TabbedPage;
                var tabbedPageVm = tabbedPage?.BindingContext as TabbedPageVM;
                var pagesTypes = tabbedPageVm.TabPagesTypes;
                // The tab is picked by the type's position in the view model's TabPagesTypes, so
                // that list's order decides which tab is shown. The newly current page is then
                // handed a UrlVmLink holding the whole uri.
                var index = pagesTypes.IndexOf(type);
                tabbedPageVm.SelectedPageIndex = index;

                (tabbedPage.CurrentPage?.BindingContext as PageVM)?.Prepare(new UrlVmLink(uri));

                return Success();
            }

            var query = HttpUtility.ParseQueryString(uri.Query);
            var innerPageType = query.Get(PAGE_TYPE_PARAM);

            // Each branch compares param_type with a type or property name, ignoring case, and
            // reads param as its argument. A missing or unparsable param, or no matching branch,
            // falls through to the plain push at the end. For example,
            // param_type=BadgeType&param=podcasts opens the podcast feed whatever page open_page
            // named.
            if (innerPageType != null)
            {
                if (innerPageType.Equals(nameof(ContactWithTypes), StringComparison.OrdinalIgnoreCase))
                {
                    var innerPageParamString = query.Get(PAGE_PARAM);
                    if (Enum.TryParse(innerPageParamString, true, out ContactWithTypes contactWithType))
                    {
                        await _navigationService.NavigateAsync(PageType.HotlinePage, contactWithType, true, true);
                        return Success();
                    }
                }

                else if (innerPageType.Equals(nameof(BadgeType), StringComparison.OrdinalIgnoreCase))
                {
                    var innerPageParamString = query.Get(PAGE_PARAM);
                    // Only the Podcasts badge has a target; other badge values fall through to the
                    // default push.
                    if (Enum.TryParse(innerPageParamString, true, out BadgeType badgeType) && badgeType == BadgeType.Podcasts)
                    {
                        await _navigationService.NavigateAsync(PageType.FeedPage, new FeedVmLink(DataModel.Enums.Feed.FeedType.Podcasts), true, true);
                        return Success();
                    }
                }

                else if (innerPageType.Equals(nameof(DataModel.StaticPages.StaticPagesType), StringComparison.OrdinalIgnoreCase))
                {
                    var innerPageParamString = query.Get(PAGE_PARAM);
                    if (Enum.TryParse(innerPageParamString, true, out DataModel.StaticPages.StaticPagesType staticPagesType))
                    {
                        await _navigationService.NavigateAsync(PageType.StaticPages, staticPagesType, true, true);
                        return Success();
                    }
                }

                else if (innerPageType.Equals(nameof(DataModel.Responses.PpInfo.PpInfoProductDescription.Code), StringComparison.OrdinalIgnoreCase))
                {
                    var innerPageParamString = query.Get(PAGE_PARAM);
                    // Any non-null param, even an empty one, is taken as a product code.
                    if (innerPageParamString != null)
                    {
                        await _navigationService.NavigateAsync(PageType.PpInfoProductDetails, new PpInfoProductDetailsVmLink(new DataModel.Responses.PpInfo.PpInfoProductDescription() { Code = innerPageParamString }), true, true);
                        return Success();
                    }
                }
            }

            // Default route: the parsed type is pushed with the full link as its parameter.
            await _navigationService.NavigateAsync(type, new UrlVmLink(uri), true, true);

            return Success();
        }
    }
}
