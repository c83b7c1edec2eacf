/*
 * Gathers the current user's vacation data and opens the my-vacations page with it. OpenAsync
 * starts three fetches in parallel: the user's holidays, the non-working days and the vacations
 * waiting for signature. When all three finish, it loads the user's details through a registry
 * policy. BuildYearsCollection turns these into one calendar view model per year, from
 * VacationsViewModel.YearFrom up to YearTo, and marks the birthday, the days off and the holiday
 * ranges. The years, the signing list and the chosen tab then go to the page in one navigation
 * link.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AutoMapper;
using DataModel.Requests.Bpm;
using DataModel.Responses.Bpm;
using DataModel.Responses.Directory;
using DataModel.Responses.Holidays;
using TalvoNex.Core.Logic;
using TalvoNex.Core.Logic.Interfaces;
using SoltaRia.Builders;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.DataProvider.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using SoltaRia.ViewModels.Vacation;
using Polly;
using Polly.Registry;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace SoltaRia.ViewModels.Services.Vacations
{
    public class VacationsStrategy
    {
        private readonly UserContext _userContext;
        private readonly IPlatformDeviceConfigurationService _deviceService;
        private readonly IBpmLogic _bpmLogic;
        private readonly IHolidaysLogic _holidaysLogic;
        private readonly IHolidaysDataProvider _holidaysDataProvider;
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistries;
        private readonly IUsersLogic _usersLogic;
        private readonly INavigationService _navigationService;

        public VacationsStrategy(UserContext userContext, IPlatformDeviceConfigurationService deviceService,
            IBpmLogic bpmLogic, IHolidaysLogic holidaysLogic, IHolidaysDataProvider holidaysDataProvider,
            IReadOnlyPolicyRegistry<string> policyRegistries, IUsersLogic usersLogic,
            INavigationService navigationService)
        {
            _userContext = userContext;
            _deviceService = deviceService;
            _bpmLogic = bpmLogic;
            _holidaysLogic = holidaysLogic;
            _holidaysDataProvider = holidaysDataProvider;
            _policyRegistries = policyRegistries;
            _usersLogic = usersLogic;
            _navigationService = navigationService;
        }

        /// <summary>
        /// selectedTab picks the tab the page opens on, and vmPreparedCallback is passed into the
        /// link unchanged.
        /// </summary>
        public async Task OpenAsync(CancellationToken cancel, MyVacationsTabType selectedTab = MyVacationsTabType.Calendar, Action<MyVacationsViewModel> vmPreparedCallback = null)
        {
            // The lambdas below fill these locals, and they are read only after Task.WhenAll, so
            // each one is set before it is used.
            IEnumerable<HolidayItemResponse> myHolidays = null;
            IEnumerable<VacationToSignItemResponse> vacationsToSign = null;
            IEnumerable<DateTime> daysOff = null;

            // Holidays are requested from YearFrom for YEARS years, the same span that the day-off
            // query and the year loop cover.
            var myHolidaysTask = Task.Run(async () => myHolidays = await _holidaysLogic.GetHolidaysAsync(VacationsViewModel.YearFrom, cancel, VacationsViewModel.YEARS, null));
            var holidaysTask = Task.Run(async () => daysOff = await _holidaysDataProvider.GetDaysOff(VacationsViewModel.YearFrom, VacationsViewModel.YearTo, cancel));
            var vacationsToSignTask = Task.Run(async () => vacationsToSign = await _bpmLogic.GetVacationsToSignAsync(cancel));

            // If any fetch throws or is cancelled, WhenAll rethrows here and no navigation
            // happens.
            await Task.WhenAll(myHolidaysTask, holidaysTask, vacationsToSignTask);

            // The user query runs only after the three fetches finish. ToList runs the lazy
            // BuildYearsCollection iterator right away, so all marking is done before the page
            // gets the years.
            await _navigationService.NavigateAsync(PageType.MyVacationsPage, new MyVacationsVmLink(
                BuildYearsCollection(daysOff, myHolidays, BaseCalendarViewModel.GetDefaultCalendarType(_deviceService.DisplayScaleFactor), await GetUserAsync(cancel)).ToList(),
                "Мои отпуска",
                vacationsToSign,
                selectedTab,
                vmPreparedCallback), true, true);
        }

        private Task<UserDetailsResponse> GetUserAsync(CancellationToken token)
        {
            // Runs the user query through the async policy registered as Cache2Hours, with an
            // execution context built from the login. Polly's Get throws if no policy is
            // registered under that key.
            return _policyRegistries.Get<IAsyncPolicy>("Cache2Hours")
                .ExecuteAsync(context => _usersLogic.GetUserAsync(queryBuilder =>
                {
                    // Looks up the current login and names every field to return; the department
                    // comes back with only its id and name. Of these fields, this class uses only
                    // Birthday.
                    queryBuilder.AddArgument("login", _userContext.Login)
                                .AddField(user => user.Id)
                                .AddField(user => user.Name)
                                .AddField(user => user.FullName)
                                .AddField(user => user.Login)
                                .AddField(user => user.Image)
                                .AddField(user => user.Job)
                                .AddField(user => user.Email)
                                .AddField(user => user.Phone)
                                .AddField(user => user.IntPhone)
                                .AddField(user => user.Address)
                                .AddField(user => user.Birthday)
                                .AddField(user => user.TableNumber)
                                .AddField(user => user.IsMain)
                                .AddField(user => user.Department, b => b.AddField(d => d.Id).AddField(d => d.Name));
                }, token), PolicyContextBuilder.GetUserAsyncContext(_userContext.Login));
        }

        /// <summary>
        /// Each year is built and marked only when the caller enumerates it. For example, with
        /// YearFrom at Y-1 and YEARS at 3, it yields Y-1, Y and Y+1, because YearTo is excluded.
        /// </summary>
        private IEnumerable<YearViewModel> BuildYearsCollection(IEnumerable<DateTime> daysOff, IEnumerable<HolidayItemResponse> myHolidays, CalendarMonthsInRowType defaultCalendarType, UserDetailsResponse currentUser)
        {
            for (var i = VacationsViewModel.YearFrom; i < VacationsViewModel.YearTo; i++)
            {
                // Each year's view model is marked in this order: birthday image, red text for
                // days off, then holiday colors. The birthday is matched as dd.MM text, so it
                // appears in every year, and with a null user nothing matches.
                var yearViewModel = new YearViewModel(new SoltaRia.Definitions.Models.YearModel(i, 0, 12), defaultCalendarType);

                // Покрашу в другой цвет все ДР и выходные дни
                yearViewModel.Months.SelectMany(month => month.Weeks).SelectMany(week => week.Days).Where(day => day.DayModel.Date.ToString("dd.MM") == currentUser?.Birthday).ForEach(day => day.Image = AppPNGImage.IcEmojiPartyPopper);
                // A day counts as a day off when its date part equals the date part of any day-off
                // entry, so the time of day is ignored.
                yearViewModel.Months.SelectMany(month => month.Weeks).SelectMany(week => week.Days).Where(day => daysOff.Select(x => x.Date).Contains(day.DayModel.Date.Date)).ForEach(day => day.TextColor = AppColor.CherryRed);

                // Holidays are applied last, so a holiday that is also a day off ends up with
                // white text on teal. Both ends of each range are inclusive.
                foreach (HolidayItemResponse holiday in myHolidays)
                    yearViewModel.Months.SelectMany(month => month.Weeks).SelectMany(week => week.Days).Where(day => day.DayModel.Date >= DateTime.SpecifyKind(holiday.DateFrom, DateTimeKind.Utc) && day.DayModel.Date <= DateTime.SpecifyKind(holiday.DateTill, DateTimeKind.Utc)).ForEach(day =>
                    {
                        day.TextColor = Color.White;
                        day.BackgroundColor = AppColor.Teal;
                    });

                yield return yearViewModel;
            }
        }
    }
}
