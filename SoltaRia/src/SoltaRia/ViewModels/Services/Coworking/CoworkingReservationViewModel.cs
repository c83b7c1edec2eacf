/*
 * Shows one coworking or parking reservation and lets the user cancel it, open its address in a
 * map or copy it, open an attendee's profile, expand feature badges, open the floor scheme and
 * open extra reservation info. Prepare must run first: it stores the reservation from the
 * navigation link in _source and fills the badge, attendee, parking and toolbar collections once.
 * Almost every display property reads _source on demand, so reading them before Prepare fails. The
 * commands are built in the constructor but work on _source and State only when they run. The
 * cancel flow sends a message to other screens and clears a cached policy before choosing where to
 * navigate.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Core.Components.ViewControls.Base;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Builders;
using DataModel.Coworking;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Coworking
{
    public class CoworkingReservationViewModel : PageVM
    {
        #region Fields

        /// <summary>
        /// Set only in Prepare. It is the single data source for the display properties and for the
        /// reservation id used when cancelling.
        /// </summary>
        private CoworkingReservation _source;

        #endregion
        
        #region Commands
        
        /// <summary>
        /// Can run only while IsInitiator is true, meaning the signed-in user created the
        /// reservation.
        /// </summary>
        public ICommand CancelReservationCommand { get; }
        public ICommand AddressTapCommand { get; }
        public ICommand EmployeeTapCommand { get; }
        public ICommand DescriptionBadgeTapCommand { get; }
        
        /// <summary>
        /// Can run only while the reservation reports HasScheme.
        /// </summary>
        public ICommand OpenSchemeCommand { get; }

        #endregion

        #region Constructors
        
        public CoworkingReservationViewModel(IPoliciesCache policiesCache,
            ICoworkingLogic coworkingLogic,
            IXamarinEssentialsWrapper xamarinEssentialsWrapper,
            IMessagingCenter messagingCenter,
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            NavigationExtensions navigationExtensions)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;

            #region Commands
            
            // Steps: confirm in an alert, cancel on the server, notify listeners, clear cache,
            // navigate, then show a snackbar.
            CancelReservationCommand = BuildPageVmCommand(async () =>
            {
                async Task Func()
                {
                    var isAccepted = await dialogService.DisplayModernAlertAsync(
                        null,
                        "Отменить бронирование?",
                        null,
                        "Да, отменить",
                        "Назад");
                
                    // If the user picks the second button or dismisses the alert, nothing is
                    // cancelled and the page state stays as it was.
                    if (!isAccepted)
                        return;

                    // A minor loading state is shown during the server call. It is reset to
                    // Default after the whole action, even if the action fails.
                    State = PageStateType.MinorLoading;
                    await coworkingLogic.CancelReservationAsync(_source.Id, CancellationToken);
                    // Passes the reservation object itself under a message key, so any subscriber
                    // can remove the same item from its list.
                    messagingCenter.Send(_source, "CoworkingReservationShouldBeRemoved");
                    // Drops the cached nearest-reservations result for the current login, so the
                    // next request fetches fresh data without the cancelled booking.
                    policiesCache.ClearCache(PolicyContextBuilder.GetCoworkingNearestReservationsAsyncContext(UserContext.Login));

                    // A failure while reloading the list must not hide that the cancellation
                    // worked, so any error here falls back to a plain back navigation.
                    try
                    {
                        var records = await coworkingLogic.GetMyReservationsAsync(CancellationToken);

                        // If other reservations remain, the user goes back to the list. If none
                        // remain, the user is sent to the search page instead of an empty list.
                        if (records.Any())
                            await navigationService.NavigateBackAsync();
                        else
                        {
                            // The current page is closed, and the stack is then trimmed down to
                            // the services page, so Back from search skips the old reservation
                            // screens.
                            await navigationService.NavigateAsync(PageType.CoworkingSearchPage,
                                closeCurrentPage: true, animated: true);
                            navigationExtensions.RemovePreviousPagesTillSpecificPage(PageType.ServicesPage);
                        }
                    }
                    catch 
                    {
                        await navigationService.NavigateBackAsync();
                    }
    
                    // Shown only after navigation has finished. If the cancel call throws, the
                    // exception handler runs instead and this success message is not shown.
                    DialogService.ShowSnackbar("Бронирование успешно отменено", false, 5000);
                }

                // IfChangePageState(false) keeps the handler from changing State, which is why
                // State is reset by hand on the next step.
                await ExceptionHandler
                    .PerformCatchableTask(new ViewModelPerformableAction(Func)
                        .IfShowSnackbar()
                        .IfChangePageState(false), this);

                State = PageStateType.Default;
            }, () => IsInitiator);

            // Opens an action sheet of address actions, and the chosen caption decides which
            // branch runs.
            AddressTapCommand = BuildPageVmCommand(async () =>
            {
                // The sheet title is the address, with ", метро <station>" appended only when the
                // station name is not blank.
                var action = await DialogService.DisplayActionSheet(
                    !string.IsNullOrWhiteSpace(Metro?.Station)
                        ? $"{CoworkingAddress}, метро {Metro.Station}"
                        : CoworkingAddress,
                    "Отмена",
                    null,
                    new[]
                    {
                        "Показать на карте",
                        "Скопировать адрес"
                    });

                switch (action)
                {
                    case "Показать на карте":
                        await ExceptionHandler.PerformCatchableTask(
                            new ViewModelPerformableAction(async () =>
                            {
                                Location location = null;
                                // Both metro coordinates are needed to build a Location from them.
                                // If either is null, the address text is geocoded instead.
                                if (Metro?.Lat != null && Metro?.Lon != null)
                                    location = new Location(Metro.Lat.Value, Metro.Lon.Value);
                                else
                                {
                                    // Geocoding is a network call, so loading is shown only on
                                    // this branch.
                                    State = PageStateType.MinorLoading;
                                    var locations = await xamarinEssentialsWrapper.GetLocationsAsync(CoworkingAddress);
                                    // Takes the first geocoding match. An empty result leaves
                                    // location null, and that null is passed on to the map call.
                                    location = locations.FirstOrDefault();
                                }
                                
                                await xamarinEssentialsWrapper.OpenAsync(location, new MapLaunchOptions
                                {
                                    Name = CoworkingName
                                });
                            })
                                .IfChangePageState(false)
                                .IfShowSnackbar(), this);

                        break;
                    case "Скопировать адрес":
                        await ExceptionHandler.PerformCatchableTask(
                            new ViewModelPerformableAction(async () =>
                            {
                                // The toast appears only after the text has been placed on the
                                // clipboard without error.
                                await xamarinEssentialsWrapper.SetTextAsync(CoworkingAddress);
                                DialogService.ShowSnackbar("Адрес скопирован", false, 2000);
                            })
                                .IfChangePageState(false)
                                .IfShowSnackbar(), this);

                        break;
                }

                // Runs after every outcome, including cancel or dismissal, and clears any loading
                // state set by the map branch.
                State = PageStateType.Default;
            });

            // Takes a login as the command parameter and opens that employee's details page.
            EmployeeTapCommand = BuildPageVmCommand<string>(login =>
                navigationService.NavigateAsync(PageType.EmployeeDetailsPage,
                    login,
                    animated: true));
            
            // Only expands the item. Nothing here collapses it again.
            DescriptionBadgeTapCommand = new Command<TitleDescriptionItemViewModel>(item =>
            {
                item.IsExpanded = true;
            });

            // Builds a navigation link from the coworking alias, floor and resource id. Floor and
            // id may be null when MainResource is null.
            OpenSchemeCommand = new AwaitableCommand(() => ExceptionHandler
                .PerformCatchableTask(new ViewModelPerformableAction(() =>
                {
                    return navigationService.NavigateAsync(PageType.CoworkingScheme,
                        new CoworkingSchemeVmLink(Alias, Floor, ResourceId),
                        animated: true);
                })
                    .IfShowSnackbar()
                    .IfChangePageState(false), this), () => HasScheme);

            #endregion
        }

        #endregion

        #region Public properties

        /// <summary>
        /// True when the start and end fall on different calendar days, such as an overnight
        /// parking booking.
        /// </summary>
        public bool IsPeriod => _source.From.Value.Date != _source.To.Value.Date;

        public ObservableCollection<string> Attendees { get; } = new ObservableCollection<string>();
        
        public ObservableCollection<TitleDescriptionItemViewModel> HeadingBadges { get; } =
            new ObservableCollection<TitleDescriptionItemViewModel>();
        
        public ObservableCollection<TitleDescriptionItemViewModel> DescriptionBadges { get; } =
            new ObservableCollection<TitleDescriptionItemViewModel>();
        
        public ObservableCollection<TitleDescriptionItemViewModel> ParkingDetailsCollection { get; } =
            new ObservableCollection<TitleDescriptionItemViewModel>();

        /// <summary>
        /// Case-insensitive match of the reservation user's login against the current login. A
        /// missing user or login gives false.
        /// </summary>
        public bool IsInitiator => _source.User?.Login?.Equals(UserContext.Login, StringComparison.OrdinalIgnoreCase) ==
                                   true;

        public string CoworkingName => _source.CoworkingName;
        
        public string Name => _source.MainResource.Name;
        
        /// <summary>
        /// Day number plus short month name, for example 5 and the short name of March, or null
        /// when the start is unknown.
        /// </summary>
        public string Date => _source.From.HasValue
            ? $"{_source.From.Value.Day} {_source.From.Value.GetMonthShortName()}"
            : null;
        
        public string TimeFrom => _source.From?.ToString("HH:mm",
            DefaultSettings.CurrentCultureInfo);
        
        public string TimeTo => _source.To?.ToString("HH:mm",
            DefaultSettings.CurrentCultureInfo);
        
        /// <summary>
        /// Like Date but adds the time. Then runs the lambda only on a value, so a null start gives
        /// null.
        /// </summary>
        public string DateTimeFrom => _source.From?.Then(value =>
            $"{value.Day} {value.GetMonthShortName()} {value.ToString("HH:mm", DefaultSettings.CurrentCultureInfo)}");
        
        public string DateTimeTo => _source.To?.Then(value =>
            $"{value.Day} {value.GetMonthShortName()} {value.ToString("HH:mm", DefaultSettings.CurrentCultureInfo)}");
        
        /// <summary>
        /// Returns null if either end is missing, because subtracting nullable DateTimes gives
        /// null.
        /// </summary>
        public string Duration
        {
            get
            {
                var duration = _source.To - _source.From;
                if (duration is null)
                    return null;
                
                // Under one hour only minutes are shown, for example 45 minutes gives "45 мин".
                if (duration.Value.TotalHours < 1)
                    return $"{duration.Value.Minutes} мин";

                // Mixed durations show both parts, for example 10:00 to 11:30 gives "1 ч 30 мин".
                if (duration.Value.Minutes > 0)
                    return $"{duration.Value.Hours} ч {duration.Value.Minutes} мин";
                
                // Whole hours pick the word form through FormatEnding, with "час", "часа" or
                // "часов" depending on the number, for example 2 hours gives "2" plus the matching
                // form.
                return $"{duration.Value.Hours} {duration.Value.Hours.FormatEnding("час", "часа", "часов")}";
            }
        }
        
        public bool HasScheme => _source.HasScheme;
        
        public string Floor => _source.MainResource?.GenericFloor;
        
        public string Alias => _source.CoworkingAlias;
        
        public string ResourceId => _source.MainResource?.Id;

        public string CoworkingAddress => _source.CoworkingAddress;
        
        public CoworkingMetro Metro => _source.Metro;
        
        public string InitiatorLogin => _source.User?.Login;
        
        public bool IsParking => _source.Type == CoworkingType.Parking;

        /// <summary>
        /// Adds one to the attendee list count, so two attendees give 3.
        /// </summary>
        public int TotalParticipantCount => Attendees.Count + 1;

        #endregion

        #region Interface methods

        /// <summary>
        /// Fills all collections from the passed reservation. It appends without clearing, so it
        /// expects a freshly built view model.
        /// </summary>
        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Any other parameter type, including null, throws before _source is set.
            if (parameter is not CoworkingReservationVmLink vmLink)
                throw new ArgumentException();

            // Must be assigned before the blocks below, since they all read from it.
            _source = vmLink.Reservation;

            #region Fill header badges

            // Header badge order is resource type, then floor, then the colored status badge.
            // Empty text is skipped by ThenIfNotEmpty.
            _source.MainResource?.ResourceTypeDescription
                ?.ThenIfNotEmpty(value => HeadingBadges.Add(new TitleDescriptionItemViewModel(value)));
            
            _source.MainResource?.GenericFloor
                ?.Then(value => HeadingBadges.Add(new TitleDescriptionItemViewModel($"{value} этаж")));
            
            // A blank BadgeColor leaves BackgroundColor null. Otherwise the text is parsed as a
            // hex color.
            _source.BadgeText
                ?.ThenIfNotEmpty(value => HeadingBadges.Add(new TitleDescriptionItemViewModel(value)
                {
                    BackgroundColor = string.IsNullOrWhiteSpace(_source.BadgeColor)
                        ? (Color?)null
                        : Color.FromHex(_source.BadgeColor)
                }));
            
            // Each feature string becomes its own description badge, and these can be expanded
            // through DescriptionBadgeTapCommand.
            _source.MainResource?.Features
                ?.Then(values => DescriptionBadges.AddRange(values.Select(value => new TitleDescriptionItemViewModel(value))));

            #endregion

            // Only logins are kept, so EmployeeTapCommand can take an item directly as its
            // parameter.
            _source.AppointmentAttendees
                ?.ThenIfNotEmpty(attendees =>
                    Attendees.AddRange(attendees.Select(attendee => attendee.Login)));

            #region Fill parking details
            
            // Car plate and car details rows are added only for parking reservations. Their values
            // may be null.
            if (_source.Type == CoworkingType.Parking)
            {
                ParkingDetailsCollection.Add(new TitleDescriptionItemViewModel(
                    "Регистрационный номер автомобиля",
                    _source.CarLicensePlate));
                ParkingDetailsCollection.Add(new TitleDescriptionItemViewModel(
                    "Марка автомобиля", 
                    _source.CarInfo));
            }
            #endregion

            #region Fill toolbar
            
            // The info toolbar button is created only when extra info exists. It opens a page with
            // that info.
            if (_source.Info != null)
            {
                ToolbarItems = new ObservableCollection<BaseToolbarItem>
                {
                    new BaseToolbarItem(AppSvgImage.IcInfo)
                    {
                        Command = new AwaitableCommand(() =>
                            NavigationService.NavigateAsync(PageType.CoworkingReservationInfo,
                                new CoworkingReservationInfoVmLink(_source.Info),
                                animated: true))
                    }
                };
            }

            #endregion
        }

        #endregion
    }
}
