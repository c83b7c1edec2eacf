/*
 * Runs a vacation-plan approval page. Prepare stores the approval it is given and wraps each of
 * its actions in an item view model, and every item shares one tap command. The first OnAppearing
 * loads the initiator's directory details through a policy from the registry, then raises the
 * event that shows the actions sheet. Tapping an action dismisses the sheet and opens a full-page
 * editor. The editor's button sends the approve or reject request with the typed comment. A
 * separate command fetches the plan details, works out the span of years they cover and opens a
 * calendar page. Prepare must run first, because the commands and OnAppearing all read Approval.
 */
using AutoMapper;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Interfaces;
using Polly.Registry;
using PropertyChanged;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;

namespace SoltaRia.ViewModels.Services.Approvals.Details
{
    public class BpmVacationsPlansApprovalViewModel : PageVM, IBaseBottomSheetDismissHandler, IBaseBottomSheetAppearHandler
    {
        private readonly IDirectoryLogic2 _directoryLogic;
        private readonly IBpmLogic _bpmLogic;
        private readonly IMapper _mapper;
        private readonly IReadOnlyPolicyRegistry<string> _policies;
        /// <summary>
        /// Built once in the constructor and handed to every action item that Prepare creates, so
        /// all items share this instance.
        /// </summary>
        private readonly ICommand _approvalActionTapCommand;

        public DataModel.Approval.ApprovalModel Approval { get; private set; }
        public IEnumerable<ApprovalActionItemViewModel> ApprovalActionsCollection { get; private set; }
        public DataModel.Responses.Directory.UserModelResponse Initiator { get; private set; }

        public ICommand ApprovalUserTapCommand { get; }
        public ICommand ShowVacationsPlanCommand { get; }

        public event EventHandler BottomSheetShouldDismissEvent;

        public event EventHandler BottomSheetShouldAppearEvent;

        public BpmVacationsPlansApprovalViewModel(INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService,
            IDirectoryLogic2 directoryLogic, IBpmLogic bpmLogic, IMapper mapper, IReadOnlyPolicyRegistry<string> policies) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _directoryLogic = directoryLogic;
            _bpmLogic = bpmLogic;
            _mapper = mapper;
            _policies = policies;

            _approvalActionTapCommand = BuildPageVmCommand<ApprovalActionItemViewModel>(async (item) =>
            {
                State = PageStateType.MinorLoading;

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    // The sheet is dismissed before the editor page is opened over this page.
                    BottomSheetShouldDismissEvent?.Invoke(this, EventArgs.Empty);

                    // A new command is built on each tap and captures the tapped item, so the
                    // request carries that action's id; its parameter is the editor's text.
                    var command = BuildPageVmCommand<string>(async (textboxText) =>
                    {
                        State = PageStateType.MinorLoading;
                        // Leaves the editor first; the request is then sent from this page.
                        await NavigationService.NavigateBackAsync(true);
                        await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                        {
                            // An action Id of 1 counts as approval, and any other id sends
                            // IsApproved false. An Id that Convert.ToInt32 cannot convert throws
                            // inside the catchable task.
                            await _bpmLogic.ApproveVacationsPlanAsync(
                                Convert.ToInt32(Approval.Id),
                                new DataModel.Requests.Bpm.ApproveVacationPlanRequest
                                {
                                    IsApproved = item.Action.Id == 1,
                                    ApproveComment = textboxText,
                                },
                                CancellationToken);

                            // This second step back runs only after the request returns without
                            // throwing.
                            await NavigationService.NavigateBackAsync(true);
                            DialogService.ShowPlatformShortAlert("Действие успешно выполнено");
                        })
                        .IfChangePageState(false)
                        .IfShowSnackbar(true), this);

                        // Clears the MinorLoading state set at the start of this command once the
                        // wrapped task returns.
                        State = PageStateType.Default;

                    }, (textboxText) => CommandCanExecute());

                    // Only action id 1 gets the "Ок" button label; every other action passes an
                    // empty string.
                    var buttonText = item.Action.Id == 1 ? "Ок" : string.Empty;

                    // Resets the state before navigating, so the loading state is not left on
                    // while the editor is open.
                    State = PageStateType.Default;

