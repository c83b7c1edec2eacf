/*
 * Loads the current user's duties when the page first appears and shows them as groups named by
 * GroupName, with each group sorted by position type. Page state goes from Loading to NoData for
 * an empty or null result, or to Default once the groups are built. All entries share one tap
 * command that opens the employee details page with the entry's login.
 */
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Collections;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Directory;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.Services.Duty
{
    public class MyDutiesViewModel : PageVM
    {
        private readonly IDutyLogic _dutyLogic;

        private readonly ICommand _employeeTapCommand;

        public MyDutiesViewModel(
                INavigationService navigationService,
                IDialogService dialogService,
                IDebuggerService debuggerService,
                IAnalyticsService analyticsService,
                IDutyLogic dutyLogic)
                : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _dutyLogic = dutyLogic;

            // The command is built once and handed to every entry. State shows minor loading
            // during the navigation and returns to Default after it completes.
            _employeeTapCommand = BuildPageVmCommand<EmployeeItemViewModel>(async item =>
            {
                State = PageStateType.MinorLoading;

                await NavigationService.NavigateAsync(PageType.EmployeeDetailsPage, item.Login);

                State = PageStateType.Default;
            });
        }

        #region Properties

        public ObservableCollection<Grouping<string, DutyUserItemViewModel>> DutyGroupsCollection { get; private set; }

        #endregion

        #region Public methods

        public override async Task OnAppearing()
        {
            // Once PageDidAppear is true the method returns at once. A return to the page keeps
            // the existing groups instead of reloading them, and base.OnAppearing is skipped.
            if (PageDidAppear)
            {
                return;
            }

            State = PageStateType.Loading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                 {
                     var dutyUsers = await _dutyLogic.GetMyDutiesAsync(CancellationToken);

                     if (dutyUsers.IsNullOrEmpty())
                     {
                         State = PageStateType.NoData;
                         return;
                     }

                     // GroupBy keeps groups in the order in which each GroupName first appears.
                     // Within a group, entries are ordered by PositionType before being wrapped.
                     DutyGroupsCollection = dutyUsers
                      .GroupBy((employee) => employee.GroupName)
                      .Select(group => new Grouping<string, DutyUserItemViewModel>(group.Key, group?.OrderBy(item => item.PositionType).Select(item => new DutyUserItemViewModel(item) { EmployeeTapCommand = _employeeTapCommand })))
                      .ToObservableCollection();
                     // The setter raises no change notification, so this call tells bindings that
                     // a new collection was assigned.
                     OnPropertyChanged(nameof(DutyGroupsCollection));

                     State = PageStateType.Default;
                 })
                 .IfChangePageState()
                 .IfShowSnackbar(), this);

            await base.OnAppearing();
        }
        #endregion
    }
}
