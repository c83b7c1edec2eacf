/*
 * View model for a service desk application's approval stages and execution tasks, built on the
 * task work log view model. PrepareAsync runs the base preparation and then wraps the
 * application's stages and tasks into item view models for display. Each of the two tap commands
 * shows MinorLoading while it navigates, to the approver's employee details or to a task's work
 * log, and then returns the page to Default. The toolbar's info button only raises
 * BottomSheetShouldAppearEvent for whoever subscribes.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Responses.ServiceDesk;
using TalvoNex.Core.Components.ViewControls.Base;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Interfaces;
using SoltaRia.ViewModels.Services.ServiceDesk.Items;
using Polly.Registry;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.Services.ServiceDesk
{
    public class ServiceDeskApplicationApprovementAndExecutionViewModel : ServiceDeskApplicationTaskWorkLogViewModel,
        IBaseBottomSheetDismissHandler, IBaseBottomSheetAppearHandler
    {
        public event EventHandler BottomSheetShouldAppearEvent;
        public event EventHandler BottomSheetShouldDismissEvent;

        [Reactive]
        public ObservableCollection<ServiceDeskApplicationApprovementStageViewModel> ApprovementsCollection { get; private set; }

        [Reactive]
        public ObservableCollection<ServiceDeskApplicationTaskItemViewModel> ExecutionTasksCollection { get; private set; }

        public bool IsIncident => Application.Type == ServiceDeskApplicationType.Incident;

        public ICommand ApproverTapCommand { get; }
        public ICommand ExecutionTaskTapCommand { get; }

        public ServiceDeskApplicationApprovementAndExecutionViewModel(IFileManagerService fileManagerService, IPlatformFileManagerService platformFileManagerService, IUsersLogic usersLogic, IServiceDeskLogic serviceDeskLogic, INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService, IReadOnlyPolicyRegistry<string> policyRegistries, IMessagingCenter messagingCenter, IXamarinEssentialsWrapper essentialsWrapper, ILinkHandlerService linkHandlerService, IEmailLogic emailLogic)
            : base(fileManagerService, platformFileManagerService, usersLogic, serviceDeskLogic, navigationService, dialogService, debuggerService, analyticsService, policyRegistries, messagingCenter, essentialsWrapper, linkHandlerService, emailLogic)
        {
            State = PageStateType.Default;

            // The can-execute predicate rejects auto approvers, so only a human approver opens the
            // employee details page, which is keyed by ApproverLogin.
            ApproverTapCommand = BuildPageVmCommand<ServiceDeskApplicationApprovementApproverViewModel>(async (ServiceDeskApplicationApprovementApproverViewModel viewModel) =>
            {
                State = PageStateType.MinorLoading;

                // Page state is left alone by the exception handler because this lambda sets
                // MinorLoading before and Default after the navigation itself.
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(() => navigationService.NavigateAsync(PageType.EmployeeDetailsPage, viewModel.ApproverLogin))
                                      .IfShowSnackbar(true)
                                      .IfChangePageState(false), this);

                State = PageStateType.Default;
            },
            (ServiceDeskApplicationApprovementApproverViewModel viewModel) => viewModel.IsAutoApprover == false);

            // There is no can-execute predicate here, so every task item navigates, and the link
            // carries both the parent Application and the tapped task.
            ExecutionTaskTapCommand = BuildPageVmCommand<ServiceDeskApplicationTaskItemViewModel>(async (viewModel) =>
            {
                State = PageStateType.MinorLoading;

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(() => NavigationService.NavigateAsync(PageType.ServiceDeskApplicationTaskWorkLog, new ServiceDeskApplicationTaskWorkLogVmLink(Application, viewModel)))
                                      .IfShowSnackbar(true)
                                      .IfChangePageState(false), this);

                State = PageStateType.Default;
            });


            // The toolbar holds a single info item whose command only raises the appear event and
            // does no loading or navigation of its own.
            ToolbarItems = new ObservableCollection<BaseToolbarItem>()
            {
                new BaseToolbarItem(AppSvgImage.IcInfoCircle)
                {
                    Command = new Command(() =>
                    {
                        BottomSheetShouldAppearEvent?.Invoke(this, EventArgs.Empty);
                    })
                }
            };
        }

        public override async Task PrepareAsync(object parameter)
        {
            // The base call must come first, because the lines after it read Application.
            await base.PrepareAsync(parameter);

            // The list is built only for more than one task: with 2 tasks the comparison 2 > 1
            // passes and two item view models are made, while 0 or 1 tasks leave
            // ExecutionTasksCollection unset. A null ExecutionTasks gives null > 1, which is
            // false.
            if (Application.ExecutionTasks?.Count() > 1)
            {
                ExecutionTasksCollection = Application.ExecutionTasks?.Select(item => new ServiceDeskApplicationTaskItemViewModel(item)).ToObservableCollection();
            }

            // When ApprovementStages is null, the null-conditional chain sets
            // ApprovementsCollection to null rather than to an empty collection.
            ApprovementsCollection = Application.ApprovementStages?.Select(item => new ServiceDeskApplicationApprovementStageViewModel(item)).ToObservableCollection();
        }
    }
}
