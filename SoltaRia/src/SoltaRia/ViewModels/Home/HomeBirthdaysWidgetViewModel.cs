/*
 * Drives the home-screen birthdays widget. The constructor wires the navigation commands, shows a
 * one-row skeleton and enables the widget from the app's access list. RefreshAsync runs the base
 * refresh, then fetches birthdays in the background through retry and cache policies. It rebuilds
 * Items only when a different result object comes back, making tappable rows for birthdays that
 * fall today or tomorrow.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Concurrency;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Responses.Birthdays;
using TalvoNex.Core.Logic;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Widgets;
using SoltaRia.Views.Widgets;
using Polly;
using Polly.Registry;
using Xamarin.Forms;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.Home
{
    [Description("birthdays")]
    public class HomeBirthdaysWidgetViewModel : BaseWidgetViewModel, IHomeWidgetViewModel
    {
        private readonly IBackgroundService _backgroundService;
        private readonly UserContext _userContext;
        private readonly IReadOnlyPolicyRegistry<string> _policies;
        private readonly IExceptionHandler _exceptionHandler;
        private readonly Lazy<TalvoNex.Core.Logic.Interfaces.IBirthdaysLogic> _birthdaysLogic;
        private readonly Lazy<IDateTimeService> _dateTimeService;
        /// <summary>
        /// Static, so it is shared by every instance; the skeleton placeholder and the real rows
        /// both use it, so they render with the same row view.
        /// </summary>
        private static readonly DataTemplate EmployeeItemViewTemplate = new DataTemplate(typeof(WidgetEmployeeRowItemView));
        private readonly ICommand _employeeTapCommand;

        /// <summary>
        /// Holds the last result from the policy chain, so a refresh that returns the same object
        /// can skip rebuilding the rows.
        /// </summary>
        private IEnumerable<BirthdayResponse> _birthdays;
        /// <summary>
        /// Holds one placeholder row with only its template set; it is shown as Items from
        /// construction until the first refresh assigns a built list.
        /// </summary>
        private readonly ObservableCollection<IWidgetItemViewModel> _skeleton = new ObservableCollection<IWidgetItemViewModel>
        {
            new WidgetEmployeeItemViewModel
            {
                Template = EmployeeItemViewTemplate
            }
        };

        public HomeBirthdaysWidgetViewModel(IBackgroundService backgroundService,
            UserContext userContext,
            IReadOnlyPolicyRegistry<string> policies,
            INavigationService navigationService,
            IExceptionHandler exceptionHandler,
            IScheduler scheduler,
            IMobileApplicationConfigService mobileApplicationConfigService,
            Lazy<TalvoNex.Core.Logic.Interfaces.IBirthdaysLogic> birthdaysLogic,
            Lazy<IDateTimeService> dateTimeService) : base(scheduler, dateTimeService, "Скоро день рождения")
        {
            _backgroundService = backgroundService;
            _userContext = userContext;
            _policies = policies;
            _exceptionHandler = exceptionHandler;
            _birthdaysLogic = birthdaysLogic;
            _dateTimeService = dateTimeService;

            // Takes an employee login as its parameter and opens the details page for that
            // employee.
            _employeeTapCommand = new TalvoNex.Extensions.AwaitableCommand<string>(login =>
                navigationService.NavigateAsync(PageType.EmployeeDetailsPage, login));

            ContextActionText = "Все";
            ContextActionCommand = new TalvoNex.Extensions.AwaitableCommand(() =>
                navigationService.NavigateAsync(PageType.Birthdays));

            Items = _skeleton;

            // The widget stays disabled when the config service has no access list.
            IsEnabled = mobileApplicationConfigService.AccessList?.BirthdaysEnabled ?? false;
        }

        protected override async Task RefreshAsync(bool forceRefresh, CancellationToken cancel)
        {
            await base.RefreshAsync(forceRefresh, cancel);

            await _exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(async () =>
            {
                Items = await _backgroundService.PerformInBackgroundAsync(async () =>
                {
                    // The retry policy wraps the cache policy, so retries surround the cached
                    // call; the policy context is built from the current user's login, and cancel
                    // is passed on to GetAsync.
                    var birthdaysData = await _policies.Get<Polly.IAsyncPolicy>("WaitAndRetry3TimesExp")
                        .WrapAsync(_policies.Get<Polly.IAsyncPolicy>("Cache10Min"))
                        .ExecuteAsync(
                            (_, token) => _birthdaysLogic.Value.GetAsync(token),
                            Builders.PolicyContextBuilder.GetBirthdaysContext(_userContext.Login),
                            cancel);

                    // This is a reference comparison: if the chain hands back the very object
                    // stored last time, the current rows are returned unchanged.
                    if (birthdaysData == _birthdays)
                        return Items;

                    _birthdays = birthdaysData;

                    // Take(3) runs before the filter, so only the first three entries are checked;
                    // with five entries where only the fourth is today, the list comes out empty.
                    var data = _birthdays
                        .Take(3)
                        .Where(birthday => IsTodayOrTomorrow(birthday.NextBirthday))
                        .Select(birthday =>
                        {
                            var item = new WidgetEmployeeItemViewModel(birthday.EmployeeLogin, _employeeTapCommand, EmployeeItemViewTemplate, WidgetItemViewModelTailType.Badge);
                            (item.BadgeText, item.BadgeColor, item.BadgeTextColor) = GetBadge(birthday);
                            return item;
                        })
                        .ToObservableCollection<IWidgetItemViewModel>();

                    return data;
                });
            }));
        }

        /// <summary>
        /// Only the date parts are compared, so any time of day on today's or tomorrow's date
        /// counts.
        /// </summary>
        private bool IsTodayOrTomorrow(DateTime date) =>
            date.Date == _dateTimeService.Value.Now.Date || date.Date == _dateTimeService.Value.Now.Date.AddDays(1);
    }
}
