/*
 * Drives a screen where the user picks a city, then an office, then a time slot, and books a COVID
 * test. Cities load once on first appearance. Choosing a city fetches that city's registrations,
 * which supply the office list. Choosing an office groups its slots by day into
 * AvailableDateCollection, and tapping a time marks it selected. Each upstream change clears the
 * choices below it and re-raises IsValid, so the Required attributes gate the confirm command,
 * which posts the registration, shows an alert and navigates back twice.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Definitions.ViewModelLinking.Covid;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using SoltaRia.Views.Common;
using ReactiveUI.Fody.Helpers;
using DataModel.Requests.Covid;
using DataModel.Responses.Covid;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.HR.Covid
{
    public class CovidAvailableRegistrationsViewModel :
        BaseCovidViewModel<CovidAvailableRegistrationsVmLink>
    {
        #region Commands

        /// <summary>
        /// Handed to every day item, so a tapped time comes back here as the chosen DateTime.
        /// </summary>
        public ICommand AvailableTimeTapCommand { get; set; }
        public ICommand ConfirmAppointmentTapCommand { get; set; }
        public ICommand OfficeTapCommand { get; set; }
        public ICommand CityTapCommand { get; set; }

        #endregion

        #region Fields

        private string _address;
        /// <summary>
        /// Address sets its backing field through SetProperty, while CityName uses [Reactive]; both
        /// raise change notifications. When a field is missing, the confirm command shows one of
        /// these Required messages through ValidationResult[0].
        /// </summary>
        [Required(ErrorMessage = "Выберите офис")]
        public string Address
        {
            get => _address;
            set => SetProperty(ref _address, value);
        }


        [Reactive, Required(ErrorMessage = "Выберите город")]
        public string CityName { get; set; }

        /// <summary>
        /// Hold the ids behind the displayed Address and CityName, and are reset together with
        /// them.
        /// </summary>
        private int? _officeId;
        private int? _cityId;

        /// <summary>
        /// Null means no slot is chosen, which fails validation; only the handlers in this class
        /// set it.
        /// </summary>
        [Required(ErrorMessage = "Выберите время")]
        public DateTime? TestDate { get; private set; }

        [Reactive]
        public bool NoAvailableDates { get; set; }

        public ObservableCollection<AvailableDateItemViewModel> AvailableDateCollection { get; private set; } =
            new ObservableCollection<AvailableDateItemViewModel>();

        /// <summary>
        /// _availableCities is filled once in OnAppearing. _availableRegistrations is replaced on
        /// each city change and holds every office in that city with its slots.
        /// </summary>
        private IEnumerable<TestCovidCityItemResponse> _availableCities;
        private CovidAvailableRegistrationsResponse _availableRegistrations;


        #endregion

        #region ViewModel

        public CovidAvailableRegistrationsViewModel(INavigationService navigationService,
            IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService,
            ICovidLogic covidLogic)
        : base(navigationService, dialogService, debuggerService, analyticsService, covidLogic)
        {
            OfficeTapCommand = BuildPageVmCommand(async () =>
            {
                // Offices come from the city's registrations, so without a city there is nothing
                // to list.
                if (!_cityId.HasValue)
                {
                    DialogService.ShowSnackbar("Выберите город");
                    return;
                }

                // Declared before assignment and then captured by every list item, so tapping any
                // office runs this one handler.
                ICommand officeTapCommand = null;

                officeTapCommand = BuildPageVmCommand<ShowAllItemViewModel>(async item =>
                {
                    // Pops the list page first, so the state changes below land on this screen.
                    await NavigationService.NavigateBackAsync();

                    Address = item.Value;

                    // The office is matched by its address text; if two offices shared an address,
                    // the first one's id would be taken.
                    _officeId = _availableRegistrations.AvailableDates.FirstOrDefault(r => r.Address == item.Value)
                        .OfficeId;

                    // Drops the slot from the previous office before the day list is rebuilt for
                    // the new one.
                    TestDate = null;
                    GetAvailableRegistrationsInChosenOffice();
                    OnPropertyChanged(nameof(IsValid));
                });

                // If no registrations have loaded, an empty list is shown instead of failing on
                // null.
                await NavigationService.NavigateAsync(PageType.ShowAll,
                    new ShowAllVMLink(new ObservableCollection<BaseViewModel>(
                            _availableRegistrations?.AvailableDates?.Select(item => new ShowAllItemViewModel(item.Address)
                            {
                                TapCommand = officeTapCommand
                            })
                            ?? new List<ShowAllItemViewModel>()),
                        new DataTemplate(() =>
                        {
                            return new ViewCell()
                            {
                                View = new ShowAllItemView()
                            };
                        })
                    )
                    {
                        Title = "Офис"
                    });
            });

            CityTapCommand = BuildPageVmCommand(async () =>
            {
                ICommand citySelectedCommand = null;

                citySelectedCommand = BuildPageVmCommand<ShowAllItemViewModel>(async item =>
                {
                    await NavigationService.NavigateBackAsync();

                    // Picking the same city again keeps the current office, slot and loaded
                    // registrations.
                    if (CityName == item.Value)
                        return;

                    CityName = item.Value;

                    _cityId = _availableCities.FirstOrDefault(r => r.Name == item.Value).Id;

                    // Offices and slots belong to the previous city, so they are cleared before
                    // the new fetch.
                    _officeId = null;
                    Address = null;
                    TestDate = null;

                    AvailableDateCollection.Clear();

                    NoAvailableDates = false;

                    OnPropertyChanged(nameof(IsValid));

                    // Shows minor loading without letting the handler change the page state;
                    // errors raise a snackbar. On failure, the city choice is undone so the user
                    // has to pick again, and the office stays empty.
                    await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                    {
                        State = PageStateType.MinorLoading;
                        _availableRegistrations = await CovidLogic.GetAvailableRegistrationsAsync(_cityId.Value, CovidStrategy.TestingType, CancellationToken);
                    })
                        .IfChangePageState(false)
                        .IfShowSnackbar(true)
                        .OnFail(ex =>
                        {
                            CityName = null;
                            _cityId = null;

                            return Task.CompletedTask;
                        }), this);

                    // Runs after both success and failure, because the handler was told not to
                    // restore page state itself.
                    State = PageStateType.Default;
                });

                await NavigationService.NavigateAsync(PageType.ShowAll,
                    new ShowAllVMLink(new ObservableCollection<BaseViewModel>(
                            _availableCities?.Select(item => new ShowAllItemViewModel(item.Name)
                            {
                                TapCommand = citySelectedCommand
                            })
                            ?? new List<ShowAllItemViewModel>()),
                        new DataTemplate(() =>
                        {
                            return new ViewCell()
                            {
                                View = new ShowAllItemView()
                            };
                        })
                    )
                    {
                        Title = "Город"
                    });
            });

            // Every slot on every day is checked: slots whose time equals the tapped value are
            // selected and all others are cleared. For example, with 10:00 selected, tapping 11:00
            // unselects 10:00 and selects 11:00.
            AvailableTimeTapCommand = BuildPageVmCommand<DateTime>(async item =>
            {
                TestDate = item;

                foreach (var day in AvailableDateCollection)
                {
                    foreach (var date in day.AvailableTimeCollection)
                    {
                        if (date.IsSelected)
                        {
                            date.IsSelected = false;
                        }

                        if (date.Time == item)
                        {
                            date.IsSelected = true;
                        }
                    }
                }

                OnPropertyChanged(nameof(IsValid));
            });

            ConfirmAppointmentTapCommand = BuildPageVmCommand(async () =>
            {
                // Only the first validation error is shown; which one comes first depends on the
                // order in ValidationResult.
                if (!IsValid)
                {
                    DialogService.ShowSnackbar(ValidationResult[0].ErrorMessage);
                    return;
                }

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    // TestDate.Value relies on the IsValid check above. The local time is
                    // converted to UTC before it is sent.
                    var response = await covidLogic.CreateOfficeRegistrationAsync(new CovidRegistrationRequest
                    {
                        TestDate = TestDate.Value.ToUniversalTime(),
                        OfficeId = _officeId.Value,
                        TestingType = CovidStrategy.TestingType
                    }, CancellationToken);


                    await DialogService.DisplayAlert($"{CovidStrategy.RegisteredTitle}.",
                        $"На вашу почту придет письмо, в котором находится шаблон документа «Согласие на обработку ПДн ООО " +
                        $"„Клиника новых медицинских технологий Архимед“». Шаблон нужно распечатать и заполнить от руки. " +
                        $"Также вы можете заполнить бланк Согласия в офисе перед тестированием.", "Ок");

                    // Two back navigations without animation leave both this page and the one that
                    // opened it.
                    await NavigationService.NavigateBackAsync(false);
                    await NavigationService.NavigateBackAsync(false);

                }), this);
            });
        }



        public override async Task OnAppearing()
        {
            // Setup runs only on the first appearance, so coming back from the list pages does not
            // reload the cities.
            if (PageDidAppear) return;

            State = PageStateType.Loading;
            await base.OnAppearing();

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    _availableCities = await CovidLogic.GetAvailableCitiesAsync(CovidStrategy.TestingType, CancellationToken);

                    // A null or empty city list is shown as the NoConnection state.
                    State = _availableCities?.Any() == true ? PageStateType.Default : PageStateType.NoConnection;
                }).IfShowSnackbar(true), this);
        }

        /// <summary>
        /// Rebuilds the day list from _availableRegistrations for the office in _officeId.
        /// </summary>
        private void GetAvailableRegistrationsInChosenOffice()
        {
            AvailableDateCollection.Clear();
            NoAvailableDates = false;

            // Takes the chosen office's slots and groups them by calendar day, so 10:00 and 14:00
            // on the same date form one group. The result is null when no office matches or it has
            // no Dates.
            var availableDates = _availableRegistrations?.AvailableDates?.FirstOrDefault(r => r.OfficeId == _officeId)?.Dates
                ?.GroupBy(r => r.Date);

            if (availableDates is null)
            {
                NoAvailableDates = true;
                return;
            }


            foreach (var dates in availableDates)
            {
                AvailableDateCollection.Add(new AvailableDateItemViewModel(new CovidAvailableDates()
                    { Dates = dates.ToList() })
                { AvailableTimeTapCommand = AvailableTimeTapCommand });
            }

            // Also true when the office exists but its Dates list is empty, because grouping then
            // yields no groups.
            NoAvailableDates = AvailableDateCollection.IsNullOrEmpty();
        }

        #endregion
    }
}
