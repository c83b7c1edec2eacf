/*
 * Loads the current user's list of colleague birthdays and, for segment 1, builds a multi-month
 * calendar that marks those birthdays, days off and the user's own birthday. OnAppearing, the
 * segment subscription and the edit-save callback all funnel into RefreshAsync, where three flags
 * decide whether the push subscription state, the birthday list and the calendar are reloaded.
 * Remote reads go through a retry policy wrapped around a cache policy taken from the registry.
 * The calendar reads the raw _birthdays and _employee fields, so it is only built once the
 * birthday list exists.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Responses.Birthdays;
using DataModel.Responses.Directory;
using TalvoNex.Core.Components.ViewControls.Base;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.DataProvider.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Interfaces;
using SoltaRia.ViewModels.Vacation;
using Polly;
using Polly.Registry;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace SoltaRia.ViewModels.Birthdays
{
    /// <summary>
    /// Raises BottomSheetShouldAppearEvent when a calendar day holding several birthdays is tapped;
    /// BottomSheetShouldDismissEvent is declared for the dismiss handler interface.
    /// </summary>
    public class BirthdaysViewModel : PageVM, IBaseBottomSheetAppearHandler, IBaseBottomSheetDismissHandler
    {
        private readonly IBackgroundService _backgroundService;
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistry;
        private readonly IDateTimeService _dateTimeService;
        private readonly IBirthdaysLogic _birthdaysLogic;
        /// <summary>
        /// Lazy, so the holidays provider and users logic are resolved only when a calendar refresh
        /// first uses them.
        /// </summary>
        private readonly Lazy<IHolidaysDataProvider> _holidaysDataProvider;
        private readonly Lazy<IUsersLogic> _usersLogic;
        private readonly INotificationLogic _notificationLogic;

        /// <summary>
        /// Filled by the calendar refresh and read by BuildYearsCollection to mark the user's own
        /// birthday.
        /// </summary>
        private UserDetailsResponse _employee;

        /// <summary>
        /// Raw responses from the last successful load; the edit command takes logins from it and
        /// the calendar places each entry on its day.
        /// </summary>
        private System.Collections.Generic.IEnumerable<BirthdayResponse> _birthdays;

        public ICommand EmployeeTapCommand { get; }

        public ICommand SettingsTapCommand { get; }

        public ICommand EditTapCommand { get; }

        public ICommand CalendarTapCommand { get; }

        public ICommand CalendarEmployeeListTapCommand { get; }

        public event EventHandler? BottomSheetShouldAppearEvent;

        public event EventHandler? BottomSheetShouldDismissEvent;

        /// <summary>
        /// Staleness flags consulted by RefreshAsync; each is cleared only after its load succeeds,
        /// so a failed load is retried on the next refresh.
        /// </summary>
        private bool _shouldRefreshSubscription = true;
        private bool _shouldRefreshBirthdays = true;

        private bool _shouldRefreshCalendar = true;

        public BirthdaysViewModel(IBackgroundService backgroundService,  IScheduler scheduler, IPoliciesCache policiesCache , IReadOnlyPolicyRegistry<string> policyRegistry, IDateTimeService dateTimeService, IBirthdaysLogic birthdaysLogic, INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService, Lazy<IHolidaysDataProvider> holidaysDataProvider, Lazy<IUsersLogic> usersLogic, INotificationLogic notificationLogic) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Loading;

            _backgroundService = backgroundService;
            _policyRegistry = policyRegistry;
            _dateTimeService = dateTimeService;
            _birthdaysLogic = birthdaysLogic;
            _holidaysDataProvider = holidaysDataProvider;
            _usersLogic = usersLogic;
            _notificationLogic = notificationLogic;
            

            EmployeeTapCommand = new AwaitableCommand<string>(async (login) =>   await NavigationService.NavigateAsync(PageType.EmployeeDetailsPage, login));

            SettingsTapCommand = new AwaitableCommand(async () => await NavigationService.NavigateAsync(PageType.PushNotificationSettings));

            // The edit page receives the current logins plus a callback; saving stores the new
            // set, drops the cached list and forces both the list and the calendar to reload.
            EditTapCommand = BuildPageVmCommand(async () => await NavigationService.NavigateAsync(PageType.EmployeeCollectionEdit, new EmployeeCollectionEditVmLink( _birthdays.Select(response => response.EmployeeLogin).ToArray(),async logins =>
            {
                await birthdaysLogic.SaveAsync(logins, CancellationToken);

                // Without clearing this context the Cache10Min policy would keep returning the old
                // list for up to ten minutes after the save.
                policiesCache.ClearCache(PolicyContextBuilder.GetBirthdaysContext(UserContext.Login));
                
                _shouldRefreshBirthdays = true;
                _shouldRefreshCalendar = true;
                
                await RefreshAsync();
            })));

            CalendarTapCommand = new AwaitableCommand<BirthdayResponse>(item => NavigationService.NavigateAsync(PageType.EmployeeDetailsPage, item.EmployeeLogin));

            // Shows every birthday of a tapped day in the bottom sheet; the header date comes from
            // the first entry, since all entries share the same day.
            CalendarEmployeeListTapCommand = new AwaitableCommand<IEnumerable<BirthdayResponse>>(async item => await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(() =>
                {
                    DayBirthdays = new ObservableCollection<BirthdayResponse>(item);

                    BirthdayDate = DayBirthdays.First().NextBirthday;

                    BottomSheetShouldAppearEvent?.Invoke(this, EventArgs.Empty);

                    return Task.CompletedTask;
                }).IfShowSnackbar(false)
                .IfChangePageState(false), this));

            ToolbarItems = new ObservableCollection<BaseToolbarItem>()
            {
                new BaseToolbarItem(AppSvgImage.IcAdd)
                {
                    Command = EditTapCommand
                }
            };

            // Skip(1) drops the value WhenAnyValue emits on subscription, and the 400 ms throttle
            // turns rapid segment switches into one refresh after the last change.
            this.WhenAnyValue(vm => vm.SelectedSegment)
                .Skip(1)
                .Throttle(TimeSpan.FromMilliseconds(400), scheduler)
                .Subscribe(async _ => await RefreshAsync());
        }

        [Reactive] public int SelectedSegment { get; set; }

        [Reactive]
        public DateTime BirthdayDate { get; private set; }

        [Reactive]
        public bool? IsSubscribedBirthday { get; private set; }

        [Reactive]
        public bool IsSubscribeBannerWasShown { get; set; }

        [Reactive]
        public ObservableCollection<BirthdayItemViewModel>? Birthdays { get; private set; }

        [Reactive]
        public ObservableCollection<BirthdayResponse>? DayBirthdays { get; private set; }

        [Reactive]
        public ObservableCollection<YearViewModel>? Years { get; private set; }


        public override async Task OnAppearing()
        {
            // Only the subscription flag is reset here, so each appearance re-reads subscription
            // state while the list and calendar stay as loaded until their own flags are set.
            _shouldRefreshSubscription = true;
            await RefreshAsync();

            await base.OnAppearing();
        }

        private async Task RefreshAsync()
        {
            Task? getSubscriptionsTask = null;

            if (_shouldRefreshSubscription)
            {
                getSubscriptionsTask = ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    var subs = await _notificationLogic.GetSubscriptions(CancellationToken);
                    // Counts as subscribed when any subscription has channel "Push" and topic
                    // "Birthdays".
                    IsSubscribedBirthday = subs.Any(sub => sub.Channel == "Push" && sub.Topic == "Birthdays");

                    _shouldRefreshSubscription = false;
                }).IfShowSnackbar(false)
                    .IfChangePageState(false), this);
            }

            (bool? refreshBirthdaysSuccess, bool? refreshCalendarSuccess) = (null, null);

            if (_shouldRefreshBirthdays)
            {
                State = PageStateType.Loading;

                // The assignment awaits the birthdays action before WhenAll is built, so it runs
                // while the subscription task is in flight; WhenAll then only waits for the
                // subscription task to finish.
                await Task.WhenAll(getSubscriptionsTask ?? Task.CompletedTask, Task.FromResult(refreshBirthdaysSuccess = await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    Birthdays = await _backgroundService.PerformInBackgroundAsync(async () =>
                    {
                        // Retry is the outer policy and the 10-minute cache the inner one, keyed
                        // by the user's login, so a cache hit needs no network call.
                        _birthdays = await _policyRegistry.Get<IAsyncPolicy>("WaitAndRetry3TimesExp")
                            .WrapAsync(_policyRegistry.Get<IAsyncPolicy>("Cache10Min"))
                            .ExecuteAsync((_, token) => _birthdaysLogic.GetAsync(token), PolicyContextBuilder.GetBirthdaysContext(UserContext.Login), CancellationToken);

                        // Each item can ask for the item before it: IndexOf(item) - 1 is -1 for
                        // the first item, and ElementAtOrDefault returns null there.
                        return _birthdays.Select(birthday => new BirthdayItemViewModel(_dateTimeService, birthday, (item) => Birthdays.ElementAtOrDefault(Birthdays.IndexOf(item) - 1))).ToObservableCollection();
                    });

                    _shouldRefreshBirthdays = false;
                }).IfShowSnackbar(false)
                    .IfChangePageState(true), this)));
            }

            // Calendar data is built only on segment 1 and only after the list exists, because
            // BuildYearsCollection reads _birthdays.
            if (_shouldRefreshCalendar && SelectedSegment == 1 && Birthdays != null)
            {
                State = PageStateType.MinorLoading;

                refreshCalendarSuccess = await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    IEnumerable<DateTime> daysOff = null;
                    // Days off and the user's own record are fetched in parallel on background
                    // work, then the years are built once both are done.
                    await Task.WhenAll(_backgroundService.PerformInBackgroundAsync(async () =>
                    {
                        // In a month other than January of year Y the range is Y to Y+2; in
                        // January it is Y to Y+1.
                        var monthDiff = _dateTimeService.Now.Month != 1 ? 2 : 1; //Current and next year if not a January
                        int firstYear = _dateTimeService.Now.Year;
                        int lastYear = firstYear + monthDiff;

                        daysOff = await _policyRegistry.Get<IAsyncPolicy>("WaitAndRetry3TimesExp")
                            .WrapAsync(_policyRegistry.Get<IAsyncPolicy>("Cache2Hours"))
                            .ExecuteAsync((_, token) => _holidaysDataProvider.Value.GetDaysOff(firstYear, lastYear, token), PolicyContextBuilder.GetDaysOffContext(firstYear, lastYear), CancellationToken);
                    }), _backgroundService.PerformInBackgroundAsync(async () =>
                    {
                        // Requests only the Birthday field of the current login's user record.
                        _employee = await _policyRegistry.Get<IAsyncPolicy>("WaitAndRetry3TimesExp")
                            .WrapAsync(_policyRegistry.Get<IAsyncPolicy>("Cache2Hours"))
                            .ExecuteAsync((_, token) =>_usersLogic.Value.GetUserAsync(queryBuilder => queryBuilder.AddArgument("login", UserContext.Login)
                                .AddField(user => user.Birthday), token), PolicyContextBuilder.GetUserBirthdayAsyncContext(UserContext.Login), CancellationToken);
                    }));

                    Years = BuildYearsCollection(daysOff).ToObservableCollection();

                    _shouldRefreshCalendar = false;
                }).IfShowSnackbar(false)
                    .IfChangePageState(true), this);
            }

            // A null result means that step was skipped, so the state is settled only when neither
            // step reported failure; an empty list shows the Error state.
            if (refreshBirthdaysSuccess != false && refreshCalendarSuccess != false)
            {
                State = Birthdays?.Any() == true ? PageStateType.Normal : PageStateType.Error;
            }
        }

        /// <summary>
        /// An iterator, so no year is built until ToObservableCollection enumerates it. Outside
        /// January it yields the current and next year, in January only the current year.
        /// </summary>
        private IEnumerable<YearViewModel> BuildYearsCollection(IEnumerable<DateTime> daysOff)
        {
            var monthDiff = _dateTimeService.Now.Month != 1 ? 2 : 1;

            for (var year = _dateTimeService.Now.Year; year < _dateTimeService.Now.Year + monthDiff; year++)
            {
                // The current year gets (Now.Month - 1, 12) and the next year (0, Now.Month - 1);
                // with Now.Month 4 that is (3, 12) and (0, 3).
                YearViewModel yearViewModel = _dateTimeService.Now.Year != year ? new YearViewModel(new YearModel(year, 0, _dateTimeService.Now.Month - 1), CalendarMonthsInRowType.One)
                                                                                : new YearViewModel(new YearModel(year, _dateTimeService.Now.Month - 1, 12), CalendarMonthsInRowType.One);
                // The user's birthday is matched as text in "dd.MM" form against
                // _employee.Birthday.
                yearViewModel.Months.SelectMany(month => month.Weeks)
                                    .SelectMany(week => week.Days)
                                    .Where(day => day.DayModel.Date.ToString("dd.MM") == _employee.Birthday)
                                    .ForEach(day => day.Image = AppPNGImage.IcEmojiPartyPopper);

                // Days off are compared by date only, so any time part on either side is ignored.
                yearViewModel.Months.SelectMany(month => month.Weeks)
                                    .SelectMany(week => week.Days)
                                    .Where(day => daysOff.Select(x => x.Date).Contains(day.DayModel.Date.Date))
                                    .ForEach(day => day.TextColor = AppColor.CherryRed);

                foreach (var birthday in _birthdays ?? Enumerable.Empty<BirthdayResponse>())
                {
                    // Skips dates that do not exist in this year, e.g. day 29 of month 2 when
                    // DaysInMonth gives 28, since building that DateTime would throw.
                    if (birthday.Day > DateTime.DaysInMonth(year, birthday.Month))
                        continue;

                    // The calendar day must equal midnight UTC of the birthday, compared as
                    // DateTimeOffset instants.
                    yearViewModel.Months.SelectMany(month => month.Weeks)
                                        .SelectMany(week => week.Days)
                                        .Where(day => day.DayModel.Date == new DateTimeOffset(new DateTime(year, birthday.Month, birthday.Day, 0, 0, 0, DateTimeKind.Utc)))
                                        .ForEach(day =>
                                                     {
                                                         // Collects every birthday on this month and day.
                                                         // Several open the list bottom sheet; a single one
                                                         // shows that employee's directory photo and opens
                                                         // their details page.
                                                         var birthdays = _birthdays.Where(birthday => birthday.Month == day.DayModel.Date.Month && birthday.Day == day.DayModel.Date.Day).ToArray();

                                                         if (birthdays.Length > 1)
                                                         {
                                                             day.TapCommand = CalendarEmployeeListTapCommand;
                                                             day.VacationItem = birthdays;
                                                         }
                                                         else
                                                         {
                                                             day.BackgroundImage = ImageSource.FromUri(new Uri(Config.GetApi() + "directory/users/images/" + birthday.EmployeeLogin));
                                                             day.TapCommand = CalendarTapCommand;
                                                             day.VacationItem = birthday;
                                                         }

                                                         // Every birthday day gets the party emoji and white
                                                         // text, whether it holds one birthday or several.
                                                         day.SmallImage = AppPNGImage.IcEmojiPartyPopper;
                                                         day.TextColor = AppColor.White;
                                                     });
                }

                // Each year is yielded only after its birthdays and days off are marked.
                yield return yearViewModel;
            }
        }
    }
}
