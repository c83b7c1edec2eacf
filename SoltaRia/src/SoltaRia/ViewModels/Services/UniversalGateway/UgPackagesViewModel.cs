/*
 * Drives a searchable, paged list of package documents. Each load runs LoadCommandActionAsync
 * through _loadAction, whose bool argument selects a full refresh from offset zero or an append
 * from the current item count. Search input is throttled and triggers a refresh. OnAppearing trims
 * duplicate list pages from the navigation stack, checks service access, installs the add toolbar
 * item and loads the first page. When Prepare received a creation link, OnAppearing then raises
 * BottomSheetShouldAppearEvent, and OnDisappearing clears the link.
 */
using DataModel.Responses.UniversalGateway;
using TalvoNex.Core.Components.ViewControls.Base;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using TalvoNex.Extensions.Mobile;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Interfaces;
using SoltaRia.Views.Services.UniversalGateway;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.UniversalGateway
{
    public class UgPackagesViewModel : PageVM, IBaseBottomSheetAppearHandler, IBaseBottomSheetDismissHandler
    {
        private readonly IUniversalGatewayLogic _universalGatewayLogic;
        private readonly ViewModelCancelableAction<bool> _loadAction;

        [Reactive] public bool IsRefreshing { get; set; }

        [Reactive] public bool IsLoadMoreEnabled { get; private set; }

        [Reactive] public ObservableCollection<UgPackageDocumentItemViewModel> PackageDocumentCollection { get; private set; }

        [Reactive] public string SearchText { get; set; }

        [Reactive] public UgPackageCreateVmLink CreatePackageLink { get; set; }

        /// <summary>
        /// Trimmed search text of the last search-triggered load, used to ignore repeated blank
        /// input.
        /// </summary>
        private string _oldSearch;

        public ICommand RefreshCommand { get; }

        public ICommand LoadMoreCommand { get; }

        public ICommand AddNewPackageDocumentCommand { get; }

        public ICommand CopyCreatedPackageIdCommand { get; }

        public ICommand SearchCancelCommand { get; }

        public event EventHandler BottomSheetShouldAppearEvent;
        public event EventHandler BottomSheetShouldDismissEvent;

        public UgPackagesViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IUniversalGatewayLogic universalGatewayLogic,
            IScheduler scheduler,
            IXamarinEssentialsWrapper xamarinEssentialsWrapper) : base(
            navigationService,
            dialogService,
            debuggerService,
            analyticsService)
        {
            IsLoadMoreEnabled = true;
            PackageDocumentCollection = new ObservableCollection<UgPackageDocumentItemViewModel>();
            State = PageStateType.Default;

            _universalGatewayLogic = universalGatewayLogic;

            // The lambdas read _loadAction when they run, so assigning it further down in the
            // constructor is enough.
            RefreshCommand = new Command(() => _loadAction?.PerformAsync(true));
            // Load-more is allowed only while the last page returned items and no pull-to-refresh
            // is running.
            LoadMoreCommand = new Command(() => _loadAction?.PerformAsync(false), () => IsLoadMoreEnabled && !IsRefreshing);
            SearchCancelCommand = BuildPageVmCommand(() =>
            {
                State = PageStateType.Default;
                SearchText = string.Empty;
                return Task.CompletedTask;
            });
            CopyCreatedPackageIdCommand = new AwaitableCommand(async () =>
            {
                // Requires CreatePackageLink to be set; the id is copied as text.
                await xamarinEssentialsWrapper.SetTextAsync($"{CreatePackageLink.PackageDocumentId}");
                DialogService.ShowSnackbar("№ пакета успешно скопирован");
            });
            _loadAction = new ViewModelCancelableAction<bool>(LoadCommandActionAsync);
            AddNewPackageDocumentCommand = BuildPageVmCommand(async () =>
            {
                // The state is reset to Default after navigation even when navigation fails,
                // because failures are reported by snackbar only.
                State = PageStateType.MinorLoading;
                await ExceptionHandler.PerformCatchableTask(
                    new ViewModelPerformableAction(() => NavigationService.NavigateAsync(PageType.UgSelectVendorPage))
                        .IfChangePageState(false).IfShowSnackbar());
                State = PageStateType.Default;
            });

            // Skip(1) drops the initial value that WhenAnyValue emits on subscription, and the
            // throttle waits for 400 ms of no typing. Non-blank text always passes the filter.
            // Blank text passes only if it differs from _oldSearch: clearing "abc" to "" reloads,
            // but typing "  " after an empty search does not.
            this
            .WhenAnyValue(vm => vm.SearchText)
            .Skip(1)
            .Throttle(TimeSpan.FromMilliseconds(400), scheduler)
            .Where(value => !string.IsNullOrWhiteSpace(value) ||
                              !(_oldSearch ?? string.Empty).Equals(value?.Trim(), StringComparison.OrdinalIgnoreCase))
            .Subscribe(_ =>
            {
                _oldSearch = SearchText.Trim();
                _loadAction.PerformAsync(true);
            });
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            if (parameter is UgPackageCreateVmLink link)
            {
                CreatePackageLink = link;
            }
        }

        public override async Task OnAppearing()
        {
            var navigation = NavigationService.GetCurrentPage().Navigation;
            // With stack [Home, UgPackages, Vendor, Create, UgPackages], every page from the first
            // UgPackages up to, but excluding, the top page is removed, leaving [Home,
            // UgPackages]. ToList snapshots the pages before any removal.
            if (navigation.NavigationStack.Count(page => page is UgPackagesPage) > 1)
            {
                foreach (var page in navigation.NavigationStack
                    .Take(navigation.NavigationStack.Count - 1)
                    .SkipWhile(page => !(page is UgPackagesPage))
                    .ToList())
                {
                    navigation.RemovePage(page);
                }

            }

            // Not awaited, so base.OnAppearing runs without waiting for the access check and first
            // load.
            ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                State = PageStateType.Loading;

                var isAvailable = await _universalGatewayLogic.IsServiceAccessibleAsync(CancellationToken);
                if (!isAvailable)
                {
                    // Without access, the toolbar and list are never set up.
                    State = PageStateType.Forbidden;
                    return;
                }
                ToolbarItems = new ObservableCollection<BaseToolbarItem>
                {
                    new BaseToolbarItem(AppSvgImage.IcAdd.SetTintColor(Color.Black))
                    {
                        Command = AddNewPackageDocumentCommand,
                    },
                };
                await _loadAction.PerformAsync(true);

                // The sheet is shown only after the first page has loaded.
                if (CreatePackageLink != null)
                {
                    BottomSheetShouldAppearEvent?.Invoke(this, EventArgs.Empty);
                }
            })
                .IfChangePageState(true)
                .IfShowSnackbar());

            await base.OnAppearing();
        }

        public override Task OnDisappearing()
        {
            // Clearing the link keeps the sheet from reopening the next time the page appears.
            CreatePackageLink = null;

            return base.OnDisappearing();
        }

        /// <summary>
        /// NoData is returned only for a non-null empty collection; a null collection yields
        /// Default.
        /// </summary>
        private PageStateType GetDefaultState() => PackageDocumentCollection?.Any() == false
            ? PageStateType.NoData
            : PageStateType.Default;

        private async Task LoadCommandActionAsync(CancellationToken cancel, bool forceRefresh)
        {
            IsLoadMoreEnabled = false;

            // Captured before the state changes below. It is true when the page shows a full-page
            // state such as Loading, Forbidden or NoData, so a failure replaces that state instead
            // of showing a snackbar.
            var shouldChangeState = State != PageStateType.Default && State != PageStateType.MinorLoading;

            // Pull-to-refresh keeps the current state because its own indicator shows progress. A
            // forced load with items shows MinorLoading; with no items it shows Loading.
            if (forceRefresh && !IsRefreshing)
            {
                State = PackageDocumentCollection?.Any() == true
                    ? PageStateType.MinorLoading
                    : PageStateType.Loading;
            }

            await ExceptionHandler.PerformCatchableTask(
                    new ViewModelPerformableAction(async () =>
                    {
                        // Offset paging: after 20 loaded items, load-more requests from skip 20.
                        var skipCount = forceRefresh ? 0 : PackageDocumentCollection.Count;
                        var packageDocumentsAsync = await _universalGatewayLogic.GetPackageDocumentsAsync(cancel, SearchText, skipCount);
                        var items = packageDocumentsAsync.Select(comment => new UgPackageDocumentItemViewModel(comment)).ToArray();

                        // An empty page marks the end of the list and keeps load-more disabled.
                        IsLoadMoreEnabled = items.Any();
                        if (forceRefresh)
                        {
                            // Replacing the collection, rather than clearing it, raises the
                            // reactive property change.
                            PackageDocumentCollection = items.ToObservableCollection();
                        }
                        else
                        {
                            PackageDocumentCollection.AddRange(items);
                        }

                        State = GetDefaultState();
                    })
                        .IfChangePageState(shouldChangeState)
                        .IfShowSnackbar(!shouldChangeState)
                        .OnFail(ex =>
                        {
                            // Inline failures restore the list-based state, and load-more is
                            // re-enabled so the user can retry.
                            if (!shouldChangeState)
                            {
                                State = GetDefaultState();
                            }

                            IsLoadMoreEnabled = true;

                            return Task.CompletedTask;
                        }));

            // Runs after the wrapped task has finished, ending the pull-to-refresh indicator.
            IsRefreshing = false;
        }
    }
}
