/*
 * Shows the user's coworking reservations, filtered by a single-choice filter. The full list comes
 * either from the list passed to Prepare or from the coworking logic when an update is forced, and
 * is kept in a private field. Each update rebuilds the visible collection from that list through
 * the checked filter, then sets the page state. Between being pushed and popped, the view model
 * listens for a message to drop a reservation, and it removes its own page once the list is empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Concurrency;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using Polly.Registry;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using CoworkingReservation = DataModel.Coworking.CoworkingReservation;

namespace SoltaRia.ViewModels.Services.Coworking
{
    public class CoworkingViewModel : CoworkingSearchViewModel
    {
        private readonly IPoliciesCache _policiesCache;
        private readonly IMessagingCenter _messagingCenter;
        private readonly ICoworkingLogic _coworkingLogic;
        private readonly IDateTimeService _dateTimeService;
        /// <summary>
        /// Unfiltered source for ReservationsCollection; it stays null until Prepare receives a
        /// list or a forced update fetches one.
        /// </summary>
        private IList<CoworkingItemViewModel> _reservations;

        public ICommand CoworkingItemTapCommand { get; }

        public ICommand FilterTapCommand { get; }
        
        public ICommand RefreshCommand { get; }

        public CoworkingViewModel(
            ILinkHandlerService linkHandlerService,
            ITimeSpanService timeSpanService,
            IPoliciesCache policiesCache,
            IScheduler scheduler,
            IMessagingCenter messagingCenter,
            IReadOnlyPolicyRegistry<string> policyRegistry,
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            ICoworkingLogic coworkingLogic,
            IDateTimeService dateTimeService)
            : base(
                linkHandlerService,
                timeSpanService,
                scheduler,
                dateTimeService,
                policyRegistry,
                navigationService,
                dialogService,
                debuggerService,
                analyticsService,
                coworkingLogic)
        {
            _policiesCache = policiesCache;
            _messagingCenter = messagingCenter;
            _coworkingLogic = coworkingLogic;
            _dateTimeService = dateTimeService;

            // Opens the reservation page with the tapped item's source reservation.
            CoworkingItemTapCommand = new Command<CoworkingItemViewModel>(async item =>
                await navigationService.NavigateAsync(
                    PageType.CoworkingReservation,
                    new CoworkingReservationVmLink(item.Source),
                    true,
                    true));

            FilterTapCommand = BuildPageVmCommand<CoworkingFilterItemViewModel>(viewModel =>
            {
                // Clearing every filter first means the toggle below always leaves exactly the
                // tapped filter checked, which FilterType's Single call needs.
                FiltersCollection.ForEach(item => item.IsChecked = false);

                viewModel.IsChecked = !viewModel.IsChecked;

                // FilterType is computed, so bindings only see the change through this manual
                // notification.
                OnPropertyChanged(nameof(FilterType));

                return UpdateCollectionAsync();
            });

            // Pull-to-refresh forces a refetch instead of only refiltering.
            RefreshCommand = BuildPageVmCommand(() => UpdateCollectionAsync(true));

            // All starts checked so that FilterType has exactly one checked item from construction
            // on.
            FiltersCollection = new ObservableCollection<CoworkingFilterItemViewModel>
            {
                new(CoworkingItemFilterType.All, true),
                new(CoworkingItemFilterType.Initiator, false),
                new(CoworkingItemFilterType.Attendee, false),
                new(CoworkingItemFilterType.Parking, false),
            };
        }

        public ObservableCollection<CoworkingFilterItemViewModel> FiltersCollection { get; }

        [Reactive]
        public ObservableCollection<CoworkingItemViewModel> ReservationsCollection { get; private set; }

        [Reactive]
        public int SelectedSegment { get; set; }

        [Reactive] 
        public bool IsRefreshing { get; set; }

        /// <summary>
        /// Single throws if no filter or more than one filter is checked.
        /// </summary>
        public CoworkingItemFilterType FilterType =>
            FiltersCollection.Single(filter => filter.IsChecked).FilterType;

        public override async void Prepare(object parameter)
        {
            base.Prepare(parameter);
            
            // A link-based navigation carries no reservation list, so the list is fetched.
            if (parameter is UrlVmLink)
            {
                await UpdateCollectionAsync(true);
                return;
            }
            
            // Any other parameter type leaves the current list unchanged.
            if (parameter is not List<CoworkingReservation> reservations)
                return;

            // Each reservation is wrapped and given this view model's tap command, so item taps
            // route to the command above.
            _reservations =
                reservations
                    .Select(item => new CoworkingItemViewModel(item, _dateTimeService)
                    {
                        CoworkingItemTapCommand = CoworkingItemTapCommand,
                    })
                    .ToObservableCollection();

            // Not forced, so this only filters the list just received.
            await UpdateCollectionAsync();
        }

        public override Task OnPushed()
        {
            // Removes the reservation whose Id matches the message; SingleOrDefault throws if two
            // items share that Id. When nothing remains, the topmost page in the navigation stack
            // bound to a CoworkingViewModel is removed; otherwise the view is refiltered.
            _messagingCenter.Subscribe<CoworkingReservation>(this, "CoworkingReservationShouldBeRemoved", async reservation =>
            {
                _reservations.TryRemove(_reservations.SingleOrDefault(viewModel => viewModel.Id == reservation.Id));

                if (_reservations.IsNullOrEmpty())
                    NavigationService.GetCurrentPage()?
                        .Navigation?.NavigationStack?.LastOrDefault(page => page.BindingContext is CoworkingViewModel)
                        ?.Then(thisPage => thisPage.Navigation.RemovePage(thisPage));
                else
                    await UpdateCollectionAsync();
            });

            return base.OnPushed();
        }

        public override Task OnPopped()
        {
            // Stops the handler from running after this page leaves the stack.
            _messagingCenter.Unsubscribe<CoworkingReservation>(this, "CoworkingReservationShouldBeRemoved");

            return base.OnPopped();
        }

        public override async Task OnAppearing()
        {
            await base.OnAppearing();

            // Appearing only refilters the held list; it does not fetch.
            await UpdateCollectionAsync();
        }

        public override async void OnResume()
        {
            base.OnResume();

            // Returning from the background always fetches a fresh list.
            await UpdateCollectionAsync(true);
        }

        private async Task UpdateCollectionAsync(bool force = false)
        {
            await ExceptionHandler.PerformCatchableTask(
                new ViewModelPerformableAction(async () =>
                    {
                        // Clears the cached policy entry for the nearest-reservations context of
                        // the current login before any fetch.
                        _policiesCache.ClearCache(
                            PolicyContextBuilder.GetCoworkingNearestReservationsAsyncContext(UserContext.Login));

                        // The loading state is shown only when nothing is held yet, no
                        // pull-to-refresh indicator is active and segment 0 is selected. For
                        // example, with force true, IsRefreshing false, segment 0 and a null list,
                        // State becomes Loading.
                        if (force && !IsRefreshing && SelectedSegment == 0)
                            State = (_reservations?.Any() ?? false) ? PageStateType.Success : PageStateType.Loading;

                        if (force)
                        {
                            var reservations = await _coworkingLogic.GetMyReservationsAsync(CancellationToken);
                            _reservations = reservations.Select(item => new CoworkingItemViewModel(item, _dateTimeService)
                            {
                                CoworkingItemTapCommand = CoworkingItemTapCommand,
                            }).ToObservableCollection();
                        }

                        // Initiator means not an attendee, and Parking is checked apart from
                        // attendee status. An unlisted filter type shows no items.
                        ReservationsCollection = _reservations?.Where(item => FilterType switch
                        {
                            CoworkingItemFilterType.Initiator => !item.IsAttendee,
                            CoworkingItemFilterType.Attendee => item.IsAttendee,
                            CoworkingItemFilterType.Parking => item.IsParking,
                            CoworkingItemFilterType.All => true,
                            _ => false,
                        }).ToObservableCollection();
                    })
                    .IfShowSnackbar(_reservations?.Any() ?? false)
                    .IfChangePageState(_reservations == null || !_reservations.Any()),
                this);
            
            // The state follows the filtered result, so a non-empty list can still show Empty. For
            // example, three reservations with none for parking and the Parking filter checked
            // leave the page Empty.
            State = (ReservationsCollection?.Any() ?? false) ? PageStateType.Success : PageStateType.Empty;

            // Runs once the exception handler returns, which resets the pull-to-refresh indicator
            // after both forced and unforced updates.
            IsRefreshing = false;
        }
    }
}
