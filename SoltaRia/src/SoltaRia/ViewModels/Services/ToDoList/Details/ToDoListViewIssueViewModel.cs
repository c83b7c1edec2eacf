/*
 * Read-only variant of the shared issue view model. It unbinds the assignee tap, forbids sub-issue
 * edits, shows sub-issues only when at least one exists, hides the privacy underline and reports
 * the issue as closed.
 */
using AutoMapper;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.ViewModels.Services.ToDoList.Details
{
	public class ToDoListViewIssueViewModel : ToDoListBaseIssueViewModel
	{
		public ToDoListViewIssueViewModel(
			INavigationService navigationService,
			IDialogService dialogService,
			IDebuggerService debuggerService,
			IAnalyticsService analyticsService,
			IToDoListLogic toDoListLogic,
			IFileUploadService fileUploadService,
			IFileManagerService fileManagerService,
			IDirectoryLogic2 directoryLogic,
			IMapper mapper) : base(navigationService, dialogService, debuggerService, analyticsService, toDoListLogic, fileUploadService, fileManagerService, directoryLogic, mapper)
		{
			// Clears the assignee tap command so tapping the assignee triggers no action on this
			// screen.
			AssignedToTapCommand = null;
			PageTitle = "Просмотр задачи";
		}

		public override bool CanChangeSubIssues => false;
		/// <summary>
		/// Unlike the edit screen, visibility here depends only on whether sub-issues exist, not on
		/// who the user is.
		/// </summary>
		public override bool CanViewSubIssues => (SubIssuesCollection?.Count ?? 0) > 0;
		public override bool CanViewAssignedTo => AssignedTo?.Login != UserContext.Login;
		public override bool CanViewIsPrivate => AssignedTo?.Login == UserContext.Login;
		public override bool CanViewIsPrivateUnderline => false;
		public override ToDoListIssueStateType IssueState => ToDoListIssueStateType.Closed;
	}
}
