/*
 * Runs two independent incident lists on one page, mass and single, each with its own filters,
 * collection, no-data flag, refresh flag and load-more gate. The first appearance checks access
 * through a policy from the registry and then loads both lists in parallel; without access it
 * hides search and sets the Forbidden state. Each list loads through its own cancelable action,
 * which wraps LoadMassIncidentsAsync or LoadSingleIncidentsAsync and passes a bool that chooses
 * reset or append. A search text change reloads both lists, a filter submit reloads only the list
 * whose filters changed, and popping the page cancels both actions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Services.RemedyTb.Items;
using Polly;
using Polly.Registry;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.RemedyTb
{
    /// <summary>
    /// Remedy TB: mass incidents (tab 0) and single incidents (tab 1), each searched, filtered and
    /// paged on its own. Only users with access see the lists.
    /// </summary>
    public class RemedyTbMassIncidentsViewModel : PageVM
    {
        #region -- Private fields --

        /// <summary>
        /// Number of rows requested per call for either list; a reply with exactly this many rows
        /// is what enables load-more.
        /// </summary>
        private const int PAGE_SIZE = 20;

        private readonly IRemedyTbLogic _remedyTbLogic;
        private readonly IDateTimeService _dateTimeService;
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistries;
        /// <summary>
        /// There is one cancelable action per list, so the two lists load and can be cancelled
        /// separately; OnPopped cancels both.
        /// </summary>
        private readonly ViewModelCancelableAction<bool> _loadMassAction;
        private readonly ViewModelCancelableAction<bool> _loadSingleAction;

        /// <summary>
        /// A null value means no filters are chosen for that tab; IsSortingActive reads that, and
        /// the load methods then send every filter as null.
        /// </summary>
        private RemedyTbMassIncidentFilters _massFilters;
        private RemedyTbSingleIncidentFilters _singleFilters;
        private int _selectedSegment;

        #endregion

        #region -- Constructor --

        public RemedyTbMassIncidentsViewModel(INavigationService navigationService,
                                              IDialogService dialogService,
                                              IDebuggerService debuggerService,
                                              IAnalyticsService analyticsService,
                                              IRemedyTbLogic remedyTbLogic,
                                              IDateTimeService dateTimeService,
                                              IReadOnlyPolicyRegistry<string> policyRegistries)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _remedyTbLogic = remedyTbLogic;
            _dateTimeService = dateTimeService;
            _policyRegistries = policyRegistries;

            // The bool says whether the list starts over (true) or the next page is appended.
            _loadMassAction = new ViewModelCancelableAction<bool>((token, reset) => LoadMassIncidentsAsync(reset, token));
            _loadSingleAction = new ViewModelCancelableAction<bool>((token, reset) => LoadSingleIncidentsAsync(reset, token));

            // This is the default empty-list title; OnAppearing replaces it with the no-access
            // text when the access check fails.
            NoDataTitle = "По вашему запросу ничего не найдено";

            // Resets the mass list from offset zero, then clears IsRefreshing so the
            // pull-to-refresh indicator stops.
            RefreshCommand = new Command(async () =>
            {
                await _loadMassAction.PerformAsync(true);
                IsRefreshing = false;
            });
            RefreshSingleIncidentsCommand = new Command(async () =>
            {
                await _loadSingleAction.PerformAsync(true);
                IsSingleIncidentsRefreshing = false;
            });

            // Appends the next mass page; its can-execute reads _canLoadMoreMass, which each mass
            // load sets.
            LoadMoreCommand = new Command(async () => await _loadMassAction.PerformAsync(false), () => _canLoadMoreMass);
            // Same as the mass load-more, but for the single list and _canLoadMoreSingle.
            LoadMoreSingleIncidentsCommand = new Command(async () => await _loadSingleAction.PerformAsync(false), () => _canLoadMoreSingle);

            // Each tap wraps the item's response in a link and opens the matching details page.
            IncidentTapCommand = BuildPageVmCommand<RemedyTbIncidentItemViewModel>(item =>
                NavigationService.NavigateAsync(PageType.RemedyTbIncidentDetails, new RemedyTbIncidentDetailVmLink(item.Item)));
            SingleIncidentTapCommand = BuildPageVmCommand<RemedyTbSingleIncidentItemViewModel>(item =>
                NavigationService.NavigateAsync(PageType.RemedyTbSingleIncidentDetails, new RemedyTbSingleIncidentDetailVmLink(item.Item)));

            // The filters of the open tab; their choices come from the server each time.
            OpenOrderCommand = BuildPageVmCommand(async () =>
            {
                // MinorLoading covers the request for filter choices and is set back to Default
                // before navigating.
                State = PageStateType.MinorLoading;
                // The open tab decides which filter page opens, and which filter field and list
                // the submit updates.
                if (SelectedSegment == 0)
                {
                    var details = await _remedyTbLogic.GetMassIncidentFilterDetailsAsync(CancellationToken);
                    State = PageStateType.Default;
                    await NavigationService.NavigateAsync(PageType.RemedyTbMassIncidentFilters, new RemedyTbMassIncidentFiltersVmLink
                    {
                        FilterDetails = details,
                        CurrentFilters = _massFilters,
                        SubmitFiltersAction = filters =>
                        {
                            // The submit callback stores the new filters, re-announces the sort
                            // indicator, and returns the reset load so the filter page can await
                            // it.
                            _massFilters = filters;
                            OnPropertyChanged(nameof(IsSortingActive));
                            return _loadMassAction.PerformAsync(true);
                        }
                    });
                }
                else
                {
                    var details = await _remedyTbLogic.GetSingleIncidentFilterDetailsAsync(CancellationToken);
                    State = PageStateType.Default;
                    await NavigationService.NavigateAsync(PageType.RemedyTbSingleIncidentFilters, new RemedyTbSingleIncidentFiltersVmLink
                    {
                        FilterDetails = details,
                        CurrentFilters = _singleFilters,
                        SubmitFiltersAction = filters =>
                        {
                            _singleFilters = filters;
                            OnPropertyChanged(nameof(IsSortingActive));
                            return _loadSingleAction.PerformAsync(true);
                        }
                    });
                }
            });

            // Skip(1) ignores the value emitted on subscription, and Throttle waits for 400 ms
            // with no typing, so typing "abc" quickly sends one search. Both lists then reload
            // from offset zero on the UI thread.
            this.WhenAnyValue(vm => vm.SearchText)
                .Skip(1)
                .Throttle(TimeSpan.FromMilliseconds(400))
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(async _ => await Task.WhenAll(_loadMassAction.PerformAsync(true), _loadSingleAction.PerformAsync(true)));
        }

        #endregion

        #region -- Public properties --

        /// <summary>
        /// 0 = mass incidents, 1 = single incidents.
        /// </summary>
        public int SelectedSegment
        {
            get => _selectedSegment;
            set
            {
                // Stops when SetProperty reports no change, so the placeholder and sort indicator
                // are re-announced only on a real tab switch.
                if (!SetProperty(ref _selectedSegment, value))
                    return;

                OnPropertyChanged(nameof(SearchPlaceholder));
                OnPropertyChanged(nameof(IsSortingActive));
            }
        }

        [Reactive] public bool IsSearchVisible { get; private set; }

        public string SearchPlaceholder => SelectedSegment == 0 ? "Поиск массовых инцидентов" : "Поиск единичных инцидентов";

        [Reactive] public string SearchText { get; set; }

        /// <summary>
        /// The open tab has filters chosen.
        /// </summary>
        public bool IsSortingActive => SelectedSegment == 0 ? _massFilters != null : _singleFilters != null;

        [Reactive] public string NoDataTitle { get; private set; }

        [Reactive] public ObservableCollection<RemedyTbIncidentItemViewModel> MassIncidentsCollection { get; private set; }

        [Reactive] public bool MassIncidentsNoData { get; private set; }

        [Reactive] public bool IsRefreshing { get; set; }

        [Reactive] public ObservableCollection<RemedyTbSingleIncidentItemViewModel> SingleIncidentsCollection { get; private set; }

        [Reactive] public bool SingleIncidentsNoData { get; private set; }

        [Reactive] public bool IsSingleIncidentsRefreshing { get; set; }

        public ICommand OpenOrderCommand { get; }

        public ICommand RefreshCommand { get; }

        public ICommand LoadMoreCommand { get; }

        public ICommand IncidentTapCommand { get; }

        public ICommand RefreshSingleIncidentsCommand { get; }

        public ICommand LoadMoreSingleIncidentsCommand { get; }

        public ICommand SingleIncidentTapCommand { get; }

        #endregion

        #region -- Overrides --

        public override async Task OnAppearing()
        {
            // Runs only on the first appearance; later returns to the page keep the loaded lists.
            if (!PageDidAppear)
            {
                State = PageStateType.Loading;

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    // The access check runs through the async policy the registry holds under the
                    // WaitAndRetry3TimesExp key, with the page's cancellation token.
                    var hasAccess = await _policyRegistries.Get<IAsyncPolicy>(PolicyTypes.WaitAndRetry3TimesExp.ToString())
                        .ExecuteAsync(token => _remedyTbLogic.CheckMassIncidentsAccessAsync(token), CancellationToken);

                    // Search shows only with access. Without it, both lists stay unloaded, the
                    // title switches to the no-access text, and the page enters Forbidden.
                    IsSearchVisible = hasAccess;
                    if (!hasAccess)
                    {
                        NoDataTitle = "У вас нет доступа к Remedy ТБ";
                        State = PageStateType.Forbidden;
                        return;
                    }

                    // State becomes Default only after both parallel loads complete.
                    await Task.WhenAll(_loadMassAction.PerformAsync(true), _loadSingleAction.PerformAsync(true));
                    State = PageStateType.Default;
                }), this);
            }

            await base.OnAppearing();
        }

        public override Task OnPopped()
        {
            // Cancels both lists' in-flight loads when the page leaves the stack.
            _loadMassAction.CancelTask();
            _loadSingleAction.CancelTask();
            return base.OnPopped();
        }

        #endregion

        #region -- Private methods --

        private bool _canLoadMoreMass;
        private bool _canLoadMoreSingle;

        /// <summary>
        /// Blank or whitespace-only text sends no search term; other text is trimmed, so "  net "
        /// searches for "net".
        /// </summary>
        private string Search => string.IsNullOrWhiteSpace(SearchText) ? null : SearchText.Trim();

        private Task LoadMassIncidentsAsync(bool reset, CancellationToken token)
        {
            return ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // The offset is the row count already shown: after two full pages it is 40, and a
                // reset starts at 0.
                var offset = reset ? 0 : MassIncidentsCollection?.Count ?? 0;
                // A null mass filter object sends every filter as null, and a null reply becomes
                // an empty page.
                var items = (await _remedyTbLogic.GetMassIncidentsAsync(token,
                    search: Search,
                    region: _massFilters?.Region,
                    fromEventDate: _massFilters?.FromEventDate,
                    toEventDate: _massFilters?.ToEventDate,
                    fromDeadline: _massFilters?.FromDeadline,
                    toDeadline: _massFilters?.ToDeadline,
                    statuses: _massFilters?.Statuses,
                    categories: _massFilters?.Categories,
                    networkSegments: _massFilters?.NetworkSegments,
                    serviceImpactList: _massFilters?.ServiceImpactList,
                    offset: offset,
                    fetch: PAGE_SIZE))?.ToList() ?? new List<DataModel.Responses.Remedy.RemedyTbMassIncidentResponse>();
                // If the load was cancelled while waiting, the reply is dropped here and not
                // applied to the collection.
                token.ThrowIfCancellationRequested();

                // Select is lazy, so the item view models are built when the collection is created
                // or extended.
                var viewModels = items.Select(item => new RemedyTbIncidentItemViewModel(item));
                // A reset or first load replaces the collection with a new instance; otherwise the
                // rows are appended to the bound one.
                if (reset || MassIncidentsCollection == null)
                    MassIncidentsCollection = viewModels.ToObservableCollection();
                else
                    MassIncidentsCollection.AddRange(viewModels);

                // A full page of 20 allows another request; 19 or fewer means the end was reached.
                _canLoadMoreMass = items.Count == PAGE_SIZE;
                // Set from the whole collection, so an empty appended page after earlier rows
                // keeps the no-data flag false.
                MassIncidentsNoData = !MassIncidentsCollection.Any();
            }).IfShowSnackbar().IfChangePageState(false), this);
        }

        private Task LoadSingleIncidentsAsync(bool reset, CancellationToken token)
        {
            return ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                var offset = reset ? 0 : SingleIncidentsCollection?.Count ?? 0;
                // Mirrors the mass load but uses the single filters, which add priorities and
                // client type; each item view model also gets the date-time service.
                var items = (await _remedyTbLogic.GetSingleIncidentsAsync(token,
                    search: Search,
                    region: _singleFilters?.Region,
                    fromEventDate: _singleFilters?.FromEventDate,
                    toEventDate: _singleFilters?.ToEventDate,
                    fromDeadline: _singleFilters?.FromDeadline,
                    toDeadline: _singleFilters?.ToDeadline,
                    statuses: _singleFilters?.Statuses,
                    priorities: _singleFilters?.Priorities,
                    clientType: _singleFilters?.ClientType,
                    offset: offset,
                    fetch: PAGE_SIZE))?.ToList() ?? new List<DataModel.Responses.RemedyTb.RemedyTbSingleIncidentResponse>();
                token.ThrowIfCancellationRequested();

                var viewModels = items.Select(item => new RemedyTbSingleIncidentItemViewModel(_dateTimeService, item));
                if (reset || SingleIncidentsCollection == null)
                    SingleIncidentsCollection = viewModels.ToObservableCollection();
                else
                    SingleIncidentsCollection.AddRange(viewModels);

                // Same gate as the mass list, set from this page's size.
                _canLoadMoreSingle = items.Count == PAGE_SIZE;
                SingleIncidentsNoData = !SingleIncidentsCollection.Any();
            }).IfShowSnackbar().IfChangePageState(false), this);
        }

        #endregion
    }
}
