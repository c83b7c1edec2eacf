/*
 * Backs a searchable canteen list whose bottom sheet is opened and dismissed through events the
 * view subscribes to. Search text changes are throttled and fed into one cancelable load action,
 * which is also run on first appearance and cancelled on disappearance. A load that reports an
 * expired token shows a web authentication page, exchanges the returned value for an access token,
 * stores it in secure storage and repeats the search once. Tapping a canteen remembers it in
 * preferences as the last canteen, opens its details page and prunes the navigation stack, and
 * that remembered value decides whether the bottom sheet opens automatically.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Core.Components.ViewControls.Base;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Interfaces;
using DataModel.Responses.Canteens;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using TalvoNex.Core.Logic.Definitions.Enums;
using TalvoNex.Core.Logic.Definitions.Models;

namespace SoltaRia.ViewModels.Canteens
{
    public class CanteensViewModel : PageVM, IBaseBottomSheetAppearHandler, IBaseBottomSheetDismissHandler
    {
        #region Private services

        private readonly ICanteensLogic _canteensLogic;

        /// <summary>
        /// The single load action shared by the first appearance and by search text changes, so a
        /// page disappearance can cancel whichever load is running.
        /// </summary>
        private readonly ViewModelCancelableAction _searchAction;

        private readonly IPreferencesService _preferencesService;

        private readonly INavigationService _navigationService;

        #endregion

        #region Public commands

        public ICommand CanteensTapCommand { get; }

        public ICommand CanteenTapCommand { get; }

        #endregion

        #region Public events

        public event EventHandler BottomSheetShouldAppearEvent;

        public event EventHandler BottomSheetShouldDismissEvent;

        #endregion

        #region Constructor

        public CanteensViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            ICanteensLogic canteensLogic,
            IScheduler scheduler,
            IPreferencesService preferencesService,
            NavigationExtensions navigationExtensions,
            ISecureStorageService secureStorageService,
            IMobileApplicationConfigService mobileApplicationConfigService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _canteensLogic = canteensLogic;
            _preferencesService = preferencesService;
            _navigationService = navigationService;

            // Raised when the canteen list area is tapped, so the view can close the bottom sheet.
            CanteensTapCommand = new Command(() => BottomSheetShouldDismissEvent?.Invoke(this, EventArgs.Empty));
            CanteenTapCommand = new AwaitableCommand<CanteenItemViewModel>(async (item) =>
            {
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    // Saved before navigating, so later appearances find a last canteen and skip
                    // opening the bottom sheet.
                    _preferencesService.SetJson("last-canteen", item.CanteenResponse);
                    await navigationService.NavigateAsync(PageType.CanteenDetails, item.CanteenResponse, true);
                    navigationExtensions.RemovePreviousPagesTillSpecificPage(PageType.ServicesPage);
                })
                .IfChangePageState(false)
                .IfShowSnackbar(false), this);
            });

            ToolbarItems = new ObservableCollection<BaseToolbarItem>()
            {
                new BaseToolbarItem(AppSvgImage.IcInfoCircle)
                {
                    Command = new Command(() => BottomSheetShouldAppearEvent?.Invoke(this, EventArgs.Empty))
                }
            };

            // Wraps LoadCanteensAsync together with CanPerformSearch as its predicate; the load
            // reads SearchText itself rather than receiving it.
            _searchAction = new ViewModelCancelableAction(
                async (cancel) => await LoadCanteensAsync(mobileApplicationConfigService, secureStorageService),
                () => CanPerformSearch);

            // Skip(1) drops the current value that WhenAnyValue emits on subscription, leaving the
            // first load to OnAppearing; Throttle lets only the last value through after 400 ms
            // without further typing.
            this.WhenAnyValue(vm => vm.SearchText)
                .Skip(1)
                .Throttle(TimeSpan.FromMilliseconds(400), scheduler)
                .Subscribe(async (d) =>
                {
                    // CanPerformSearch is computed from SearchText and has no change notification
                    // of its own, so it is raised here before the action checks it.
                    OnPropertyChanged(nameof(CanPerformSearch));
                    await _searchAction.PerformAsync();
                });
        }

        #endregion

        #region Public properties & indexers

        /// <summary>
        /// Allows an empty query (list everything) or at least two characters that are not all
        /// whitespace: null gives true, "a" false, "  " false, "ab" true, and " a" true even though
        /// it trims to one character.
        /// </summary>
        public bool CanPerformSearch => string.IsNullOrEmpty(SearchText) || (!string.IsNullOrWhiteSpace(SearchText) && SearchText.Length >= 2);

        [Reactive]
        public string SearchText { get; set; }

        [Reactive]
        public ObservableCollection<CanteenItemViewModel> Canteens { get; private set; }

        [Reactive]
        public bool NoDataStateIsVisible { get; private set; } = false;

        #endregion

        #region Lifecycle events

        public override async Task OnAppearing()
        {
            // Returns at once while PageDidAppear is set, so the load and the bottom sheet check
            // below run only while it is false.
            if (PageDidAppear)
                return;

            await _searchAction.PerformAsync();

            // No remembered canteen means nothing has been chosen yet, so the bottom sheet opens
            // on its own.
            if (_preferencesService.GetJson<CanteenResponse>("last-canteen") == null)
            {
                BottomSheetShouldAppearEvent?.Invoke(this, EventArgs.Empty);
            }

            await base.OnAppearing();
        }

        public override async Task OnDisappearing()
        {
            await base.OnDisappearing();

            // Cancelled after the base handler so a load still in progress stops once the page is
            // gone.
            _searchAction.CancelTask();
        }

        #endregion

        #region Private methods

        private async Task LoadCanteensAsync(IMobileApplicationConfigService mobileApplicationConfigService, ISecureStorageService secureStorageService)
        {
            State = PageStateType.MinorLoading;
            NoDataStateIsVisible = false;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // A null search text stays null after the null-conditional Trim.
                var response = await _canteensLogic.SearchCanteensAsync(SearchText?.Trim(), CancellationToken);

                // The token is refreshed only once; the repeated search result is used as is,
                // without checking TokenExpired again.
                if (response.TokenExpired)
                {
                    var url = await _navigationService.AlertAsync<string>(PageType.WebAuthenticationPage, new WebAuthenticationVmLink(mobileApplicationConfigService.Configuration.StaticLinks.CanteensAuthUrl, "https://sso.example/auth/?session_state"), true);

                    var authResponse = await _canteensLogic.GetTokenAsync(url, CancellationToken);

                    await secureStorageService.SetProperty(new AppSecurePropertyTypeModel(AppSecurePropertyType.CanteenAccessToken), authResponse.AccessToken);

                    response = await _canteensLogic.SearchCanteensAsync(SearchText?.Trim(), CancellationToken);
                }

                // A null Value leaves Canteens null rather than an empty collection.
                Canteens = response.Value?.Select((canteen) => new CanteenItemViewModel(canteen)).ToObservableCollection();

                // The empty-state message applies only to real queries of two or more characters;
                // for a null Canteens, ?.Any() == false is false, so nothing is shown.
                if (SearchText?.Length >= 2)
                {
                    if (Canteens?.Any() == false)
                    {
                        NoDataStateIsVisible = true;
                    }
                }

                State = PageStateType.Default;
            })
            .IfChangePageState(true)
            .IfShowSnackbar(true), this);
        }

        #endregion
    }
}