                    // The editor is titled with the action's name and headed with the approval
                    // title, and it receives the command built above as its button action.
                    await NavigationService.NavigateAsync(PageType.FullPageEditorPage, new FullPageEditorVMLink(
                        pageTitle: item.Action?.Name,
                        actionButtonText: buttonText,
                        actionButtonCommand: command)
                    {
                        Header = Approval.Title
                    }, true, true);
                }), this);

                State = PageStateType.Default;

            }, null);

            ApprovalUserTapCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;
                // Initiator stays null until OnAppearing's load succeeds, so a tap before then
                // only toggles the state.
                if (Initiator != null)
                    await NavigationService.NavigateAsync(PageType.EmployeeDetailsPage, Initiator.Login, true, true);

                State = PageStateType.Default;
            });

            ShowVacationsPlanCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    var vacationsPlansDetails = await _bpmLogic.GetVacationsPlanDetailsAsync(Convert.ToInt32(Approval.Id), CancellationToken);

                    // A null response is turned into a LogicException, so the exception handler
                    // reports it like any other failure.
                    if (vacationsPlansDetails == null)
                    {
                        throw new LogicException(TalvoNex.Core.Logic.Definitions.Enums.LogicExceptionType.BadRequest,
                            "Не удалось получить детальную информацию по планам отпусков");
                    }

                    // Each non-empty group (Added, Deleted, Approved) adds one candidate to each
                    // list: the start year of its first entry and the end year of its last. The
                    // groups are not sorted here.
                    var minYear = new List<int>();
                    var maxYear = new List<int>();

                    if (vacationsPlansDetails.Added != null && vacationsPlansDetails.Added.Any())
                    {
                        minYear.Add(vacationsPlansDetails.Added.First().startDate.Year);
                        maxYear.Add(vacationsPlansDetails.Added.Last().endDate.Year);
                    }

                    if (vacationsPlansDetails.Deleted != null && vacationsPlansDetails.Deleted.Any())
                    {
                        minYear.Add(vacationsPlansDetails.Deleted.First().startDate.Year);
                        maxYear.Add(vacationsPlansDetails.Deleted.Last().endDate.Year);
                    }

                    if (vacationsPlansDetails.Approved != null && vacationsPlansDetails.Approved.Any())
                    {
                        minYear.Add(vacationsPlansDetails.Approved.First().startDate.Year);
                        maxYear.Add(vacationsPlansDetails.Approved.Last().endDate.Year);
                    }

                    // If all three groups are null or empty, both lists are empty and Min throws
                    // InvalidOperationException inside the catchable task.
                    var minYearResult = minYear.Min();
                    var maxYearResult = maxYear.Max();

                    // Range(min, max - min + 1) lists every year inclusive. For example, min 2023
                    // and max 2025 give a count of 3, which yields 2023, 2024 and 2025.
                    await NavigationService.NavigateAsync(PageType.BpmVacationsPlanApprovalCalendarPage, new CalendarVmLink(
                        Enumerable.Range(minYearResult, maxYearResult - minYearResult + 1).ToList(),
                        Approval.Initiator_Name,
                        _mapper.Map<VacationsPlanModel>(vacationsPlansDetails)), true, true);


                })
                .IfChangePageState(false)
                .IfShowSnackbar(true), this);

                State = PageStateType.Default;
            });
        }

        public override async Task OnAppearing()
        {
            // Loading happens only on the first appearance.
            if (PageDidAppear) return;

            State = PageStateType.Loading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // The directory call runs through the registry policy named by
                // PolicyTypes.Cache2Hours. Its context is built from the initiator's login.
                var response = await _policies.Get<Polly.IAsyncPolicy>(PolicyTypes.Cache2Hours.ToString())
                .ExecuteAsync((c) => _directoryLogic.GetUserDetailsAsync(
                    CancellationToken,
                    Approval.Initiator_Login),
                    Builders.PolicyContextBuilder.GetDirectoryLogicUserDetailsContext(Approval.Initiator_Login));

                Initiator = response;
                // The change is announced explicitly so that bindings pick up the loaded user.
                OnPropertyChanged(nameof(Initiator));

                State = PageStateType.Default;
            }), this);

            // The actions sheet opens with the page; an action dismisses it.
            BottomSheetShouldAppearEvent?.Invoke(this, EventArgs.Empty);

            await base.OnAppearing();
        }

        public override void Prepare(object parameter)
        {
           base.Prepare(parameter);

            // Any other parameter type leaves Approval unset, yet OnAppearing and the commands
            // read it.
            if (parameter is DataModel.Approval.ApprovalModel approval)
            {
                Approval = approval;
                // Select is lazy, so the item view models are created each time the collection is
                // enumerated. A null Actions list gives an empty list.
                ApprovalActionsCollection = approval.Actions?.Select(action => new ApprovalActionItemViewModel(action)
                {
                    ApprovalActionTapCommand = _approvalActionTapCommand
                }) ?? new List<ApprovalActionItemViewModel>();
            }
        }
    }
}
