/*
 * Builds the display model for one employee card from a UserDetailsResponse, with everything
 * except the favourite flag computed once in the constructor. It reverses the department chain
 * into an indented tree, picks a current or upcoming vacation and merges back-to-back entries of
 * the same type, and wraps managers, department, assistants and the first three subordinates in
 * item view models that share the tap commands passed in. The full subordinate list is built
 * lazily for the "show all" screen. The favourite flag is loaded afterwards in the background
 * through retry and cache policies, so it starts false and changes later.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Input;
using DataModel.Enums.Holidays;
using DataModel.Responses.Bpm;
using DataModel.Responses.Directory;
using DataModel.Responses.Holidays;
using TalvoNex.Core.Logic;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Extensions;
using TalvoNex.Extensions.Mobile;
using SoltaRia.Builders;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Definitions.Interfaces;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels;
using SoltaRia.ViewModels.Directory;
using SoltaRia.Views.Directory.View;
using Polly;
using Polly.Registry;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.Definitions.Models
{
    /// <summary>
    /// Информация о сотруднике
    /// </summary>
    public class EmployeeAccountViewModel : BaseViewModel
    {
        /// <summary>
        /// Заголовок основной записи
        /// </summary>
        private const string PRIMARYACCOUNT = "Основная";
        /// <summary>
        /// Заголовок записи по совместительству
        /// </summary>
        private const string SECONDARYACCOUNT = "Совместительство";

        /// <summary>
        /// Команда выбора записи
        /// </summary>
        public ICommand SelectAccountCommand { get; }

        /// <summary>
        /// Конструктор
        /// </summary>
        public EmployeeAccountViewModel(
            //response with main info
            UserDetailsResponse user,
            UserContext userContext,
            IFavoritesLogic favoritesLogic,
            IBackgroundService backgroundService,
            IReadOnlyPolicyRegistry<string> policyRegistry,
            ICommand employeeTapCommand,
            ICommand departmentTreeTapCommand,
            ICommand departmentTapCommand,
            ICommand selectAccountCommand
        )
        {
            User = user;

            SelectAccountCommand = selectAccountCommand;

            //dep tree
            var departmentsTree = user.DepartmentsTree?.Reverse().ToList();
            // Builds the tree from the reversed list, indenting each level 6 units more than the
            // previous one. For example, with three entries the left margins are 0, 6 and 12, and
            // the entry at index 2 is the last one, so it gets a null TapCommand and cannot be
            // tapped.
            DepartmentsTree = departmentsTree?
                .Select((item, depTreeIndex) =>
                {
                    // Compares against the count of the reversed copy, so "last" means the final
                    // element after the reversal.
                    var isLastElement = departmentsTree.Count - 1 == depTreeIndex;
                    return new TreeItemViewModel(item, isLastElement)
                    {
                        MarginValue = new Thickness(6 * depTreeIndex, 0, 16, 0),
                        TapCommand = isLastElement ? null : departmentTreeTapCommand,
                    };
                })
                .ToObservableCollection();

            //vacation
            var today = DateTime.Today;
            // Takes the first vacation that starts between today and today plus 14 days inclusive,
            // or that covers today. For example, if today is the 10th, a vacation starting on the
            // 24th qualifies and one starting on the 25th does not.
            var nextVacation = user.Vacations?.FirstOrDefault(x => (x.DateFrom >= today.Date && x.DateFrom <= today.AddDays(14))
                                                               || (x.DateFrom <= today.Date && x.DateTill >= today.Date));
            if (nextVacation != null)
            {
                HolidayItemResponse nextVacationGroup;
                // Repeatedly looks for an entry of the same type that starts the day after the
                // current end and moves the end date to that entry's end. The loop stops once no
                // such entry exists. For example, 1–7 and 8–14 become 1–14. The selected entry
                // itself is modified.
                while ((nextVacationGroup = user.Vacations.FirstOrDefault(vac => vac.DateFrom.Date == nextVacation.DateTill.AddDays(1).Date
                                                                           && vac.Type == nextVacation.Type)) != null)
                {
                    nextVacation.DateTill = nextVacationGroup.DateTill;
                }

                // Built from the merged range, so the displayed period covers the whole chain.
                Vacation = new AppVacationModel(nextVacation);

                // Substitutes are exposed only while an annual vacation is actually in progress,
                // checked against the merged end date. An upcoming vacation or one of another type
                // leaves Substituents null.
                if (nextVacation.Type == HolidayType.AnnualVacation && today >= nextVacation.DateFrom && today <= nextVacation.DateTill)
                {
                    Substituents = user.Substituents;
                }
            }

            //userList
            Manager = user.Manager?.Then(item => new EmployeeItemViewModel(item) { EmployeeTapCommand = employeeTapCommand, IsShowDirectorType = user.FuncManager != null });
            // Each manager shows its director-type label only when the other manager is also
            // present, so the labels appear only when both the direct and the functional manager
            // exist.
            FuncManager = user.FuncManager?.Then(item => new EmployeeItemViewModel(item, true) { EmployeeTapCommand = employeeTapCommand, IsShowDirectorType = user.Manager != null });
            Department = user.Department?.Then(value => new DepartmentItemViewModel(new ImageDepartmentModel(value)) { DepartmentTapCommand = departmentTapCommand });
            Assistants = user.Assistants?.Select(assistant => new EmployeeItemViewModel(assistant) { EmployeeTapCommand = employeeTapCommand }).ToObservableCollection();
            // Only the first three subordinates appear on the card. ShowAllSubordinatesPossible
            // becomes true once there are more than three, which leads to the full list in
            // ShowAllSubordinatesVmLink.
            Subordinates = user.Subordinates?.Take(3).Select(item => new EmployeeItemViewModel(item) { EmployeeTapCommand = employeeTapCommand }).ToObservableCollection();

            // The full subordinate list is built on first access to Value only, not when the card
            // is created.
            ShowAllSubordinatesVmLink = new Lazy<ShowAllVMLink>(() =>
            {
                // The list is materialised once, so each segment switch filters these same item
                // view models instead of creating new ones.
                var subordinates = user.Subordinates.Select(item => new EmployeeItemViewModel(item) { EmployeeTapCommand = employeeTapCommand }).ToList();
                // Segment 0 keeps non-functional subordinates and segment 1 keeps functional ones,
                // each sorted by name. Any other index yields an empty collection.
                return new ShowAllVMLink(subordinates.ToObservableCollection<BaseViewModel>(), new DataTemplate(() => new ViewCell { View = new EmployeeItemView() }))
                {
                    Title = $"Подчиненные",
                    SegmentedControlOptions = new[]
                    {
                        new Plugin.Segmented.Control.SegmentedControlOption {Text = "Прямые"},
                        new Plugin.Segmented.Control.SegmentedControlOption {Text = "Функциональные"},
                    },
                    SegmentSelectedFilter = segmentNumber => subordinates
                        .Where(subordinate => segmentNumber switch
                                              {
                                                  0 => !subordinate.IsFunctional,
                                                  1 => subordinate.IsFunctional,
                                                  _ => false
                                              }
                        )
                        .OrderBy(subordinate => subordinate.Name)
                        .ToObservableCollection<BaseViewModel>(),
                    CustomNoDataStateIsVisible = true,
                    CustomNoDataStateTitle = "Нет функциональных подчиненных",
                    CustomNoDataStateImage = AppPNGImage.IcProfile
                };
            });

            // Loads the favourites of the signed-in user and marks the card as favourite if the
            // viewed employee's login is among them.
            async Task InitFavourite()
            {
                // Adapts GetFavoritesAsync to the delegate shape Polly's ExecuteAsync expects and
                // ignores the policy context argument.
                Task<IEnumerable<string>> Func(Context _, CancellationToken token) => favoritesLogic.GetFavoritesAsync(token);

                // The retry policy wraps the cache policy, so each attempt first consults the
                // cache and reaches GetFavoritesAsync only on a miss.
                var policy = policyRegistry.Get<IAsyncPolicy>("WaitAndRetryOnceAfter5Seconds")
                    .WrapAsync(policyRegistry.Get<IAsyncPolicy>("Cache10Min"));
                // The context is built from the signed-in user's login rather than the viewed
                // employee's, so favourites fetched for one card can serve other cards.
                var context = PolicyContextBuilder.GetFavoritesContext(userContext.Login);
                var favourites = await policy.ExecuteAsync(Func, context, CancellationToken.None);
                // A null favourites result counts as not favourite.
                IsFavourite = favourites?.Contains(user.Login) ?? false;
            }

            // The returned task is not awaited, so the constructor finishes before IsFavourite is
            // known. The [Reactive] property notifies the view when the value arrives.
            backgroundService.PerformInBackgroundAsync(InitFavourite);
        }

        /// <summary>
        /// Информация о сотруднике
        /// </summary>
        public UserDetailsResponse User { get; }

        /// <summary>
        /// Геопозиция адреса для открытия карты
        /// </summary>
        public Location AddressLocation { get; set; }

        /// <summary>
        /// The url for the correct app behavior
        /// </summary>
        public string AppUrl => $"https://portal.example/?open_url={HttpUtility.UrlEncode(PortalUrl)}";

        /// <summary>
        /// Деплинк на карточку
        /// </summary>
        public string PortalUrl => $"https://newportal.example/my/Person.aspx?accountname=CORP\\{User.Login}";

        /// <summary>
        /// Дата-время дня рождения сотрудника
        /// </summary>
        public DateTimeOffset? EmployeeBirthdayDateOffset => User?.GetBirthdayDateTimeOffset();

        /// <summary>
        /// Отображаемое название дня рождения сотрудника
        /// </summary>
        public string EmployeeBirthday => EmployeeBirthdayDateOffset?.Then(value => $"{value.Day} {value.MonthGenitiveName()}");

        /// <summary>
        /// Отображаемое название компании
        /// </summary>
        public string CompanyTitle => User?.Company?.Name;

        /// <summary>
        /// Отображаемое название записи
        /// </summary>
        public string AccountTitle => User?.IsMain == true ? PRIMARYACCOUNT : SECONDARYACCOUNT;

        /// <summary>
        /// Флаг возможности просмотра всех подчиненных
        /// </summary>
        /// <remarks>
        /// Показываем кнопку, если число подчиненных больше 3
        /// </remarks>
        public bool ShowAllSubordinatesPossible => User?.Subordinates?.Count() > 3;

        /// <summary>
        /// The number of subordinates
        /// </summary>
        public int? SubordinatesCount => User?.Subordinates?.Count();

        /// <summary>
        /// A link to the action for <see cref="ShowAllSubordinatesPossible"/>
        /// </summary>
        public Lazy<ShowAllVMLink> ShowAllSubordinatesVmLink { get; }

        /// <summary>
        /// Отдел сотрудника
        /// </summary>
        public DepartmentItemViewModel Department { get; }

        /// <summary>
        /// Заместители сотрудников
        /// </summary>
        public IEnumerable<SubstituentItemResponse> Substituents { get; }

        /// <summary>
        /// Сотрудники, к которым относится <see cref="User"/> как к руководителю
        /// </summary>
        public ObservableCollection<EmployeeItemViewModel> Subordinates { get; }

        /// <summary>
        /// Событие
        /// </summary>
        public AppVacationModel Vacation { get; }

        /// <summary>
        /// Руководитель сотрудника
        /// </summary>
        public EmployeeItemViewModel Manager { get; }

        /// <summary>
        /// Дерево подразделений сотрудника
        /// </summary>
        public ObservableCollection<TreeItemViewModel> DepartmentsTree { get; }

        /// <summary>
        /// Функциональный руководитель сотрудника
        /// </summary>
        public EmployeeItemViewModel FuncManager { get; }

        /// <summary>
        /// Секретари сотрудника
        /// </summary>
        public ObservableCollection<EmployeeItemViewModel> Assistants { get; }

        /// <summary>
        /// Flag for a favourite account
        /// </summary>
        [Reactive]
        public bool IsFavourite { get; set; }
    }
}
