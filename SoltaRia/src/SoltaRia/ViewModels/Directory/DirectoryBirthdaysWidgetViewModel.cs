/*
 * Shows colleagues' upcoming birthdays as a directory widget: each row is an employee with a date
 * badge, tapping a row opens that employee's details, and the context action opens the full
 * birthdays page. Five placeholder rows stand in as Items until real data is built. RefreshAsync
 * runs the base refresh, then uses the exception handler and the background service to fetch
 * birthdays through two wrapped registry policies keyed by the current login. It rebuilds Items
 * only when the fetched collection is a different instance from the one kept in _birthdays. A
 * footer, created once, opens an editor of the tracked logins, and saving clears the policy cache
 * entry for that same key.
 */
using DataModel.Responses.Birthdays;
using TalvoNex.Core.Logic;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Widgets;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Concurrency;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Polly;
using Polly.Registry;
using Polly.Wrap;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Directory
{
    /// <summary>
    /// Виджет дней рождений для корпоративного каталога.
    /// </summary>
    [Description("employees-birthdays")]
    public class DirectoryBirthdaysWidgetViewModel : BaseWidgetViewModel, IDirectoryWidgetViewModel
    {
        #region Private constants

        /// <summary>
        /// Badge text given to every placeholder row, so each skeleton item carries a badge like a
        /// real row does.
        /// </summary>
        private const string BADGE_FOR_SKELETON = "badge";

        #endregion


        #region Private fields

        private readonly IBackgroundService _backgroundService;
        private readonly UserContext _userContext;
        private readonly IPoliciesCache _policiesCache;
        private readonly IReadOnlyPolicyRegistry<string> _policies;
        private readonly INavigationService _navigationService;
        private readonly IExceptionHandler _exceptionHandler;
        private readonly Lazy<IBirthdaysLogic> _birthdaysLogic;
        private readonly ICommand _employeeTapCommand;
        /// <summary>
        /// Shown as Items before the first load and while nothing is stored; loadItems compares
        /// Items to this instance by reference to tell placeholders from real rows.
        /// </summary>
        private readonly ObservableCollection<IWidgetItemViewModel> _skeleton = new ObservableCollection<IWidgetItemViewModel>
        {
            new WidgetEmployeeItemViewModel { BadgeText = BADGE_FOR_SKELETON },
            new WidgetEmployeeItemViewModel { BadgeText = BADGE_FOR_SKELETON },
            new WidgetEmployeeItemViewModel { BadgeText = BADGE_FOR_SKELETON },
            new WidgetEmployeeItemViewModel { BadgeText = BADGE_FOR_SKELETON },
            new WidgetEmployeeItemViewModel { BadgeText = BADGE_FOR_SKELETON }
        };
        /// <summary>
        /// Last collection returned by the policy call, null before the first load; it is both the
        /// reference for the "same result" check and the source of logins for the editor.
        /// </summary>
        private IEnumerable<BirthdayResponse> _birthdays;

        #endregion


        #region .ctors

        /// <summary>
        /// Создает экземпляр виджета дней рождений для корпоративного каталога.
        /// </summary>
        public DirectoryBirthdaysWidgetViewModel(
            IBackgroundService backgroundService,
            UserContext userContext,
            IPoliciesCache policiesCache,
            IReadOnlyPolicyRegistry<string> policies,
            INavigationService navigationService,
            IExceptionHandler exceptionHandler,
            IScheduler scheduler,
            IMobileApplicationConfigService mobileApplicationConfigService,
            Lazy<IBirthdaysLogic> birthdaysLogic,
            Lazy<IDateTimeService> dateTimeService)
            : base(scheduler, dateTimeService, "Дни рождения")
        {
            _backgroundService = backgroundService;
            _userContext = userContext;
            _policiesCache = policiesCache;
            _policies = policies;
            _navigationService = navigationService;
            _exceptionHandler = exceptionHandler;
            // Value is first read inside the policy call or the save callback, so the logic is
            // resolved only then.
            _birthdaysLogic = birthdaysLogic;

            // Инициализация команд.
            _employeeTapCommand = new AwaitableCommand<string>(login => navigationService.NavigateAsync(PageType.EmployeeDetailsPage, login));

            // Остальные свойства.
            ContentPadding = new Thickness(0, 0, 0, 8);
            ContextActionText = "Все";
            ContextActionCommand = new AwaitableCommand(() => navigationService.NavigateAsync(PageType.Birthdays));

            // Исходное состояние для повышения производительности.
            Items = _skeleton;

            // Связывание свойств
            IsEnabled = mobileApplicationConfigService.AccessList?.BirthdaysEnabled ?? false;
        }

        #endregion


        #region Base class overrides

        /// <inheritdoc />
        protected override Boolean IsAnyDataLoaded() => true;

        /// <inheritdoc />
        protected override async Task RefreshAsync(Boolean forceRefresh, CancellationToken cancel)
        {
            // The base refresh completes before any birthday data is requested.
            await base.RefreshAsync(forceRefresh, cancel);

            await _exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(async () =>
            {
                async Task<ObservableCollection<IWidgetItemViewModel>> loadItems()
                {
                    // In a Polly wrap the first policy is outermost, so the first named policy
                    // runs around the second, which runs around the fetch.
                    AsyncPolicyWrap policyWrap = Policy.WrapAsync(
                        _policies.Get<IAsyncPolicy>("WaitAndRetry3TimesExp"),
                        _policies.Get<IAsyncPolicy>("Cache10Min"));
                    // The context built from the login is the same key addNewEmployee clears, and
                    // cancel flows through to GetAsync.
                    IEnumerable<BirthdayResponse> birthdays = await policyWrap.ExecuteAsync((_, token) => _birthdaysLogic.Value.GetAsync(token), PolicyContextBuilder.GetBirthdaysContext(_userContext.Login), cancel);

                    // When the same instance as last time comes back and real rows are already
                    // shown, the current Items are kept; if placeholders are still shown, rows are
                    // built anyway.
                    if (ReferenceEquals(birthdays, _birthdays) && !ReferenceEquals(Items, _skeleton))
                    {
                        // Лоадер может вызвать лишние дергания.
                        return Items;
                    }

                    _birthdays = birthdays;
                    return _birthdays.Select(birthday =>
                    {
                        // Each row uses the Badge tail type and shares the tap command, which
                        // receives the employee login.
                        WidgetEmployeeItemViewModel item = new WidgetEmployeeItemViewModel(birthday.EmployeeLogin, _employeeTapCommand, null, WidgetItemViewModelTailType.Badge);

                        (item.BadgeText, item.BadgeColor, item.BadgeTextColor) = GetBadge(
                            birthday,
                            birthday.NextBirthday.ToString($"d {birthday.NextBirthday.GetMonthShortName()}"),
                            AppColor.PaleGray,
                            AppColor.BlackPearl);

                        return item;
                    }).ToObservableCollection<IWidgetItemViewModel>();
                }

                // On the first refresh or after an empty result, placeholders are shown while
                // loading runs.
                if (_birthdays.IsNullOrEmpty())
                {
                    Items = _skeleton;
                }

                // loadItems runs through the background service; only its finished collection is
                // assigned to Items.
                Items = await _backgroundService.PerformInBackgroundAsync(() => loadItems());
                // The footer survives later refreshes, so it is built only once.
                if (Footer is null)
                {
                    Footer = new WidgetFooterViewModel
                    {
                        Image = AppSvgImage.IcAdd,
                        Label = "Добавить коллегу",
                        LabelMargin = new Thickness(0, 8, 0, 0),
                        TapCommand = new AwaitableCommand(addNewEmployee),
                    };
                }
            }));
        }

        #endregion


        #region Private methods

        /// <summary>
        /// Добавляет нового сотрудника.
        /// </summary>
        private Task addNewEmployee()
        {
            // The currently loaded logins seed the editor's starting list.
            String[] currentLogins = _birthdays.Select(response => response.EmployeeLogin).ToArray();
            // After the editor saves the edited logins, the cache entry under the same context key
            // as the fetch is cleared, so the next refresh does not reuse the old result.
            EmployeeCollectionEditVmLink vmLink = new EmployeeCollectionEditVmLink(currentLogins, async logins =>
            {
                // Сохранение списка согласно новым параметрам.
                await _birthdaysLogic.Value.SaveAsync(logins, CancellationToken.None);

                // Обнуление кэша.
                _policiesCache.ClearCache(PolicyContextBuilder.GetBirthdaysContext(_userContext.Login));
            });

            // The link carrying both the logins and the save callback is handed to the editor
            // page.
            return _navigationService.NavigateAsync(PageType.EmployeeCollectionEdit, vmLink);
        }

        #endregion
    }
}
