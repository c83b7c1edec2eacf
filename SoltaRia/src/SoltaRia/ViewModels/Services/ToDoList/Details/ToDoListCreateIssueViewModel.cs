using System.Linq;
using DataModel.Directory2;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.ToDoList.Details
{
    public class ToDoListCreateIssueViewModel : ToDoListBaseIssueViewModel
    {
        public ToDoListCreateIssueViewModel(INavigationService navigationService,
                                            IDialogService dialogService,
                                            IDebuggerService debuggerService,
                                            IAnalyticsService analyticsService,
                                            IToDoListLogic toDoListLogic,
                                            IFileUploadService fileUploadService,
                                            IFileManagerService fileManagerService,
                                            IDirectoryLogic2 directoryLogic,
                                            AutoMapper.IMapper mapper) : base(
                                                navigationService,
                                                dialogService,
                                                debuggerService,
                                                analyticsService,
                                                toDoListLogic,
                                                fileUploadService,
                                                fileManagerService,
                                                directoryLogic,
                                                mapper)
        {
            SaveIssueCommand = new Command(async () =>
            {
                // Execute ignores CanExecute, so the gate is checked by hand to stop a second save
                // starting while one is running.
                if (!SaveIssueCommand.CanExecute(null))
                    return;

                State = PageStateType.MinorLoading;

                // On a validation failure, such as a blank Title rejected by its Required rule,
                // only the first message is shown and no request is sent.
                if (!IsValid)
                    DialogService.ShowSnackbar(ValidationResult?.FirstOrDefault()?.ErrorMessage, false);
                else
                    await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                    {
                        bool result = await ToDoListLogic.CreateIssue(GetRequest(), CancellationToken);

                        // A false result is turned into an exception so the handler takes its
                        // error path, skipping the refresh messages and the navigation below.
                        if (!result)
                            throw new System.Exception();

                        // The own-issues refresh is sent after every successful create. The
                        // colleagues refresh is added only when the assignee is someone else, for
                        // example a subordinate, which makes CanChangeSubIssues false.
                        MessagingCenter.Instance.Send("IssuesShouldBeUpdatedSender", "IssuesShouldBeUpdated");

                        if (!CanChangeSubIssues)
                            MessagingCenter.Instance.Send("ColleaguesIssuesShouldBeUpdatedSender", "ColleaguesIssuesShouldBeUpdated");

                        await NavigationService.NavigateBackAsync(true);

                    }).IfChangePageState(false).IfShowSnackbar(true), this);

                // Reached after both the invalid and the saved path, so the page leaves
                // MinorLoading either way.
                State = PageStateType.Default;
            }, () => CommandCanExecute());

            PageTitle = "Создание задачи";
        }

        /// <summary>
        /// Sub-issues and privacy are editable only when the issue is self-assigned. OnAppearing
        /// defaults the assignee to the current user, so both flags start true unless the link
        /// fixed another assignee.
        /// </summary>
        public override bool CanChangeSubIssues => AssignedTo?.Login == UserContext.Login;
        public override bool CanViewSubIssues => true;
        /// <summary>
        /// When the candidate list is null, Count() is never reached and null &gt; 0 is false, so
        /// the row stays hidden until an assignee or candidates exist.
        /// </summary>
        public override bool CanViewAssignedTo => AssignedTo != null || PossibleAssignedToUsers?.Count() > 0;
        public override bool CanViewIsPrivate => AssignedTo?.Login == UserContext.Login;
        public override ToDoListIssueStateType IssueState => ToDoListIssueStateType.New;
    }
}
