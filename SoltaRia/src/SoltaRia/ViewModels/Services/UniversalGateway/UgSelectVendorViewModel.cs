/*
 * Drives a searchable, paged vendor picker. Every load, whether from refresh, load-more, segment
 * change, search text, appearing or resume, goes through one cancelable action. That action keeps
 * a page counter, fetches 20 vendors through a named retry policy, and either replaces or extends
 * the list. The selected segment decides which search fields receive the search text. Tapping a
 * vendor stores it on a package-creation link, which is reused across taps, and navigates to
 * contract selection with that link.
 */
using DataModel.Responses.UniversalGateway;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewControls.Base;
using TalvoNex.Core.Definitions;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using Polly;
using Polly.Registry;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.UniversalGateway
{
    public class UgSelectVendorViewModel : PageVM
    {
        /// <summary>
        /// Single load pipeline. Its bool argument is forceRefresh: true restarts at page 1 and
        /// replaces the list, false appends the next page.
        /// </summary>
        private readonly ViewModelCancelableAction<bool> _loadAction;
        /// <summary>
        /// Either received in Prepare or created on the first tap. Later taps only swap its Vendor,
        /// so any other data it carries survives.
        /// </summary>
        private UgPackageCreateVmLink _createPackageLink;
        /// <summary>
        /// Last search text that triggered a reload; the search filter compares against it.
        /// </summary>
        private string _oldSearch;
        /// <summary>
        /// One-based page number of the last page requested.
        /// </summary>
        private int _pageCount = 1;

        public UgSelectVendorViewModel(IReadOnlyPolicyRegistry<string> policies, INavigationService navigationService,
            IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService,
            IUniversalGatewayLogic universalGatewayLogic, IScheduler scheduler) : base(navigationService, dialogService,
            debuggerService, analyticsService)
        {
            IsLoadMoreEnabled = true;
            Categories = new();

            State = PageStateType.Loading;

            // The lambdas read the field when invoked, so assigning _loadAction further down still
            // works.
            RefreshCommand = new Command(() => _loadAction?.PerformAsync(true));
            LoadMoreCommand = new Command(() => _loadAction?.PerformAsync(false),
                () => IsLoadMoreEnabled && !IsRefreshing);

            _loadAction = new ViewModelCancelableAction<bool>(async (cancel, forceRefresh) =>
            {
                IsLoadMoreEnabled = false;

                // When the page is already Default or MinorLoading, errors go to a snackbar
                // instead of replacing the page state.
                var shouldChangeState = State != PageStateType.Default &&
                                        State != PageStateType.MinorLoading;

                // Pull-to-refresh keeps its own indicator. Otherwise the page shows Loading when
                // items already exist, or FullLoading when the list is empty or null.
                if (forceRefresh && !IsRefreshing)
                    State = VendorsCollection?.Any() == true
                        ? PageStateType.Loading
                        : PageStateType.FullLoading;

                await ExceptionHandler.PerformCatchableTask(
                    new ViewModelPerformableAction(async () =>
                    {
                        // A refresh resets the page to 1; load-more advances it, for example from
                        // 2 to 3. A failed load-more steps it back in OnFail.
                        _pageCount = forceRefresh
                            ? 1
                            : _pageCount + 1;

                        // Page size is 20. The search text goes to each of the name, number and
                        // Inn parameters whose flag the selected tab has; the others get null.
                        var vendors = await policies
                            .Get<IAsyncPolicy>("WaitAndRetry3TimesExp")
                            .ExecuteAsync(
                                token => universalGatewayLogic
                                    .GetVendorsAsync(
                                        SelectedTab.HasFlag(UgSelectVendorTabs.Name)
                                            ? SearchText
                                            : null, token, _pageCount,
                                        20,
                                        SelectedTab.HasFlag(UgSelectVendorTabs.Number)
                                            ? SearchText
                                            : null,
                                        SelectedTab.HasFlag(UgSelectVendorTabs.Inn)
                                            ? SearchText
                                            : null), cancel);

                        var vendorViewModels = vendors
                            .Select(order => new UgVendorItemViewModel(order))
                            .ToArray();

                        // An empty page turns off load-more, which ends paging until the next run
                        // re-enables it.
                        IsLoadMoreEnabled = vendorViewModels.Any();

                        if (forceRefresh)
                        {
                            VendorsCollection = vendorViewModels
                                .ToObservableCollection();
                        }
                        else
                        {
                            VendorsCollection.AddRange(vendorViewModels);
                        }

                        State = GetDefaultState();
                    }).IfChangePageState(shouldChangeState)
                        .IfShowSnackbar(!shouldChangeState)
                        .OnFail(_ =>
                        {
                            // If shouldChangeState is true, the failure is shown through the page
                            // state. Otherwise the state is restored here.
                            if (!shouldChangeState)
                                State = GetDefaultState();

                            if (!forceRefresh)
                                _pageCount--;

                            // Re-enabled even if the failure came from an empty search.
                            IsLoadMoreEnabled = true;

                            return Task.CompletedTask;
                        }));

                // Cleared once the catchable task has finished, ending pull-to-refresh.
                IsRefreshing = false;
            }, () => CanPerformSearch, false);

            CollectionItemTapCommand = BuildPageVmCommand<UgVendorItemViewModel>(async viewModel =>
            {
                // MinorLoading makes any load failure during navigation show as a snackbar (see
                // shouldChangeState).
                State = PageStateType.MinorLoading;

                await ExceptionHandler
                    .PerformCatchableTask(new ViewModelPerformableAction(() =>
                    {
                        if (_createPackageLink == null)
                            _createPackageLink = new UgPackageCreateVmLink(viewModel.Item);
                        else
                            _createPackageLink.Vendor = viewModel.Item;

                        return NavigationService.NavigateAsync(
                            PageType.UgSelectContractPage, _createPackageLink);
                    }).IfChangePageState(false)
                        .IfShowSnackbar());

                State = PageStateType.Default;
            });

            // Skip(1) drops the value WhenAnyValue emits on subscription, so only real segment
            // changes reload.
            this.WhenAnyValue(vm => vm.SelectedSegment)
                .Skip(1)
                .Subscribe(_ => _loadAction.PerformAsync(true));

            // After 400 ms without typing on the injected scheduler, empty text clears the list
            // and the state is recomputed.
            this.WhenAnyValue(vm => vm.SearchText)
                .Throttle(TimeSpan.FromMilliseconds(400), scheduler)
                .Subscribe(_ =>
                {
                    if (CanPerformSearch == false)
                        VendorsCollection?.Clear();

                    State = GetDefaultState();
                });

            // Skip(1) ignores the initial value. Text that passes the filter is remembered in
            // _oldSearch, which the filter compares trimmed and case-insensitively, and then
            // forces a page-1 reload.
            this.WhenAnyValue(vm => vm.SearchText)
                .Skip(1)
                .Throttle(TimeSpan.FromMilliseconds(400), scheduler)
                .Where(value =>
                    string.IsNullOrWhiteSpace(value) == false ||
                    value?.Length > 1 == false ||
                    (_oldSearch ?? string.Empty)
                    .Equals(value.Trim(), StringComparison.OrdinalIgnoreCase) == false)
                .Subscribe(async _ =>
                {
                    _oldSearch = SearchText;

                    await _loadAction.PerformAsync(true);
                });
        }

        [Reactive] public bool IsRefreshing { get; set; }

        [Reactive] public bool IsLoadMoreEnabled { get; private set; }

        [Reactive] public ObservableCollection<UgVendorItemViewModel> VendorsCollection { get; private set; }

        [Reactive]
        public ObservableCollection<BaseTabsControlOption> Categories { get; private set; }

        [Reactive] public int SelectedSegment { get; set; }

        [Reactive] public string SearchText { get; set; }

        /// <summary>
        /// False for null or empty text; a single character is enough.
        /// </summary>
        private bool CanPerformSearch => SearchText?.Length >= 1;

        private UgSelectVendorTabs SelectedTab
        {
            get
            {
                // Maps the segment index to a tab; any index outside 0–3 throws.
                return SelectedSegment switch
                {
                    0 => UgSelectVendorTabs.All,
                    1 => UgSelectVendorTabs.Name,
                    2 => UgSelectVendorTabs.Number,
                    3 => UgSelectVendorTabs.Inn,
                    _ => throw new ArgumentOutOfRangeException()
                };
            }
        }

        public ICommand RefreshCommand { get; }

        public ICommand LoadMoreCommand { get; }

        public ICommand CollectionItemTapCommand { get; }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Keeps the caller's link so the vendor is written into it rather than into a new one.
            if (parameter is UgPackageCreateVmLink link)
                _createPackageLink = link;
        }

        public override async Task OnAppearing()
        {
            // Reloads on every appearance. Tabs are built only on the first, and base.OnAppearing
            // is reached only then too.
            await _loadAction.PerformAsync(true);

            if (PageDidAppear)
                return;

            // Tabs are ordered by descending enum value, and each tab's index is that enum value.
            Categories = typeof(UgSelectVendorTabs)
                .GetEnumValues().Cast<UgSelectVendorTabs>()
                .OrderByDescending(tab => tab)
                .Select(tab => new BaseTabsControlOption
                {
                    Text = tab.GetEnumDescription(),
                    TabIndex = (int) tab
                }).ToObservableCollection();

            await base.OnAppearing();
        }

        public override void OnResume()
        {
            base.OnResume();

            // Fire-and-forget reload after the app resumes.
            _loadAction.PerformAsync(true);
        }

        public override Task OnDisappearing()
        {
            // Cancels an in-flight load so it cannot update the page after it leaves.
            _loadAction.CancelTask();

            return base.OnDisappearing();
        }

        private PageStateType GetDefaultState()
        {
            // NoData only when search text exists and the list is null or empty. Example: typing
            // "a" with zero results gives NoData, while empty text gives Default.
            if (CanPerformSearch && VendorsCollection?.Any() != true)
                return PageStateType.NoData;

            return PageStateType.Default;
        }
    }

    /// <summary>
    /// Wraps one vendor response for the list.
    /// </summary>
    public class UgVendorItemViewModel : BaseViewModel
    {
        public UgVendorItemViewModel(VendorItemResponse item)
        {
            Item = item;
        }

        public VendorItemResponse Item { get; }

        /// <summary>
        /// Trimmed for display; null when the response has no name.
        /// </summary>
        public string Name => Item.Name?.Trim();
    }
}
