/*
 * Routes URLs tapped inside the app. A fixed prefix table maps help-desk, service-desk, pay-sheet,
 * insurance and product links to in-app pages. Any other URL goes through magazine detection,
 * mailto handling, file-server links and the app-link handler. What remains reaches an
 * availability check that opens the browser, offers to email internal links, or throws.
 * NeedCancelWebNavigating is a separate gate for Xamarin.Forms web view navigation events, and
 * every public open method funnels into RouteUriAsync, whose prefix lookup runs before any other
 * rule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Essentials;
using System.Runtime.CompilerServices;
using DataModel.Enums.News;
using RestSharp;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.Views;

[assembly: InternalsVisibleTo("UnitTests")]
namespace SoltaRia.Services
{
    /// <summary>
    /// Implements ILinkHandlerService by combining navigation, dialogs, news lookup, service-desk
    /// lookups, email sending and browser launching around the fixed lookup tables below.
    /// </summary>
    public class LinkHandlerService : ILinkHandlerService
    {
        private readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;
        private readonly INewsLogic _newsLogicService;
        private readonly IXamarinEssentialsWrapper _xamarinEssentialsWrapper;
        private readonly IAppLinkHandlerService _appLinkHandlerService;
        private readonly IServiceDeskLogic _serviceDeskLogic;
        private readonly IMobileApplicationConfigService _mobileApplicationConfigService;
        private readonly IEmailLogic _emailLogic;
        private readonly ITrackingService _trackingService;
        /// <summary>
        /// Same pattern text as the last entry of _magazinePatterns. NeedCancelWebNavigating
        /// matches it ignoring case, so magazine PDF links such as one ending in KOD_07_2024.pdf
        /// are always cancelled there.
        /// </summary>
        private const string MAGAZINE_PDF_PATTERN = @"(\w*)KOD_(?<magazineId>(\d{2}))_(?<magazineYear>(\d{4})).pdf";
        /// <summary>
        /// URL prefixes that CheckUrlAvailabilityAsync opens in the browser straight away, ahead of
        /// the internal-domain and blacklist checks.
        /// </summary>
        private readonly IReadOnlyList<string> _whiteList = new List<string>
        {
            "https://pki.corp.example",
        };
        
        /// <summary>
        /// URL prefixes for which CheckUrlAvailabilityAsync throws NotSupportedException, but only
        /// when the URL was not already matched by the reachable list, the whitelist or an internal
        /// domain, because those checks run first.
        /// </summary>
        private readonly IReadOnlyList<string> _blackList = new List<string>
        {
            "https://hcm18.sapsf.com/sf/learning?destUrl=https://lms.corp.example",
        };

        /// <summary>
        /// RouteUriAsync takes the first entry whose key starts the URL, so order matters: the
        /// CatalogViewer entries with ?Id= and #Id= must stay above the bare CatalogViewer entry or
        /// request links would become template-list links. The text after the key is what the
        /// switch parses as an id, code or path, and entries mapped to PageType.None match no case
        /// and fall into the default branch.
        /// </summary>
        private readonly IReadOnlyList<KeyValuePair<string, PageType>> _systems =
            new List<KeyValuePair<string, PageType>>
            {
                new("https://helpdesk.corp.example/CatalogViewer.aspx?Id=", PageType.NewRequestPage),
                new("https://helpdesk.corp.example/CatalogViewer.aspx#Id=", PageType.NewRequestPage),
                new("https://helpdesk.corp.example/CatalogViewer.aspx", PageType.TemplateListPage),
                new("https://helpdesk.corp.example/MyRequests.aspx", PageType.MyRequestListPage),
                new("https://newportal.corp.example/my/lk.aspx?path=PaySheet", PageType.PaySheet),
                new("https://stm-service.corp.example:9452/root-mobile/blueprints/", PageType.ServiceDeskBlueprint),
                new("https://stm-service.corp.example:9452/blueprints/", PageType.ServiceDeskBlueprint),
                new("https://servicedesk.corp.example/root-mobile/blueprints/", PageType.ServiceDeskBlueprint),
                new("https://servicedesk.corp.example/blueprints/", PageType.ServiceDeskBlueprint),
                new("http://appserver.corp.example:8675/root-mobile/blueprints/", PageType.ServiceDeskBlueprint),
                new("http://appserver.corp.example:8675/blueprints/", PageType.ServiceDeskBlueprint),
                new("https://stage.servicedesk.corp.example/root-mobile/blueprints/", PageType.ServiceDeskBlueprint),
                new("https://stage.servicedesk.corp.example/blueprints/", PageType.ServiceDeskBlueprint),
                new("https://stm-service.corp.example:9452/root-mobile/service/", PageType.ServiceDeskService),
                new("https://stm-service.corp.example:9452/service/", PageType.ServiceDeskService),
                new("https://servicedesk.corp.example/root-mobile/service/", PageType.ServiceDeskService),
                new("https://servicedesk.corp.example/service/", PageType.ServiceDeskService),
                new("http://appserver.corp.example:8675/root-mobile/service/", PageType.ServiceDeskService),
                new("http://appserver.corp.example:8675/service/", PageType.ServiceDeskService),
                new("https://stage.servicedesk.corp.example/root-mobile/service/", PageType.ServiceDeskService),
                new("https://stage.servicedesk.corp.example/service/", PageType.ServiceDeskService),
                new("https://stm-service.corp.example:9452/root-mobile/services/", PageType.ServiceDeskService),
                new("https://stm-service.corp.example:9452/services/", PageType.ServiceDeskService),
                new("https://servicedesk.corp.example/root-mobile/services/", PageType.ServiceDeskService),
                new("https://servicedesk.corp.example/services/", PageType.ServiceDeskService),
                new("http://appserver.corp.example:8675/root-mobile/services/", PageType.ServiceDeskService),
                new("http://appserver.corp.example:8675/services/", PageType.ServiceDeskService),
                new("https://stage.servicedesk.corp.example/root-mobile/services/", PageType.ServiceDeskService),
                new("https://stage.servicedesk.corp.example/services/", PageType.ServiceDeskService),
                new("https://stm-service.corp.example:9452/root-mobile/sections/", PageType.ServiceDeskSection),
                new("https://stm-service.corp.example:9452/sections/", PageType.ServiceDeskSection),
                new("https://servicedesk.corp.example/root-mobile/sections/", PageType.ServiceDeskSection),
                new("https://servicedesk.corp.example/sections/", PageType.ServiceDeskSection),
                new("http://appserver.corp.example:8675/root-mobile/sections/", PageType.ServiceDeskSection),
                new("http://appserver.corp.example:8675/sections/", PageType.ServiceDeskSection),
                new("https://stage.servicedesk.corp.example/root-mobile/sections/", PageType.ServiceDeskSection),
                new("https://stage.servicedesk.corp.example/sections/", PageType.ServiceDeskSection),
                new("https://product.corp.example/product/", PageType.PpInfoProductDetails),
                new("https://stage.prodboard.corp.example/product/", PageType.PpInfoProductDetails),
                new("https://portal.corp.example/?open_page=", PageType.None),
                new("https://multihub.corp.example/?open_page=", PageType.None),
                new("https://newportal.corp.example/my/lk.aspx?path=dms", PageType.HealthInsurance)
            };

        /// <summary>
        /// Tried in order by the default branch of RouteUriAsync; the first match selects the
        /// factory in _magazineInfoFactories keyed by the identical string, so a new pattern needs
        /// a factory with exactly the same key or the lookup throws KeyNotFoundException.
        /// </summary>
        private readonly List<string> _magazinePatterns = new()
        {
            @"(\w*)[a-z][0-9][0-9][0-9][0-9].swf",
            @"(\w*)KOD_(?<magazineId>(\d{2}))_(?<magazineYear>(\d{4}))_HTML_Desktop/index.htm",
            @"(\w*)KOD_(?<magazineId>(\d{2}))_(?<magazineYear>(\d{4})).pdf"
        };
        
        /// <summary>
        /// Each factory turns a matched URL into a two-digit issue id and a four-digit year, both
        /// as strings.
        /// </summary>
        private readonly Dictionary<string, Func<string, (string magazineId, string magazineYear)>> _magazineInfoFactories = new()
        {
            [@"(\w*)[a-z][0-9][0-9][0-9][0-9].swf"] = url =>
            {
                var regex = new Regex(@"(\w*)[a-z][0-9][0-9][0-9][0-9].swf", RegexOptions.IgnoreCase);
                var match = regex.Match(url);
                // Reads from fixed positions counted from the end, so it relies on the URL ending
                // with four digits and .swf: for a name ending in a0523.swf the last eight
                // characters are 0523.swf, giving id 05 and year 20 plus 23, that is 2023.
                return (url.Substring(url.Length - 8, 2), "20" + url.Substring(url.Length - 6, 2));
            },
            [@"(\w*)KOD_(?<magazineId>(\d{2}))_(?<magazineYear>(\d{4}))_HTML_Desktop/index.htm"] = url =>
            {
                var regex = new Regex(@"(\w*)KOD_(?<magazineId>(\d{2}))_(?<magazineYear>(\d{4}))_HTML_Desktop/index.htm", RegexOptions.IgnoreCase);
                var match = regex.Match(url);
                return (match.Groups["magazineId"].Value, match.Groups["magazineYear"].Value);
            },
            [@"(\w*)KOD_(?<magazineId>(\d{2}))_(?<magazineYear>(\d{4})).pdf"] = url =>
            {
                var regex = new Regex(@"(\w*)KOD_(?<magazineId>(\d{2}))_(?<magazineYear>(\d{4})).pdf", RegexOptions.IgnoreCase);
                var match = regex.Match(url);
                // The PDF form, e.g. KOD_12_2023.pdf, yields id 12 and year 2023.
                return (match.Groups["magazineId"].Value, match.Groups["magazineYear"].Value);
            },
        };

        /// <summary>
        /// Exact URLs that make CheckUrlAvailabilityAsync throw NotSupportedException, tested only
        /// after the internal-domain check.
        /// </summary>
        private readonly IList<string> _unreachableUrls = new List<string>();
        /// <summary>
        /// Exact URLs that CheckUrlAvailabilityAsync opens at once, tested first together with the
        /// whitelist.
        /// </summary>
        private readonly IList<string> _reachableUrls = new List<string>();

        /// <summary>
        /// Stores the injected services as given; nothing is validated here, so a null service only
        /// fails when the branch that uses it runs.
        /// </summary>
        public LinkHandlerService(INavigationService navigationService,
            IDialogService dialogService,
            INewsLogic newsLogicService,
            IXamarinEssentialsWrapper xamarinEssentialsWrapper,
            IAppLinkHandlerService appLinkHandlerService,
            IServiceDeskLogic serviceDeskLogic,
            IMobileApplicationConfigService mobileApplicationConfigService,
            IEmailLogic emailLogic,
            ITrackingService trackingService)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            _newsLogicService = newsLogicService;
            _xamarinEssentialsWrapper = xamarinEssentialsWrapper;
            _trackingService = trackingService;
            _appLinkHandlerService = appLinkHandlerService;
            _serviceDeskLogic = serviceDeskLogic;
            _mobileApplicationConfigService = mobileApplicationConfigService;
            _emailLogic = emailLogic;
        }

        /// <summary>
        /// Returns false to let the web view continue and true to cancel it. The privacy-policy
        /// link is compared ignoring case, while the configured booking URL must match exactly; if
        /// the configuration, its static links or the booking URL is null, that comparison is
        /// simply false.
        /// </summary>
        public bool NeedCancelWebNavigating(WebNavigatingEventArgs navArgs)
        {
            if (navArgs.Url.Equals(Definitions.Constants.BrowserLinks.TALVONEX_PRIVACY_POLICY, StringComparison.OrdinalIgnoreCase) ||
                navArgs.Url.Equals(_mobileApplicationConfigService?.Configuration?.StaticLinks?.NordavoBookingUrl))
                return false;

            //Для журналов отменяем открытие вебвью со ссылкой на вкладке PDF
            if (!Regex.IsMatch(navArgs.Url, MAGAZINE_PDF_PATTERN, RegexOptions.IgnoreCase))
            {
                // For non-magazine URLs, navigation continues for absolute file URIs, or for URLs
                // on the two service-desk hosts that also contain ZAPROSTO, series or compliance
                // in any case; && binds tighter than ||, so the host and keyword tests combine
                // before being or-ed with IsFile.
                if (IsFile(navArgs.Url) ||
                    (navArgs.Url.StartsWith("https://stm-service.corp.example", StringComparison.Ordinal) ||
                     navArgs.Url.StartsWith("http://appserver.corp.example", StringComparison.Ordinal)) &&
                    (navArgs.Url.Contains("ZAPROSTO", StringComparison.OrdinalIgnoreCase) ||
                     navArgs.Url.Contains("series",    StringComparison.OrdinalIgnoreCase) ||
                     navArgs.Url.Contains("compliance",    StringComparison.OrdinalIgnoreCase)))
                    return false;
            }

            // Every other URL, including any that matches the magazine PDF pattern, is cancelled.
            return true;
        }

        /// <summary>
        /// Both overloads route with no custom availability check, so URLs that nothing else claims
        /// fall back to CheckUrlAvailabilityAsync.
        /// </summary>
        public async Task OpenUriAsync(string url, CancellationToken cancellationToken = default) =>
            await RouteUriAsync(url, cancellationToken: cancellationToken);

        public async Task OpenUriAsync(WebNavigatingEventArgs navArgs, CancellationToken cancellationToken = default) =>
            await RouteUriAsync(navArgs.Url, cancellationToken: cancellationToken);

        /// <summary>
        /// Lets the caller replace the final availability check for URLs that no routing rule or
        /// app-link handler claims; a null action still falls back to the built-in check.
        /// </summary>
        public async Task HandleUriAsync(string url,
            Func<string, Task> actionForAvailabilityCheck,
            CancellationToken cancellationToken) =>
            await RouteUriAsync(url, null, actionForAvailabilityCheck, cancellationToken);

        /// <summary>
        /// Each call ends in at most one navigation, dialog or browser launch; exceptions from the
        /// service-desk and news calls and from the availability check propagate to the caller.
        /// </summary>
        private async Task RouteUriAsync(string url,
            Action<RestRequest> onBeforeUrlCheck = null,
            Func<string, Task> actionForAvailabilityCheck = null,
            CancellationToken cancellationToken = default)
        {
            // Every navigation driven by the prefix table records an AppLink tap event first; the
            // magazine branch navigates directly and is not tracked this way.
            async Task NavigateAsync(PageType page, object param)
            {
                _trackingService.TrackEvent(TrackEventNameType.AppLink, TrackEventType.Tap, "page");
                await _navigationService.NavigateAsync(page, param, true, true);
            }

            // string.StartsWith(string) uses the current culture's comparison; when no prefix
            // matches, FirstOrDefault returns a default pair with a null Key.
            var conformity = _systems.FirstOrDefault(r => url.StartsWith(r.Key));
            
            switch (conformity.Value)
            {
                case PageType.TemplateListPage:
                    // Tries the #Gid= form first, then ?Gid=. When the separator is absent, Split
                    // returns the whole URL, which fails int.TryParse, so the key followed by
                    // #Gid=42 navigates with 42 and a bare CatalogViewer URL navigates with null.
                    if (int.TryParse(url.Split(conformity.Key + @"#Gid=")?.LastOrDefault(), out var templateListGid))
                        await NavigateAsync(conformity.Value, templateListGid);
                    else if (int.TryParse(url.Split(conformity.Key + @"?Gid=")?.LastOrDefault(), out var gid))
                        await NavigateAsync(conformity.Value, gid);
                    else
                        await NavigateAsync(conformity.Value, null);
                    break;
                case PageType.NewRequestPage:
                    // Text after the prefix must be numeric: ?Id=123 gives template 123, while
                    // non-numeric text makes Convert.ToInt64 throw FormatException.
                    await NavigateAsync(conformity.Value, new NewRequestVMLink
                    {
                        TemplateId = Convert.ToInt64(url.Split(conformity.Key)?.LastOrDefault())
                    });
                    break;
                case PageType.ServiceDeskBlueprint:
                    // Extracts the hex-and-hyphen id and the optional query string from the URL.
                    ParseServiceDeskBlueprintLink(url, out string id, out string query);
                    // The page's return action navigates back, labelled with the Назад button
                    // text.
                    var blueprintNavigationParam = new ServiceDeskBlueprintVmLink(id, query)
                    {
                        ReturnAction = () => _navigationService.NavigateBackAsync(true),
                        ReturnButtonText = "Назад"
                    };
                    await NavigateAsync(conformity.Value, blueprintNavigationParam);
                    break;
                case PageType.ServiceDeskService:
                    // The remainder after the prefix is passed to the service-desk lookup and the
                    // page opens with the fetched response; an exception from the lookup stops the
                    // navigation.
                    var serviceResponse = await _serviceDeskLogic.GetServiceAsync(url.Split(conformity.Key)?.LastOrDefault(), cancellationToken);
                    await NavigateAsync(PageType.ServiceDeskService, new ServiceDeskServiceVmLink(serviceResponse));
                    break;
                case PageType.ServiceDeskSection:
                    // Same flow as services, using the section lookup.
                    var sectionResponse = await _serviceDeskLogic.GetSectionAsync(url.Split(conformity.Key)?.LastOrDefault(), cancellationToken);
                    await NavigateAsync(PageType.ServiceDeskSection, new ServiceDeskSectionVmLink(sectionResponse));
                    break;
                // These pages are opened without a parameter.
                case PageType.MyRequestListPage:
                case PageType.HealthInsurance:
                case PageType.PaySheet:
                    await NavigateAsync(conformity.Value, null);
                    break;
                case PageType.PpInfoProductDetails:
                    // Removes /main wherever it occurs, ignoring case, then uses the text after
                    // the prefix as the product code: the product prefix followed by ABC/main
                    // gives code ABC.
                    await NavigateAsync(PageType.PpInfoProductDetails, new PpInfoProductDetailsVmLink(new() { Code = url.Replace("/main", string.Empty, StringComparison.OrdinalIgnoreCase).Split(conformity.Key)?.LastOrDefault() }));
                    break;
                default:
                    //Ссылки на журналы
                    if (_magazinePatterns.FirstOrDefault(x => Regex.IsMatch(url, x, RegexOptions.IgnoreCase)) is string pattern)
                    {
                        // The factory chosen by the matched pattern returns the issue id and year
                        // as strings.
                        var tuple = _magazineInfoFactories[pattern](url);
                        var (magazineIdStr, magazineYearStr) = tuple;
                        
                        // Fetches the magazine news list and picks the first item whose title
                        // contains №, the id as a number, a hyphen and the year; int.Parse drops
                        // the leading zero, so id 05 and year 2023 look for №5-2023.
                        var newsId = (await _newsLogicService.GetList(cancellationToken, null, NewsType.Magazine)).News.Where(x => x.Title.Contains($"№{int.Parse(magazineIdStr)}-{magazineYearStr}")).Select(x => x.ID).FirstOrDefault();
                        // A zero ID means no title matched, since FirstOrDefault over the IDs
                        // yields the default value; the user is told the issue will appear soon
                        // and nothing opens.
                        if (newsId == 0)
                        {
                            _dialogService.ShowSnackbar("Данный номер журнала появится в приложении в ближайшее время");
                            return;
                        }
                        // Resolves the magazine content URL and shows it in the in-app web view.
                        var magazineUrl = await _newsLogicService.GetMagazineAsync(cancellationToken, newsId);
                        var webLink = new WebViewVMLink(new UrlWebViewSource
                        {
                            Url = magazineUrl
                        }, false);
                        await _navigationService.NavigateAsync(PageType.WebViewPage, webLink, true, true);
                    }
                    else if (url.StartsWith("mailto:", StringComparison.Ordinal))
                    {
                        // Replace removes every mailto: occurrence, leaving the address and
                        // anything after it unchanged.
                        var mail = url.Replace("mailto:", string.Empty);
                        // Offers compose or copy; dismissing with the cancel button matches
                        // neither case and does nothing.
                        var actionAnswer = await _dialogService.DisplayActionSheet(null, "Отмена", null, "Написать Email", "Скопировать");

                        switch (actionAnswer)
                        {
                            case "Написать Email":
                                await _xamarinEssentialsWrapper.ComposeAsync(new EmailMessage(subject: null, body: null, to: new[] { mail }));
                                break;
                            case "Скопировать":
                                // Uses the Xamarin.Essentials Clipboard directly rather than going
                                // through the wrapper.
                                await Clipboard.SetTextAsync(mail);
                                break;
                        }
                    }
                    else if ((url.StartsWith("https://stm-service.corp.example:9451/webapifiles/", StringComparison.Ordinal) || url.StartsWith("http://appserver.corp.example:8672/webapifiles/", StringComparison.Ordinal)) && !url.ToUpper().Contains(".ASPX"))
                    {
                        // Non-ASPX file links on the two file-server hosts open in the browser
                        // with default launch options, skipping the app-link handler and the
                        // availability check.
                        await _xamarinEssentialsWrapper.OpenAsync(url, new BrowserLaunchOptions());
                    }
                    else
                    {
                        // The app-link handler gets the first chance; when it reports the URL
                        // handled, nothing else runs.
                        if (await _appLinkHandlerService.CheckAndHandleAsync(url))
                            return;

                        // ??= keeps a caller-supplied check and otherwise uses the local one.
                        actionForAvailabilityCheck ??= CheckUrlAvailabilityAsync;

                        await actionForAvailabilityCheck(url);
                    }

                    break;
            }

            // Handles unclaimed URLs in a fixed order: file URIs are ignored, known-reachable or
            // whitelisted URLs open, internal-domain URLs prompt to email the link, unreachable or
            // blacklisted URLs throw, and anything else opens. Its url parameter hides the outer
            // one, so the email closure uses the value passed in.
            async Task CheckUrlAvailabilityAsync(string url)
            {
                if (IsFile(url))
                    return;

                if (_reachableUrls.Contains(url) || _whiteList.Any(url.StartsWith))
                    await OpenAsync(url);
                else if (_mobileApplicationConfigService.Configuration.InternalDomains.Any(url.StartsWith))
                {
                    // Sends the URL as the message text; any exception is caught and reported
                    // through a snackbar instead of propagating.
                    async Task OnSendEmail()
                    {
                        try
                        {
                            await _emailLogic.SendAsync(new ()
                            {
                                Subject = "Корпоративный портал",
                                Text = url,
                                From = "support@corp.example"

                            }, cancellationToken);
                            _dialogService.ShowSnackbar("Ссылка отправлена");
                        }
                        catch
                        {
                           _dialogService.ShowSnackbar("Не удалось отправить ссылку");
                        }
                    }
                    
                    // The email is only sent if the user accepts the alert; cancelling does
                    // nothing.
                    await _dialogService.DisplayModernAlertAsync(image: null, title: null,
                        message: "Отправить ссылку на вашу электронную почту?", 
                        accept: "Отправить", 
                        cancel: "Отмена", 
                        acceptAction: OnSendEmail);
                }
                else if (_unreachableUrls.Contains(url) || _blackList.Any(url.StartsWith))
                    throw new NotSupportedException($"{url} unreachable");
                else
                    await OpenAsync(url);
            }
        }

        /// <summary>
        /// Opens in the system-preferred browser, unlike the file-server branch, which uses default
        /// launch options.
        /// </summary>
        private Task OpenAsync(string url) =>
            _xamarinEssentialsWrapper.OpenAsync(
                url,
                new BrowserLaunchOptions { LaunchMode = BrowserLaunchMode.SystemPreferred });
        
        /// <summary>
        /// True only for absolute URIs with the file scheme; relative or unparseable strings give
        /// false.
        /// </summary>
        private static bool IsFile(string url) =>
            Uri.TryCreate(url, UriKind.RelativeOrAbsolute, out var result) && result.IsAbsoluteUri && result.IsFile;

        /// <summary>
        /// Leaves id empty and query null when the link is null, empty or has no match.
        /// </summary>
        private static void ParseServiceDeskBlueprintLink(string link, out string id, out string query)
        {
            id = string.Empty;
            query = null;
            if (string.IsNullOrEmpty(link))
                return;
            // The match is case-sensitive on blueprints/ and the id accepts hex digits and
            // hyphens.
            const string blueprintLinkPattern = @"blueprints\/(?<guid>[0-9a-fA-F-]+)(\?.+)?";
            var match = Regex.Match(link, blueprintLinkPattern);
            if (match.Success)
            {
                id = match.Groups["guid"].Value;
                // Named groups are numbered after unnamed ones, so group 1 is the optional query
                // including its leading question mark: blueprints/ab12-cd?x=1 gives id ab12-cd and
                // query ?x=1.
                query = match.Groups[1].Success ? match.Groups[1].Value : null;
            }
        }
    }
}
