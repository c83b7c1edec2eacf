/*
 * Builds a month-by-month vacation calendar of colleagues covering three years from
 * VacationsViewModel.YearFrom and lets the user page through it. OnAppearing loads vacations and
 * days off in parallel, then creates one month view model per month, each listing every returned
 * employee with that month's vacations. Position selects the month, and CurrentItem follows it.
 * _shouldRefreshOnAppearing gates reloading: it is set at construction and again when the
 * edit-list page reports back, and it is cleared after a successful load.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Enums.Bpm;
using DataModel.Responses.Bpm;
using DataModel.Responses.Holidays;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Services.Interfaces;
using Xamarin.Forms;
using TalvoNex.Core.Components.ViewControls.Base;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Services.DataProvider.Interfaces;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms.Internals;

namespace SoltaRia.ViewModels.Services.Vacations;

public class EmployeesVacationsViewModel : PageVM
{
    private readonly IHolidaysLogic _holidaysLogic;
    private readonly IHolidaysDataProvider _holidaysDataProvider;
    /// <summary>
    /// When false, OnAppearing returns right after the base call and keeps the months already
    /// built.
    /// </summary>
    private bool _shouldRefreshOnAppearing;

    public ICommand PreviousCommand { get; }
    public ICommand NextCommand { get; }

    public EmployeesVacationsViewModel(
        INavigationService navigationService,
        IDialogService dialogService,
        IDebuggerService debuggerService,
        IAnalyticsService analyticsService,
        IHolidaysLogic holidaysLogic,
        IHolidaysDataProvider holidaysDataProvider)
        : base(navigationService, dialogService, debuggerService, analyticsService)
    {
        _holidaysLogic = holidaysLogic;
        _holidaysDataProvider = holidaysDataProvider;
        _shouldRefreshOnAppearing = true;

        PreviousCommand = new Command(() => ChangePosition(-1));
        NextCommand = new Command(() => ChangePosition(1));
        // CurrentItem is computed from Position, so the month shown follows each change of it.
        PropertyChanged += (_, e) => { if (e.PropertyName == nameof(Position)) OnPropertyChanged(nameof(CurrentItem)); };

        // The colleagues' list is edited on its own page, which saves it; the months reload when this page shows again.
        ToolbarItems = new ObservableCollection<BaseToolbarItem>
        {
            new BaseToolbarItem(AppSvgImage.IcEdit)
            {
                // Passes the logins of the month on screen, or an empty array before any month is
                // loaded.
                Command = BuildPageVmCommand(() => NavigationService.NavigateAsync(PageType.EmployeesVacationsEditListPage,
                    new EmployeeCollectionEditVmLink(CurrentItem?.Employees?.Select(employee => employee.Login).ToArray() ?? Array.Empty<string>(), _ =>
                    {
                        _shouldRefreshOnAppearing = true;
                        return Task.CompletedTask;
                    })))
            }
        };
    }

    public override async Task OnAppearing()
    {
        await base.OnAppearing();

        if (!_shouldRefreshOnAppearing)
            return;

        // If content is already shown, the page refreshes it in place; otherwise it shows a full
        // loading state.
        State = State == PageStateType.Default
             ? PageStateType.ContentRefreshing
             : PageStateType.Loading;

        await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
        {
            IEnumerable<EmployeeVacationsResponse>? contactsVacations = null;
            HashSet<DateTime>? daysOff = null;

            // Each task assigns a captured local. After WhenAll both are set, which is why they
            // are used with the null-forgiving operator below.
            await Task.WhenAll(
                Task.Run(async () => contactsVacations = await _holidaysLogic.GetEmployeesVacationsAsync(VacationsViewModel.YearFrom, CancellationToken, 3)),
                Task.Run(async () => daysOff = new HashSet<DateTime>(await _holidaysDataProvider.GetDaysOff(VacationsViewModel.YearFrom, VacationsViewModel.YearTo, CancellationToken))));

            MonthsCollection = new List<EmployeesVacationsMonthViewModel>();

            // Produces 3 × 12 = 36 months in order, from January of YearFrom to December of
            // YearFrom + 2. Every month gets the same employee list.
            EnumerableExtensions.ForEach(
                Enumerable.Range(VacationsViewModel.YearFrom, 3),
                year => MonthsCollection.AddRange(Enumerable.Range(1, 12).Select(
                    month =>
                    {
                        var date = new DateTime(year, month, 1);

                        return new EmployeesVacationsMonthViewModel(date, daysOff!)
                        {
                            Employees = contactsVacations!.Select(
                                            response =>
                                            {
                                                // A vacation belongs to a month when its start or
                                                // its end falls in that month. One running from
                                                // January to March therefore does not appear in
                                                // February.
                                                var vacations = (response.Vacations ?? Enumerable.Empty<VacationToSignItemResponse>())
                                                                .Where(holiday => holiday.DateFrom.IsSameYearAndMonth(date) || holiday.DateTill.IsSameYearAndMonth(date));

                                                // Approved vacations become filled bars and are
                                                // listed before all others, which become planned
                                                // bars.
                                                var approved = vacations.Where(holiday => holiday.Type == VacationToSignType.Approved)
                                                    .Select(holiday => new EmployeeVacationItemViewModel(VacationType.Vacation, date, holiday.DateFrom.DateTime, holiday.DateTill.DateTime));
                                                var notApproved = vacations.Where(holiday => holiday.Type != VacationToSignType.Approved)
                                                    .Select(holiday => new EmployeeVacationItemViewModel(VacationType.Planned, date, holiday.DateFrom.DateTime, holiday.DateTill.DateTime));

                                                return new EmployeeVacationsViewModel(response.Employee, approved.Concat(notApproved).ToList());
                                            })
                                            .ToList()
                        };
                    }).ToList())
            );

            // The starting month is picked only on first load, so later reloads keep the user's
            // month. If today is outside the range, IndexOf(null) gives -1 and CurrentItem is
            // null.
            if (Position == -1)
            {
                Position = MonthsCollection.IndexOf(MonthsCollection.FirstOrDefault(month => month.Date.IsSameYearAndMonth(DateTime.Now)));
            }

            // Raised explicitly because MonthsCollection was replaced while Position may be
            // unchanged.
            OnPropertyChanged(nameof(CurrentItem));
            _shouldRefreshOnAppearing = false;
            State = GetDefaultState();
        }).IfShowSnackbar(false).IfChangePageState(), this);
    }

    [Reactive] public List<EmployeesVacationsMonthViewModel>? MonthsCollection { get; private set; } = null;

    [Reactive] public int Position { get; set; } = -1;

    public EmployeesVacationsMonthViewModel? CurrentItem => MonthsCollection?.ElementAtOrDefault(Position);

    private void ChangePosition(int step)
    {
        // Clamps to 0..Count-1. For example, from 35 a step of +1 stays at 35, and from -1 a step
        // of -1 gives 0.
        Position = Math.Max(0, Math.Min(MonthsCollection!.Count - 1, Position + step));
    }

    private PageStateType GetDefaultState()
    {
        // Sets State as well as returning it. NoData is decided from the first month alone, which
        // is enough because every month lists the same employees.
        return State = MonthsCollection?.FirstOrDefault()?.Employees?.Any() == true
                     ? PageStateType.Default
                     : PageStateType.NoData;
    }
}
