/*
 * Collects booking criteria for a coworking resource and keeps a live count of matching free
 * slots. Choosing a work space fills the type list and selects its first type. The type and date
 * then set the time, duration, capacity and VDI limits and their default values. Each change to
 * the criteria restarts a one-second throttle, after which the form is built into a search model,
 * validated and searched. The result is kept in _possibleReservations and drives the button text
 * and whether the button is enabled. The results page receives the search model, a getter for the
 * kept result and a callback that re-runs the same search.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Coworking;
using Polly;
using Polly.Registry;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using SoltaRia.ViewModels.Directory.EmployeeDetails;
using SoltaRia.Views.Common;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Coworking
{
    /// <summary>
    /// The search form: work space, resource type, capacity, date, time window, duration, VDI and
    /// attendees. Free places are counted again (throttled) whenever the form changes; the search
    /// button then opens them on the results page.
    /// </summary>
    public class CoworkingSearchViewModel : PageVM
    {
        #region -- Fields --

        private readonly IDateTimeService _dateTimeService;
        private readonly ICoworkingLogic _coworkingLogic;
        /// <summary>
        /// Last search result for the form. Null means no search ran or the form was invalid, which
        /// the button text treats differently from an empty result. The results page reads it
        /// through a getter, so it sees later replacements.
        /// </summary>
        private List<PossibleResourceReservationsModel> _possibleReservations;

        #endregion

        public CoworkingSearchViewModel(
            ILinkHandlerService linkHandlerService,
            ITimeSpanService timeSpanService,
            IScheduler scheduler,
            IDateTimeService dateTimeService,
            IReadOnlyPolicyRegistry<string> policyRegistry,
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            ICoworkingLogic coworkingLogic)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _dateTimeService = dateTimeService;
            _coworkingLogic = coworkingLogic;

            State = PageStateType.Default;
            // Starts on today's date; ApplyResourceType picks it up once a type is chosen.
            Date = dateTimeService.Now.Date;

            NavigatingCommand = new AwaitableCommand<WebNavigatingEventArgs>(args =>
                linkHandlerService.OpenUriAsync(args, CancellationToken));

            ShowWorkSpaceCommand = BuildPageVmCommand(() => ExceptionHandler.PerformCatchableTask(
                new ViewModelPerformableAction(async () =>
                {
                    // Work spaces go through the cache policy from the registry, so reopening the
                    // picker within the cache window reuses the list.
                    var workSpaces = await policyRegistry.Get<IAsyncPolicy>(PolicyTypes.Cache10Min.ToString())
                        .ExecuteAsync((context, token) => coworkingLogic.GetWorkSpacesAsync(token),
                            PolicyContextBuilder.GetCoworkingWorkSpacesAsyncContext(),
                            CancellationToken);

                    await NavigationService.NavigateAsync(PageType.ShowAll, new ShowAllVMLink(
                        new ObservableCollection<BaseViewModel>(workSpaces.Select(workSpace =>
                            new ShowAllItemViewModel<WorkSpace>(workSpace, workSpace.Name, workSpace.Address)
                            {
                                TapCommand = new Command<ShowAllItemViewModel<WorkSpace>>(async item =>
                                {
                                    // Setting WorkSpace triggers OnWorkSpaceChanged, which resets
                                    // the type and with it all the form's limits.
                                    WorkSpace = item.Parameter;
                                    await NavigationService.NavigateBackAsync();
                                })
                            })),
                        new DataTemplate(() => new ViewCell { View = new ShowAllItemView() }))
                    {
                        Title = "Локация"
                    });
                })
                .IfChangePageState(false)
                .IfShowSnackbar(), this));

            SelectDateCommand = BuildPageVmCommand(async () =>
            {
                var type = WorkSpaceType?.Source;
                // The calendar is bounded by the type's available period. With no start given, or
                // no type, it starts at today.
                var date = await DialogService.SelectDateAsync(Date,
                    type?.AvailablePeriodFrom ?? _dateTimeService.Now.Date,
                    type?.AvailablePeriodTo);

                // A cancelled dialog returns no value and keeps the current date.
                if (date.HasValue)
                    Date = date.Value.Date;
            });

            ChangeVdiOnlyCommand = new Command(() => VdiOnly = !VdiOnly);

            // The editor gets the logins already invited and hands back the whole new list.
            AddAttendeeCommand = BuildPageVmCommand(() => NavigationService.NavigateAsync(PageType.EmployeeCollectionEdit,
                new EmployeeCollectionEditVmLink(
                    AttendeeCollection.Select(attendee => attendee.Login).ToArray(),
                    logins =>
                    {
                        // The collection is replaced rather than edited, so the AttendeeCollection
                        // subscription fires and CanAddAttendee is recomputed.
                        AttendeeCollection = new ObservableCollection<SelectableEmployeeItemViewModel>(
                            logins.Select(login => new SelectableEmployeeItemViewModel(login)));
                        return Task.CompletedTask;
                    },
                    "Добавить",
                    "Участники")));

            // Replaced as a new collection for the same reason, so the add limit is recomputed
            // after a removal.
            RemoveAttendeeCommand = new Command<SelectableEmployeeItemViewModel>(attendee =>
                AttendeeCollection = new ObservableCollection<SelectableEmployeeItemViewModel>(
                    AttendeeCollection.Where(item => item != attendee)));

            AttendeeTapCommand = BuildPageVmCommand<SelectableEmployeeItemViewModel>(attendee =>
                NavigationService.NavigateAsync(PageType.EmployeeDetailsPage, attendee.Login));

            // Enabled only when the last count found at least one place. The refresh callback
            // re-runs this same model, not a later edit of the form, and calls onRefreshed even
            // when the search failed.
            ShowResultCommand = BuildPageVmCommand(() =>
            {
                var searchModel = BuildSearchModel();

                return NavigationService.NavigateAsync(PageType.CoworkingSearchResultsPage,
                    new CoworkingSearchResultsVMLink(
                        searchModel,
                        () => _possibleReservations,
                        async onRefreshed =>
                        {
                            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                                    _possibleReservations = await SearchAsync(searchModel))
                                .IfChangePageState(false)
                                .IfShowSnackbar(), this);
                            onRefreshed();
                        },
                        WorkSpace.ResourceTypes));
            }, () => CanShowSuggestions);

            // WhenAnyValue also emits the current value on subscription, so the form starts from
            // the empty work space: no types and no limits applied.
            this.WhenAnyValue(vm => vm.WorkSpace).Subscribe(OnWorkSpaceChanged);

            this.WhenAnyValue(vm => vm.WorkSpaceType, vm => vm.Date).Subscribe(_ => ApplyResourceType());

            // Example: with capacity enabled and 3 people, one attendee passes (3 > 2) but two
            // attendees do not (3 > 3 is false); the count keeps one place beyond the attendees.
            this.WhenAnyValue(vm => vm.AttendeeCollection, vm => vm.PersonQuantity, vm => vm.IsPersonQuantityEnabled)
                .Subscribe(_ => CanAddAttendee = !IsPersonQuantityEnabled || (PersonQuantity ?? 0) > AttendeeCollection.Count + 1);

            // The throttle waits until the criteria stop changing for a second, so a burst of
            // changes, such as ApplyResourceType setting several values, leads to one search. The
            // search then runs on the given scheduler.
            this.WhenAnyValue(vm => vm.WorkSpaceType, vm => vm.PersonQuantity, vm => vm.Date, vm => vm.FromTime,
                    vm => vm.ToTime, vm => vm.Duration, vm => vm.VdiOnly)
                .Throttle(timeSpanService.FromSeconds(1), scheduler)
                .ObserveOn(scheduler)
                .Subscribe(async _ => await CountSuggestionsAsync());
        }

        #region -- Properties --

        [Reactive] public string MessageBoxTitle { get; private set; }

        [Reactive] public string MessageBoxText { get; private set; }

        [Reactive] public bool IsMessageBoxExpanded { get; set; }

        /// <summary>
        /// Given by the message box's expander (one way to source): re-measures it.
        /// </summary>
        public ICommand UpdateMessageBoxCommand { get; set; }

        [Reactive] public WorkSpace WorkSpace { get; set; }

        [Reactive] public ObservableCollection<CoworkingResourceTypeItemViewModel> WorkSpaceTypeCollection { get; private set; }
            = new ObservableCollection<CoworkingResourceTypeItemViewModel>();

        [Reactive] public CoworkingResourceTypeItemViewModel WorkSpaceType { get; set; }

        [Reactive] public bool IsPersonQuantityEnabled { get; private set; }

        [Reactive] public int? PersonQuantity { get; set; }

        [Reactive] public string PersonQuantityHint { get; private set; }

        [Reactive] public string PersonQuantityError { get; private set; }

        [Reactive] public DateTime Date { get; private set; }

        [Reactive] public string DatePeriod { get; private set; }

        [Reactive] public bool IsFullDay { get; private set; }

        [Reactive] public TimeSpan TimeMinimumValue { get; private set; }

        [Reactive] public TimeSpan TimeMaximumValue { get; private set; }

        [Reactive] public TimeSpan TimeStep { get; private set; }

        [Reactive] public TimeSpan TimeMinimumDifferenceValue { get; private set; }

        [Reactive] public bool IsTimeMaximumEnabled { get; private set; }

        [Reactive] public TimeSpan FromTime { get; set; }

        [Reactive] public TimeSpan ToTime { get; set; }

        [Reactive] public bool IsDurationEnabled { get; private set; }

        [Reactive] public TimeSpan DurationMinimumValue { get; private set; }

        [Reactive] public TimeSpan DurationMaximumValue { get; private set; }

        [Reactive] public TimeSpan DurationStep { get; private set; }

        [Reactive] public TimeSpan Duration { get; set; }

        [Reactive] public bool SupportsVdi { get; private set; }

        [Reactive] public bool VdiOnly { get; set; }

        [Reactive] public bool IsSupportsMultipleAttendees { get; private set; }

        [Reactive] public ObservableCollection<SelectableEmployeeItemViewModel> AttendeeCollection { get; private set; }
            = new ObservableCollection<SelectableEmployeeItemViewModel>();

        [Reactive] public bool CanAddAttendee { get; private set; }

        [Reactive] public bool IsCountingSuggestions { get; private set; }

        [Reactive] public bool CanShowSuggestions { get; private set; }

        [Reactive] public bool IsSearchButtonActive { get; private set; }

        [Reactive] public string SearchButtonText { get; private set; } = "Найти";

        #endregion

        #region -- Commands --

        public ICommand NavigatingCommand { get; }

        public ICommand ShowWorkSpaceCommand { get; }

        public ICommand SelectDateCommand { get; }

        public ICommand ChangeVdiOnlyCommand { get; }

        public ICommand AddAttendeeCommand { get; }

        public ICommand RemoveAttendeeCommand { get; }

        public ICommand AttendeeTapCommand { get; }

        public ICommand ShowResultCommand { get; }

        #endregion

        #region -- Private helpers --

        /// <summary>
        /// With no work space every value falls back: no message, no multiple attendees, an empty
        /// type list and a null type. Multiple attendees are allowed only for office work spaces.
        /// </summary>
        private void OnWorkSpaceChanged(WorkSpace workSpace)
        {
            MessageBoxTitle = workSpace?.MessageBoxTitle;
            MessageBoxText = workSpace?.MessageBoxText;
            IsMessageBoxExpanded = workSpace?.IsMessageBoxExpanded ?? false;
            IsSupportsMultipleAttendees = workSpace?.Type == CoworkingType.Office;

            WorkSpaceTypeCollection = new ObservableCollection<CoworkingResourceTypeItemViewModel>(
                workSpace?.ResourceTypes?.Select(type => new CoworkingResourceTypeItemViewModel(type))
                ?? Enumerable.Empty<CoworkingResourceTypeItemViewModel>());
            // Selecting the first type triggers ApplyResourceType through the type and date
            // subscription.
            WorkSpaceType = WorkSpaceTypeCollection.FirstOrDefault();
        }

        /// <summary>
        /// Takes the booking rules of the chosen type; a calendar entry for the chosen date
        /// overrides the type's time window.
        /// </summary>
        private void ApplyResourceType()
        {
            // The date label is set before the type check, so it follows the date even with no
            // type chosen.
            DatePeriod = $"{Date.Day} {Date.MonthGenitiveName()}";

            var type = WorkSpaceType?.Source;
            if (type == null)
                return;

            // Only the first calendar entry for the chosen date counts. Its times override the
            // type's, and a time missing on the entry falls back to the type's.
            var calendar = type.CalendarParameters?.FirstOrDefault(parameters => parameters.Date.Date == Date);

            // With no limits at all, the window is the whole day, from 00:00 to 24:00.
            TimeMinimumValue = calendar?.AvailableFrom ?? type.AvailableFrom ?? TimeSpan.Zero;
            TimeMaximumValue = calendar?.AvailableTo ?? type.AvailableTo ?? TimeSpan.FromDays(1);
            // The step defaults to 30 minutes, and the minimum length and duration bounds fall
            // back to it.
            TimeStep = type.TimeStep ?? TimeSpan.FromMinutes(30);
            TimeMinimumDifferenceValue = type.MinDuration ?? TimeStep;
            IsTimeMaximumEnabled = type.IsAvailableToEnabled;
            IsFullDay = type.FullDay;

            IsDurationEnabled = type.IsDurationEnabled;
            DurationMinimumValue = type.MinDuration ?? TimeStep;
            // Example: a 09:00 to 18:00 window with no maximum duration allows up to 9 hours.
            DurationMaximumValue = type.MaxDuration ?? TimeMaximumValue - TimeMinimumValue;
            DurationStep = type.DurationStep ?? TimeStep;
            Duration = type.DefaultDuration ?? DurationMinimumValue;

            IsPersonQuantityEnabled = type.IsCapacityEnabled;
            PersonQuantityHint = $"(от {type.MinCapacity ?? 1} до {type.MaxCapacity ?? 99})";
            // Only filled when empty, so a count the user entered survives a change of type or
            // date.
            PersonQuantity ??= type.MinCapacity ?? 1;

            SupportsVdi = type.SupportsVdi;
            // VdiOnly is cleared for a type without VDI, so a hidden toggle cannot narrow the
            // search.
            if (!SupportsVdi)
                VdiOnly = false;

            var fromTime = TimeMinimumValue;

            // A start in the past moves to now (plus the offset), rounded up to the time step.
            if (type.ShouldCoerceTimeToNow && Date == _dateTimeService.Now.Date)
            {
                var now = _dateTimeService.Now.TimeOfDay + (type.CoerceTimeToNowOffset ?? TimeSpan.Zero);
                // Integer ceiling: with a 30-minute step and now plus offset at 10:10, steps is
                // 21, giving 10:30; exactly 10:30 stays 10:30.
                var steps = (now.Ticks + TimeStep.Ticks - 1) / TimeStep.Ticks;

                // The start only moves forward, and never past the window's end.
                if (fromTime < now)
                    fromTime = TimeSpan.FromTicks(Math.Min(steps * TimeStep.Ticks, TimeMaximumValue.Ticks));
            }

            FromTime = fromTime;
            // Example: start 10:30 and a one-hour duration give an end of 11:30 when
            // IsTimeMaximumEnabled and 11:30 is before the maximum. Otherwise the end is the
            // window's maximum.
            ToTime = IsTimeMaximumEnabled && fromTime + Duration < TimeMaximumValue
                ? fromTime + Duration
                : TimeMaximumValue;
        }

        private CoworkingSearchModel BuildSearchModel()
        {
            var type = WorkSpaceType?.Source;
            // For a full-day type the picked times are ignored and the whole window is searched.
            var from = IsFullDay ? TimeMinimumValue : FromTime;
            var to = IsFullDay ? TimeMaximumValue : ToTime;

            // Without capacity input the type's minimum, or 1, is sent. Without duration input the
            // whole from-to span is the duration, e.g. 08:00 to 20:00 gives 12 hours. VDI is
            // requested only when the type supports it.
            return new CoworkingSearchModel
            {
                WorkSpace = WorkSpace,
                PersonQuantity = IsPersonQuantityEnabled ? PersonQuantity : type?.MinCapacity ?? 1,
                Duration = IsDurationEnabled ? Duration : to - from,
                ResourceType = type?.Type,
                From = Date + from,
                To = Date + to,
                AppointmentAttendees = AttendeeCollection.Select(attendee => attendee.Login).ToList(),
                VdiOnly = SupportsVdi && VdiOnly,
            };
        }

        private Task<List<PossibleResourceReservationsModel>> SearchAsync(CoworkingSearchModel searchModel)
        {
            // The nullable fields are unwrapped with .Value; on the count path this runs only
            // after the model has passed validation.
            return _coworkingLogic.SearchAsync(
                searchModel.PersonQuantity.Value,
                searchModel.Duration.Value,
                searchModel.ResourceType,
                searchModel.From.Value,
                searchModel.To.Value,
                searchModel.WorkSpace.Id,
                searchModel.VdiOnly,
                CancellationToken);
        }

        /// <summary>
        /// Counts the free places for the form as it is; the results page shows one card per
        /// possible date, so the dates are counted.
        /// </summary>
        private async Task CountSuggestionsAsync()
        {
            var type = WorkSpaceType?.Source;
            var searchModel = BuildSearchModel();

            // Example: with limits 2 to 10, an empty field or 12 sets the error "Укажите от 2 до
            // 10"; the type's missing limits default to 1 and 99.
            PersonQuantityError = IsPersonQuantityEnabled && type != null
                && (PersonQuantity == null || PersonQuantity < (type.MinCapacity ?? 1) || PersonQuantity > (type.MaxCapacity ?? 99))
                ? $"Укажите от {type.MinCapacity ?? 1} до {type.MaxCapacity ?? 99}"
                : null;

            // Cleared first, so an invalid form leaves null, which restores the plain search text
            // and disables the results button.
            _possibleReservations = null;

            // Validation checks every property of the search model against its data annotation
            // attributes.
            if (PersonQuantityError == null
                && Validator.TryValidateObject(searchModel, new ValidationContext(searchModel), null, true))
            {
                IsCountingSuggestions = true;

                // A failure shows a snackbar and, since the assignment never happens, leaves the
                // result null.
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                        _possibleReservations = await SearchAsync(searchModel))
                    .IfChangePageState(false)
                    .IfShowSnackbar(), this);

                IsCountingSuggestions = false;
            }

            // Example: two resources with 3 and 2 possible dates give 5 options; a resource
            // without a date list counts as 0.
            var count = _possibleReservations?.Sum(reservation => reservation.PossibleDates?.Count ?? 0) ?? 0;

            CanShowSuggestions = count > 0;
            IsSearchButtonActive = count > 0;
            // Three outcomes: no search run gives the default text, an empty result reports no
            // places, and otherwise the count is shown with the noun form chosen by FormatEnding.
            SearchButtonText = _possibleReservations == null
                ? "Найти"
                : count == 0
                    ? "Нет свободных мест"
                    : $"Показать {count} {count.FormatEnding("вариант", "варианта", "вариантов")}";
        }

        #endregion
    }
}
