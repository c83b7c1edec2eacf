/*
 * Loads and shows a searchable, paged list of service desk applications, split into an active tab
 * and an archive tab. Most actions (switching tabs, pull to refresh, toggling subscriptions,
 * changing sort, submitting filters, searching, loading more, an update message) end in
 * UpdateApplicationsAsync. That method builds a request from the current tab, search text, sort
 * and filters through CreateFilter, then either replaces the list (offset 0) or appends a page.
 * Chosen filters live in CurrentFilters, and their status names become ids using statuses fetched
 * when the filter page first opens. A messaging subscription made on push reloads the list when an
 * application is updated, and it is removed on pop.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Enums.ServiceDesk;
using DataModel.Requests.ServiceDesk;
using DataModel.Responses.ServiceDesk;
using TalvoNex.Core.Logic.Interfaces;
using Polly.Registry;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using TalvoNex.Extensions.Mobile;
using SoltaRia.Definitions;
using SoltaRia.Services.Interfaces;
using SoltaRia.Services;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.ViewModels.Services.ServiceDesk.Base;
using SoltaRia.ViewModels.Services.ServiceDesk.Items;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.ServiceDesk
{
    public class ServiceDeskAllApplicationsViewModel
        : ServiceDeskBaseSearchableViewModel<ServiceDeskApplicationItemViewModel>
    {
        /// <summary>
        /// Page size for each request, and also the test for more data: a page shorter than this
        /// turns load more off.
        /// </summary>
        private const int APPLICATIONS_REQUEST_LIMIT = 10;
        private readonly IServiceDeskLogic _serviceDeskLogic;
        private readonly ViewModelCancelableAction _searchAction;
        private readonly IMessagingCenter _messagingCenter;
        /// <summary>
        /// 0 is the active tab and 1 is the archive tab; CreateFilter throws on any other value.
        /// </summary>
        private int _segmentedControlSelectedSegment;
        /// <summary>
        /// Stays null until the filter page is first opened; CurrentFilters is only set from that
        /// page, so statuses are present by the time a filter names any.
        /// </summary>
        private IEnumerable<ServiceDeskApplicationStatusResponse> _applicationStatuses;
        /// <summary>
        /// Null means no filters; it switches the filter icon tint and the search wording of the
        /// no-data texts.
        /// </summary>
        private ServiceDeskApplicationFilters _currentFilters;
        private bool _subscribesModeOn = default;
        private string _oldSearch = null;
        
        public ICommand SegmentChangedCommand { get; }
        public ICommand ApplicationCollectionRefreshCommand { get; }
        public ICommand ChangeSubscribesFilterModeCommand { get; }
        public ICommand SortingOrderTapCommand { get; }
        public ICommand OpenFiltersCommand { get; }
        public ICommand LoadMoreCommand { get; }
        public ICommand ApplicationTapCommand { get; }

        #region -- Constructor --

        public ServiceDeskAllApplicationsViewModel(
            IServiceDeskLogic serviceDeskLogic,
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
            _serviceDeskLogic = serviceDeskLogic;
            _messagingCenter = messagingCenter;

            // A new search cancels the one still running, so only the latest text fills the list.
            _searchAction = new ViewModelCancelableAction(token => UpdateApplicationsAsync(token: token));

            SegmentChangedCommand = BuildPageVmCommand<int>(segment =>
            {
                // Set before the reload so that CreateFilter reads the new tab.
                SegmentedControlSelectedSegment = segment;
                return UpdateApplicationsAsync();
            });

            ApplicationCollectionRefreshCommand = BuildPageVmCommand(() => UpdateApplicationsAsync());

            ChangeSubscribesFilterModeCommand = BuildPageVmCommand(() =>
            {
                SubscribesModeOn = !SubscribesModeOn;
                return UpdateApplicationsAsync();
            });

            // Steps to the next sort order the server knows and reloads from the first page.
            SortingOrderTapCommand = BuildPageVmCommand(() =>
            {
                var orderTypes = Enum.GetValues(typeof(ServiceDeskOrderType)).Cast<ServiceDeskOrderType>().ToList();
                // With fewer than two order types there is nothing to step to, so nothing is
                // reloaded.
                if (orderTypes.Count < 2)
                    return Task.CompletedTask;

                // With three order types and the current one at index 2, (2 + 1) % 3 gives 0,
                // wrapping back to the first; an order not in the list gives index -1, which also
                // lands on 0.
                OrderSortType = orderTypes[(orderTypes.IndexOf(OrderSortType) + 1) % orderTypes.Count];
                return UpdateApplicationsAsync();
            });

            // The statuses are loaded once, on first opening, and also serve to map the chosen
            // status names to ids in the request.
            OpenFiltersCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;
                // ??= makes every later opening reuse the cached statuses instead of asking the
                // server again.
                _applicationStatuses ??= await _serviceDeskLogic.GetApplicationStatusesAsync(CancellationToken);
                State = PageStateType.Default;

                await NavigationService.NavigateAsync(PageType.ServiceDeskApplicationFiltersPage, new ServiceDeskApplicationFiltersVmLink
                {
                    CurrentFilters = CurrentFilters,
                    Statuses = _applicationStatuses,
                    IsArchive = !IsActiveTabOn,
                    SubmitFiltersAction = filters =>
                    {
                        // Filters with nothing chosen count as no filters.
                        CurrentFilters = filters.Receiver == null
                                         && filters.Statuses?.Any() != true
                                         && filters.StartCreationDate == null
                                         && filters.EndCreationDate == null
                                         && !filters.WithAttachment
                            ? null
                            : filters;
                        // Reloads from offset 0, so the list is replaced rather than extended.
                        return UpdateApplicationsAsync();
                    }
                });
            });

            LoadMoreCommand = BuildPageVmCommand(async () =>
            {
                IsLoadingMore = true;
                // The offset is the number of items already shown: with 20 items loaded, the next
                // request asks for items from 20 onward. A null collection gives 0, which replaces
                // instead of appending.
                await UpdateApplicationsAsync(ApplicationCollection?.Count ?? 0);
                IsLoadingMore = false;
            });

            ApplicationTapCommand = BuildPageVmCommand<string>(async applicationId =>
            {
                State = PageStateType.MinorLoading;
                // Fetches the full application by id before opening its detail page; the loading
                // state is reset only after navigation returns.
                var application = await _serviceDeskLogic.GetApplicationAsync(applicationId, CancellationToken);
                await NavigationService.NavigateAsync(PageType.ServiceDeskApplicationDetail, new ServiceDeskApplicationVmLink(application));
                State = PageStateType.Default;
            });
        }

        #endregion

        public override async Task OnPushed()
        {
            // The message payload is ignored; any update reloads the first page so edited
            // applications show fresh data.
            _messagingCenter.Subscribe<ServiceDeskApplicationResponse>(this, "ServiceDeskApplicationUpdated", 
                async (_) => await UpdateApplicationsAsync());
            await base.OnPushed();
        }

        public override Task OnPopped()
        {
            // Removes the subscription so a popped page no longer reloads on update messages.
            _messagingCenter.Unsubscribe<ServiceDeskApplicationResponse>(this, "ServiceDeskApplicationUpdated");
            return base.OnPopped();
        }

        public bool SubscribesModeOn
        {
            get => _subscribesModeOn;
            set
            {
                // Both button colors read this flag, so they are raised with it.
                SetProperty(ref _subscribesModeOn, value);
                OnPropertyChanged(nameof(AllButtonBackgroundColor));
                OnPropertyChanged(nameof(AllButtonTextColor));
            }
        }

        /// <summary>
        /// Replaced on a first-page load and extended on later pages.
        /// </summary>
        [Reactive] public ObservableCollection<ServiceDeskApplicationItemViewModel> ApplicationCollection { get; private set; }
        
        [Reactive] public bool ApplicationCollectionIsRefreshing { get; set; }
        
        [Reactive] public ServiceDeskOrderType OrderSortType { get; set; }

        public FFImageLoading.Svg.Forms.SvgImageSource FilterImage
        {
            get
            {
                var source = AppSvgImage.IcFilters;
                // Navy when no filters are set, cherry red when any filter is active.
                source.SetTintColor(CurrentFilters == null ? AppColor.Navy : AppColor.CherryRed);
                return source;
            }
        }

        public int SegmentedControlSelectedSegment
        {
            get => _segmentedControlSelectedSegment;
            set
            {
                // The no-data texts, the tab flag and both button colors all depend on the
                // selected segment.
                SetProperty(ref _segmentedControlSelectedSegment, value);
                OnPropertyChanged(nameof(NoDataTitle));
                OnPropertyChanged(nameof(NoDataDescription));
                OnPropertyChanged(nameof(IsActiveTabOn));
                OnPropertyChanged(nameof(AllButtonBackgroundColor));
                OnPropertyChanged(nameof(AllButtonTextColor));
            }
        }
        
        [Reactive] public bool IsLoadMoreEnabled { get; private set; }

        [Reactive] public bool IsLoadingMore { get; set; }

        public bool IsActiveTabOn => _segmentedControlSelectedSegment == 0;

        public Color AllButtonBackgroundColor 
        {
            get
            {
                // On the archive tab the button keeps one color whatever the subscription mode is.
                if (!IsActiveTabOn)
                    return AppColor.CloudyBlue;

                return SubscribesModeOn == true ? AppColor.PaleGray : AppColor.CherryRed;
            }
        }

        public Color AllButtonTextColor
        {
            get
            {
                if (!IsActiveTabOn || !SubscribesModeOn)
                    return AppColor.White;

                return AppColor.Navy;
            }
        }

        /// <summary>
        /// Search text or filters take priority over the tab-specific titles; on the active tab the
        /// title also depends on subscription mode.
        /// </summary>
        public string NoDataTitle => IsSearchActive
            ? "Заявок не найдено"
            : _segmentedControlSelectedSegment switch
            {
                0 => SubscribesModeOn == true ? "У вас нет подписок" : "У вас нет активных заявок",
                1 => "У вас нет архивных заявок",
                _ => null
            };

        public string NoDataDescription => IsSearchActive 
            ? "Попробуйте изменить условия поиска" 
            : _segmentedControlSelectedSegment switch
            {
                0 => "Здесь отображаются заявки, оформленные вами или на вас, " +
                     "по которым ведутся работы или которые были решены не более трёх дней назад",
                1 => "Здесь отображаются заявки, которые были решены более трёх дней назад",
                _ => null
            };

        public override async Task OnAppearing()
        {
            // Loads only on the first appearance, so coming back to the page keeps the current
            // list and scroll state.
            if (PageDidAppear)
                return;
            
            await base.OnAppearing();
            await UpdateApplicationsAsync();
        }

        protected override Task SearchAsync()
        {
            // Runs the reload through _searchAction, so it uses that action's token rather than
            // the page's own.
            return _searchAction.PerformAsync();
        }
        
        /// <summary>
        /// Whitespace-only search text does not count as an active search.
        /// </summary>
        private bool IsSearchActive => CurrentFilters != null || !string.IsNullOrWhiteSpace(SearchText);

        private ServiceDeskApplicationFilters CurrentFilters
        {
            get => _currentFilters;
            set
            {
                _currentFilters = value;
                // FilterImage reads CurrentFilters for its tint, so it is raised on every
                // assignment.
                OnPropertyChanged(nameof(FilterImage));
            }
        }
        
        /// <summary>
        /// Builds the request for one page starting at currentOffset, combining tab, sort, search
        /// text and filters.
        /// </summary>
        private GetApplicationsRequest CreateFilter(int currentOffset)
        {
            var request = new GetApplicationsRequest
            {
                Offset = currentOffset,
                Limit = APPLICATIONS_REQUEST_LIMIT,
                OrderType = OrderSortType,
            };

            // The active tab may ask for subscribed applications; the archive tab never does.
            switch (_segmentedControlSelectedSegment)
            {
                case 0:
                    request.AsSubscriber = SubscribesModeOn;
                    request.IsArchived = false;
                    break;
                case 1:
                    request.AsSubscriber = false;
                    request.IsArchived = true;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // Whitespace-only text is not sent as a name filter.
            if (string.IsNullOrWhiteSpace(SearchText) == false)
                request.Name = SearchText;

            // The attachment filter applies only on the archive tab; on the active tab it is
            // dropped even if chosen.
            if (IsActiveTabOn == false && CurrentFilters?.WithAttachment == true)
                request.HasAttachments = true;

            // Maps each chosen status name to its id by a case-insensitive match in the current
            // culture; a name with no match yields a null entry, and no chosen statuses leaves
            // StatusIds null.
            request.StatusIds = CurrentFilters?.Statuses
                ?.Select(selected => _applicationStatuses.FirstOrDefault(status =>
                    status.Name.Equals(selected, StringComparison.CurrentCultureIgnoreCase))?.StatusId)
                .ToArray();
            
            // The receiver filter is likewise sent only on the archive tab and only when its login
            // has text.
            if (IsActiveTabOn == false && string.IsNullOrWhiteSpace(CurrentFilters?.Receiver?.Login) == false)
                request.ReceiverLogin = CurrentFilters.Receiver?.Login;

            if (CurrentFilters?.StartCreationDate != null)
                request.StartCreationUnixDate = new DateTimeOffset(CurrentFilters.StartCreationDate.Value).ToUnixTimeSeconds();

            if (CurrentFilters?.EndCreationDate != null)
                request.EndCreationUnixDate = new DateTimeOffset(CurrentFilters.EndCreationDate.Value).ToUnixTimeSeconds();

            return request;
        }
        
        /// <summary>
        /// Offset 0 replaces the list, any other offset appends a page; without a token the page's
        /// CancellationToken is used.
        /// </summary>
        private async Task UpdateApplicationsAsync(int offset = 0, CancellationToken? token = default)
        {
            SearchState = PageStateType.MinorLoading;
            // The refresh indicator shows only for first-page loads, not for load more.
            ApplicationCollectionIsRefreshing = offset == 0;
            
            await ExceptionHandler.PerformCatchableTask(
                new ViewModelPerformableAction(async () =>
                    {
                        var filter = CreateFilter(offset);
                        var items = (await _serviceDeskLogic
                            .GetApplicationsAsync(filter, token ?? CancellationToken))
                            ?.Select(x => new ServiceDeskApplicationItemViewModel(x))
                            .ToList() ?? new List<ServiceDeskApplicationItemViewModel>();

                        // A full page suggests more may exist: 10 items returned enables load
                        // more, 7 disables it. A null response becomes an empty list and also
                        // disables it.
                        IsLoadMoreEnabled = items.Count >= APPLICATIONS_REQUEST_LIMIT;
                    
                        if (offset == 0)
                        {
                            ApplicationCollection = items.ToObservableCollection();
                        }
                        else
                        {
                            // Only reached with a nonzero offset, which LoadMoreCommand derives
                            // from an existing collection.
                            ApplicationCollection.AddRange(items);
                        }
                    })
                    .IfShowSnackbar()
                    .IfChangePageState(false),
                this);

            // Search and filter state may have changed since the last load, so the no-data texts
            // are raised again.
            OnPropertyChanged(nameof(NoDataTitle));
            OnPropertyChanged(nameof(NoDataDescription));
            // A null or empty collection shows the no-data state.
            SearchState = ApplicationCollection?.Any() == true ? PageStateType.Default : PageStateType.NoData;
            
            ApplicationCollectionIsRefreshing = false;
        }
    }
}
