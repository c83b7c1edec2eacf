/*
 * Runs the service desk start page: the first appearance, pull-to-refresh and a messaging-center
 * message each reload the application carousel and the main list (popular services and sections)
 * in parallel, and a second message reloads only the carousel. Typing in the search box starts a
 * throttled, cancelable server search into a separate result list. The sections from the last
 * main-list load are kept in a field. Popular items are built from them, and a tapped category
 * result uses them to find its section. The two message subscriptions are added in OnPushed and
 * removed in OnPopped, which also cancels a running search.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Responses.ServiceDesk;
using TalvoNex.Core.Components.ViewControls.Base;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using TalvoNex.Extensions.Mobile;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Constants;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using SoltaRia.ViewModels.Interfaces;
using SoltaRia.ViewModels.Services.ServiceDesk.Base;
using SoltaRia.ViewModels.Services.ServiceDesk.Items;
using Polly;
using Polly.Registry;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.ServiceDesk
{
    /// <summary>
    /// Service desk main page: the user's active applications in a carousel, favourites, popular
    /// services and sections; typing searches the whole catalogue on the server. The toolbar info
    /// button opens the support contacts sheet.
    /// </summary>
    public class ServiceDeskViewModel : ServiceDeskBaseViewModel, IBaseBottomSheetAppearHandler
    {
        #region -- Private fields --

        private readonly IMessagingCenter _messagingCenter;
        /// <summary>
        /// One shared instance, so a search can be cancelled from OnPopped as well as by the next
        /// search.
        /// </summary>
        private readonly ViewModelCancelableAction _searchAction;
        /// <summary>
        /// Null until the first main-list load finishes. Until then a category search result can't
        /// be mapped to its section, and tapping it does nothing.
        /// </summary>
        private IEnumerable<ServiceDeskSectionResponse> _sections;

        #endregion

        #region -- Constructor --

        public ServiceDeskViewModel(IServiceDeskLogic serviceDeskLogic,
                                    INavigationService navigationService,
                                    IDialogService dialogService,
                                    IDebuggerService debuggerService,
                                    IAnalyticsService analyticsService,
                                    IReadOnlyPolicyRegistry<string> policyRegistries,
                                    IMessagingCenter messagingCenter,
                                    IXamarinEssentialsWrapper essentialsWrapper,
                                    ILinkHandlerService linkHandlerService,
                                    IEmailLogic emailLogic)
            : base(serviceDeskLogic, navigationService, dialogService, debuggerService, analyticsService,
                policyRegistries, messagingCenter, essentialsWrapper, linkHandlerService, emailLogic)
        {
            _messagingCenter = messagingCenter;
            SearchState = PageStateType.Default;

            // A new text cancels the search still running, so only the latest text fills the list.
            _searchAction = new ViewModelCancelableAction(SearchAsync);

            // A plain Command, so the pull-to-refresh spinner is cleared only after both loads
            // have finished.
            RefreshCommand = new Command(async () =>
            {
                await LoadAsync();
                IsRefreshing = false;
            });

            AllApplicationsTapCommand = BuildPageVmCommand(() => NavigationService.NavigateAsync(PageType.ServiceDeskAllApplications));

            // The detail page's link needs the full application response, so the application is
            // fetched before navigating, with the minor loader shown meanwhile.
            ApplicationTapCommand = BuildPageVmCommand<string>(async applicationId =>
            {
                State = PageStateType.MinorLoading;
                var application = await ServiceDeskLogic.GetApplicationAsync(applicationId, CancellationToken);
                await NavigationService.NavigateAsync(PageType.ServiceDeskApplicationDetail, new ServiceDeskApplicationVmLink(application));
                State = PageStateType.Default;
            });

            // The favourite templates are fetched first and then passed to the favourites page in
            // its link.
            FavoriteTapCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;
                var favourites = await ServiceDeskLogic.GetFavouriteBlueprintsAsync(CancellationToken);
                await NavigationService.NavigateAsync(PageType.ServiceDeskFavourite, new ServiceDeskFavouriteVmLink(favourites));
                State = PageStateType.Default;
            });

            SearchItemTapCommand = BuildPageVmCommand<ServiceDeskEntitySearchItemViewModel>(OpenSearchItemAsync);

            // The star toggles a template in the favourites; the server is asked first, the flag
            // follows.
            SearchFavoriteTapCommand = BuildPageVmCommand<ServiceDeskEntitySearchItemViewModel>(item =>
                ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    // The flag is flipped only after the server call returns. If the call throws,
                    // the handler shows a snackbar and the star stays as it was.
                    await ServiceDeskLogic.SetBlueprintStateAsync(item.Id, !item.IsFavourite, CancellationToken);
                    item.IsFavourite = !item.IsFavourite;
                }).IfShowSnackbar().IfChangePageState(false), this));

            var infoIcon = AppSvgImage.IcInfo;
            infoIcon.SetTintColor(Color.Black);
            ToolbarItems = new ObservableCollection<BaseToolbarItem>
            {
                new BaseToolbarItem(infoIcon)
                {
                    // The view listening to this event opens the support contacts sheet.
                    Command = new Command(() => BottomSheetShouldAppearEvent?.Invoke(this, EventArgs.Empty))
                }
            };

            // Skip(1) drops the value WhenAnyValue emits on subscription, so no search runs at
            // construction. Throttle waits for a 400 ms pause in typing: typing "abc" quickly
            // gives one search, for "abc". ObserveOn moves the handler to the UI thread because it
            // sets bound properties.
            this.WhenAnyValue(vm => vm.SearchText)
                .Skip(1)
                .Throttle(TimeSpan.FromMilliseconds(400))
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(async _ =>
                {
                    // IsSearchMode is computed from SearchText and has no setter, so its change
                    // has to be raised here by hand.
                    OnPropertyChanged(nameof(IsSearchMode));
                    await _searchAction.PerformAsync();
                });
        }

        #endregion

        #region -- IBaseBottomSheetAppearHandler impl --

        public event EventHandler BottomSheetShouldAppearEvent;

        #endregion

        #region -- Public properties --

        [Reactive] public string SearchText { get; set; }

        /// <summary>
        /// Text made only of whitespace counts as no search.
        /// </summary>
        public bool IsSearchMode => !string.IsNullOrWhiteSpace(SearchText);

        [Reactive] public PageStateType SearchState { get; set; }

        [Reactive] public bool IsRefreshing { get; set; }

        /// <summary>
        /// Popular services and sections, each group under its title.
        /// </summary>
        [Reactive] public ObservableCollection<object> MainItemsCollection { get; private set; }

        [Reactive] public ObservableCollection<ServiceDeskEntitySearchItemViewModel> SearchItemsCollection { get; private set; }

        [Reactive] public ObservableCollection<ServiceDeskApplicationCarouselItemViewModel> CarouselItemsCollection { get; private set; }

        [Reactive] public int ActiveCount { get; private set; }

        [Reactive] public bool IsCarouselItemsCollectionLoading { get; private set; }

        [Reactive] public bool IsMainItemsCollectionLoading { get; private set; }

        public ICommand RefreshCommand { get; }

        public ICommand AllApplicationsTapCommand { get; }

        public ICommand ApplicationTapCommand { get; }

        public ICommand FavoriteTapCommand { get; }

        public ICommand SearchItemTapCommand { get; }

        public ICommand SearchFavoriteTapCommand { get; }

        #endregion

        #region -- Overrides --

        public override async Task OnAppearing()
        {
            // Data is loaded only on the first appearance. Returning from a pushed page keeps the
            // lists until a refresh or a message reloads them.
            if (!PageDidAppear)
            {
                State = PageStateType.Default;
                await LoadAsync();
            }

            await base.OnAppearing();
        }

        /// <summary>
        /// While the page is on the stack, a new application (sent by the template page) reloads
        /// everything and a changed application reloads the carousel.
        /// </summary>
        public override async Task OnPushed()
        {
            // The handler does not use the string payload of this message; any send reloads both
            // parts.
            _messagingCenter.Subscribe<string>(this, MessagingCenterConstants.Message.SERVICE_DESK_MAIN_ITEMS_SHOULD_BE_REFRESHED,
                async _ => await LoadAsync());
            _messagingCenter.Subscribe<ServiceDeskApplicationResponse>(this, MessagingCenterConstants.Message.SERVICE_DESK_APPLICATION_UPDATED,
                async _ => await LoadCarouselAsync());
            await base.OnPushed();
        }

        public override Task OnPopped()
        {
            _messagingCenter.Unsubscribe<string>(this, MessagingCenterConstants.Message.SERVICE_DESK_MAIN_ITEMS_SHOULD_BE_REFRESHED);
            _messagingCenter.Unsubscribe<ServiceDeskApplicationResponse>(this, MessagingCenterConstants.Message.SERVICE_DESK_APPLICATION_UPDATED);
            // Stops a search that is still running, so it can't set lists on a page that has left
            // the stack.
            _searchAction.CancelTask();
            return base.OnPopped();
        }

        #endregion

        #region -- Private methods --

        /// <summary>
        /// The two loads run concurrently, each with its own loading flag, and the returned task
        /// completes when both are done.
        /// </summary>
        private Task LoadAsync() => Task.WhenAll(LoadCarouselAsync(), LoadMainItemsAsync());

        private async Task LoadCarouselAsync()
        {
            IsCarouselItemsCollectionLoading = true;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                var carousel = await ServiceDeskLogic.GetCarouselAsync(CancellationToken);
                // A null carousel shows zero active applications and an empty collection instead
                // of a null one.
                ActiveCount = carousel?.ActiveCount ?? 0;
                CarouselItemsCollection = (carousel?.CarouselApplications ?? Enumerable.Empty<ServiceDeskApplicationSimpleResponse>())
                    .Select(application => new ServiceDeskApplicationCarouselItemViewModel(application))
                    .ToObservableCollection();
            }).IfShowSnackbar().IfChangePageState(false), this);

            IsCarouselItemsCollectionLoading = false;
        }

        private async Task LoadMainItemsAsync()
        {
            IsMainItemsCollectionLoading = true;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // The retry policy is looked up in the registry by the enum member's name. Each of
                // the two requests is retried on its own.
                var retry = PolicyRegistries.Get<IAsyncPolicy>(PolicyTypes.WaitAndRetry3TimesExp.ToString());
                var sectionsTask = retry.ExecuteAsync(token => ServiceDeskLogic.GetSectionsAsync(token), CancellationToken);
                var popularTask = retry.ExecuteAsync(token => ServiceDeskLogic.GetPopularServicesAsync(token), CancellationToken);
                await Task.WhenAll(sectionsTask, popularTask);

                // Result does not block here, because WhenAll has already completed both tasks. A
                // null response becomes an empty list.
                _sections = sectionsTask.Result?.ToList() ?? new List<ServiceDeskSectionResponse>();
                var popular = popularTask.Result?.ToList() ?? new List<ServiceDeskPopularServiceResponse>();

                // One flat list mixes group titles and entries. A title is added only when its
                // group has items; with no popular services, for example, the list starts with the
                // sections title.
                var items = new ObservableCollection<object>();
                if (popular.Any())
                {
                    items.Add(new TitleDescriptionItemViewModel("Популярное"));
                    // Each popular item gets the full section list along with its service.
                    items.AddRange(popular.Select(service => new ServiceDeskPopularServiceItemViewModel(service, _sections)));
                }

                if (_sections.Any())
                {
                    items.Add(new TitleDescriptionItemViewModel("Разделы"));
                    items.AddRange(_sections.Select(section => new ServiceDeskSectionItemViewModel(section)));
                }

                MainItemsCollection = items;
                // Neither IfShowSnackbar nor IfChangePageState is applied to this action, unlike
                // the carousel load.
                State = PageStateType.Default;
            }), this);

            IsMainItemsCollectionLoading = false;
        }

        private async Task SearchAsync(CancellationToken token)
        {
            // An empty search clears the results to null with the Default state, not NoData.
            if (!IsSearchMode)
            {
                SearchItemsCollection = null;
                SearchState = PageStateType.Default;
                return;
            }

            SearchState = PageStateType.MinorLoading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // The trimmed text is sent with the cancelable action's token, not the page token.
                var results = await ServiceDeskLogic.SearchAsync(SearchText.Trim(), token);
                // If newer text cancelled this search while it waited, it stops here, before it
                // can overwrite the newer results.
                token.ThrowIfCancellationRequested();

                SearchItemsCollection = (results ?? Enumerable.Empty<ServiceDeskEntitySearchResponse>())
                    .Select(result => new ServiceDeskEntitySearchItemViewModel(result))
                    .ToObservableCollection();
                // A search that returns nothing shows the NoData state; a null response counts as
                // nothing.
                SearchState = SearchItemsCollection.Any() ? PageStateType.Default : PageStateType.NoData;
            }).IfShowSnackbar().IfChangePageState(false), this);

            // If the action failed before it set a state, the loader is cleared here. A cancelled
            // search leaves SearchState to the newer search that replaced it.
            if (SearchState == PageStateType.MinorLoading && !token.IsCancellationRequested)
                SearchState = PageStateType.Default;
        }

        /// <summary>
        /// A search result opens the page of its kind; a category opens its section scrolled to it.
        /// </summary>
        private async Task OpenSearchItemAsync(ServiceDeskEntitySearchItemViewModel item)
        {
            // A null item matches no case and does nothing.
            switch (item?.Type)
            {
                case ServiceDeskEntityType.Blueprint:
                    await NavigationService.NavigateAsync(PageType.ServiceDeskBlueprint, new ServiceDeskBlueprintVmLink(item.Id, null));
                    break;
                case ServiceDeskEntityType.Section:
                    // Sections and services reuse the tap commands that the base type provides.
                    SectionTapCommand.Execute(item.Id);
                    break;
                case ServiceDeskEntityType.Service:
                    ServiceTapCommand.Execute(item.Id);
                    break;
                case ServiceDeskEntityType.Category:
                    // The category's section is the first cached section that lists a category
                    // with this id. If none does, the tap does nothing.
                    var sectionId = _sections?.FirstOrDefault(section => section.Categories?.Any(category => category.Id == item.Id) == true)?.Id;
                    if (sectionId == null)
                        break;

                    // The section is fetched in full before navigating, and the page is asked to
                    // scroll to the tapped category.
                    var section = await ServiceDeskLogic.GetSectionAsync(sectionId, CancellationToken);
                    await NavigationService.NavigateAsync(PageType.ServiceDeskSection, new ServiceDeskSectionVmLink(section) { ScrollToCategoryId = item.Id });
                    break;
                case ServiceDeskEntityType.MicroFrontEnd:
                    // For this kind of result the id holds a link. Only a well-formed absolute URI
                    // is opened; anything else is ignored.
                    if (Uri.IsWellFormedUriString(item.Id, UriKind.Absolute))
                        await LinkHandlerService.OpenUriAsync(item.Id, CancellationToken);
                    break;
            }
        }

        #endregion
    }
}
