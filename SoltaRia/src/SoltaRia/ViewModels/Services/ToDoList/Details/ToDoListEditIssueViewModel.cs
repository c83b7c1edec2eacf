/*
 * Drives the screen for editing an existing to-do issue and detects unsaved edits. When Issue is
 * set, an AutoMapper copy is stored in NewIssue, and later edits to title, privacy, description,
 * deadline, assignee and attached file are written into that copy. IsIssueChanged compares the
 * copy against Issue and a snapshot of the sub-issues taken when the collection was assigned.
 * Save, delete and back commands set the page state to a loading mode while they run. After a save
 * or delete succeeds, other screens are told to refresh and the page navigates back. Leaving with
 * unsaved edits asks for confirmation first.
 */
using AutoMapper;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Comparers;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Services.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using TalvoNex.Extensions.Mobile;

namespace SoltaRia.ViewModels.Services.ToDoList.Details
{
	public class ToDoListEditIssueViewModel : ToDoListBaseIssueViewModel
	{
		private readonly ICommand _deleteIssueCommand;
		private const string NOT_SAVED_ISSUE_MESSAGE = "Внесенные изменения будут потеряны. Уверены, что хотите выйти?";

		private ObservableCollection<SubIssueItemViewModel> _oldSubIssuesCollection = new ObservableCollection<SubIssueItemViewModel>();

		public ToDoListEditIssueViewModel(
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
			_deleteIssueCommand = new Command(async () =>
			{
				// Returns early when the command's own can-execute predicate rejects the call.
				if (!_deleteIssueCommand.CanExecute(null))
					return;

				State = PageStateType.MinorLoading;

				bool response = await DialogService.DisplayAlert(null, $"Хотите удалить задачу?", "Да", "Нет");

				if (response)
				{
					await ExceptionHandler.PerformCatchableTask(
						new ViewModelPerformableAction(async () =>
						{
							// A false result is turned into an exception so PerformCatchableTask
							// handles it like any other failure, which skips the refresh and the
							// navigation.
							if (!await ToDoListLogic.RemoveIssue(Issue.Id, CancellationToken))
								throw new Exception();

							UpdateIssues();
							await NavigationService.NavigateBackAsync();
						})
						.IfChangePageState(false)
						.IfShowSnackbar(),
					this);
				}

				// Resets the page state whether the user confirmed, declined or the removal
				// failed.
				State = PageStateType.Default;
			}, CommandCanExecute);

			SaveIssueCommand = new Command(async () =>
			{
				if (!SaveIssueCommand.CanExecute(null))
					return;

				State = PageStateType.MinorLoading;

				if (!IsValid)
				{
					// ValidationResult may be empty, in which case the snackbar gets a null
					// message.
					DialogService.ShowSnackbar(ValidationResult.FirstOrDefault()?.ErrorMessage);
				}
				else
				{
					await ExceptionHandler.PerformCatchableTask(
						new ViewModelPerformableAction(async () =>
						{
							if (!await ToDoListLogic.EditIssue(Issue.Id, GetRequest(), CancellationToken))
								throw new Exception();

							UpdateIssues();
							await NavigationService.NavigateBackAsync();
						})
						.IfChangePageState(false)
						.IfShowSnackbar(),
					this);
				}

				State = PageStateType.Default;
			}, CommandCanExecute);

			NavigateBackCommand = new Command(async () =>
			{
				if (!NavigateBackCommand.CanExecute(null))
					return;

				State = PageStateType.MinorLoading;

				await NavigateBackAsync();

				State = PageStateType.Default;
			}, CommandCanExecute);

			PageTitle = "Редактирование задачи";

			IssueFilePickerVm.PropertyChanged += (sender, e) =>
			{
				if (e.PropertyName != nameof(IssueFilePickerVm.File))
					return;

				// Mirrors the picked file into NewIssue as a name-and-bytes model, and a cleared
				// picker clears it, so file changes count toward IsIssueChanged.
				NewIssue.File = IssueFilePickerVm.File == null
									? null
									: new DataModel.Common.FileModelByteArray { Name = IssueFilePickerVm.File.Filename, Data = IssueFilePickerVm.File.FileContent };
				OnPropertyChanged(nameof(IsIssueChanged));
			};
		}

		public DataModel.Responses.ToDoList.IssueItemResponse NewIssue { get; private set; }
		public bool IsIssueChanged
		{
			get
			{
				// Any difference in sub-issue count means changed; for example, a snapshot of 3
				// against a current 2 returns true without checking items.
				if (_oldSubIssuesCollection?.Count != SubIssuesCollection?.Count)
					return true;

				for (int i = 0; i < _oldSubIssuesCollection?.Count; i++)
				{
					// Items are compared by position, so reordering the same sub-issues also
					// counts as a change.
					if (!(_oldSubIssuesCollection[i].Equals(SubIssuesCollection[i])))
						return true;
				}

				// Only after the sub-issues match are the edited copy and the original compared
				// with IssueItemResponseComparer.
				return !new IssueItemResponseComparer().Equals(NewIssue, Issue);
			}
		}

		public override bool CanChangeSubIssues => UserContext.Login == Issue?.AssignedTo?.Login;
		/// <summary>
		/// The assignee can always see sub-issues, the creator only when at least one exists, and
		/// anyone else never.
		/// </summary>
		public override bool CanViewSubIssues => UserContext.Login == Issue?.AssignedTo?.Login
													? true
													: UserContext.Login == Issue?.CreatedBy?.Login
														? (SubIssuesCollection?.Count ?? 0) > 0
														: false;
		public override bool CanViewAssignedTo => AssignedTo?.Login != UserContext.Login;
		public override bool CanViewIsPrivate => AssignedTo?.Login == UserContext.Login;
		public override ToDoListIssueStateType IssueState => ToDoListIssueStateType.Existed;

		public override bool OnBackButtonPressed()
		{
			// The navigation is queued on the main thread, and returning true keeps the default
			// back handling from also running, so the unsaved-changes prompt can decide.
			Device.BeginInvokeOnMainThread(async () =>
			{
				await NavigateBackAsync();
			});

			return true;
		}

		public override void Prepare(object parameter)
		{
			base.Prepare(parameter);

			// Only the creator of the issue gets the delete toolbar item.
			if (Issue?.CreatedBy?.Login == UserContext.Login)
			{
				var svgDeleteIcon = AppSvgImage.IcDelete;
				svgDeleteIcon.SetTintColor(Color.Black);
				ToolbarItems = new ObservableCollection<TalvoNex.Core.Components.ViewControls.Base.BaseToolbarItem>
					{
						new TalvoNex.Core.Components.ViewControls.Base.BaseToolbarItem(svgDeleteIcon)
						{
							Command = _deleteIssueCommand
						}
					};
			}
		}

		public override void OnPropertyChanged([CallerMemberName] string propertyName = "")
		{
			base.OnPropertyChanged(propertyName);

			switch (propertyName)
			{
				// Rebuilds the editable copy from the new Issue, so the field cases below expect
				// Issue to be set first and NewIssue to be non-null.
				case nameof(Issue):
					NewIssue = Mapper.Map<DataModel.Responses.ToDoList.IssueItemResponse>(Issue);
					OnPropertyChanged(nameof(IsIssueChanged));
					break;

				case nameof(Title):
					NewIssue.Title = Title;
					OnPropertyChanged(nameof(IsIssueChanged));
					break;

				case nameof(IsPrivate):
					NewIssue.IsPrivate = IsPrivate;
					OnPropertyChanged(nameof(IsIssueChanged));
					break;

				case nameof(Description):
					NewIssue.Description = Description;
					OnPropertyChanged(nameof(IsIssueChanged));
					break;

				case nameof(Deadline):
					NewIssue.Deadline = Deadline;
					OnPropertyChanged(nameof(IsIssueChanged));
					break;

				case nameof(SubIssuesCollection):
					// Maps each sub-issue into a separate instance as the baseline for
					// IsIssueChanged, so later changes to the live items do not alter the
					// snapshot.
					_oldSubIssuesCollection = new ObservableCollection<SubIssueItemViewModel>(SubIssuesCollection?.Select(x => Mapper.Map<SubIssueItemViewModel>(x)) ?? new List<SubIssueItemViewModel>());
					// Unsubscribing before subscribing keeps each item at one handler when the
					// collection is assigned again.
					SubIssuesCollection?.ForEach(x => x.PropertyChanged -= SubIssuePropertyChanged);
					SubIssuesCollection?.ForEach(x => x.PropertyChanged += SubIssuePropertyChanged);
					if (SubIssuesCollection != null)
					{
						SubIssuesCollection.CollectionChanged -= SubIssueCollectionChanged;
						SubIssuesCollection.CollectionChanged += SubIssueCollectionChanged;
					}
					OnPropertyChanged(nameof(IsIssueChanged));
					break;

				case nameof(AssignedTo):
					NewIssue.AssignedTo = AssignedTo;
					OnPropertyChanged(nameof(IsIssueChanged));
					break;
			}
		}

		private void SubIssuePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only IsIssueActive changes on a sub-issue affect the change flag.
			if (e.PropertyName == nameof(SubIssueItemViewModel.IsIssueActive))
				OnPropertyChanged(nameof(IsIssueChanged));
		}

		private void SubIssueCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			// Re-hooks every item after any add or remove so new items are watched and no handler
			// is attached twice.
			SubIssuesCollection?.ForEach(x => x.PropertyChanged -= SubIssuePropertyChanged);
			SubIssuesCollection?.ForEach(x => x.PropertyChanged += SubIssuePropertyChanged);

			OnPropertyChanged(nameof(IsIssueChanged));
		}

		private async Task NavigateBackAsync()
		{
			// Short-circuits: unchanged issues navigate back without asking, and a declined
			// confirmation keeps the page open.
			if (!IsIssueChanged || await DialogService.DisplayAlert(null, NOT_SAVED_ISSUE_MESSAGE, "Да", "Нет"))
				await NavigationService.NavigateBackAsync();
		}

		private void UpdateIssues()
		{
			MessagingCenter.Instance.Send("IssuesShouldBeUpdatedSender", "IssuesShouldBeUpdated");
			// The second message is sent only when the current user is not the assignee.
			if (!CanChangeSubIssues)
				MessagingCenter.Instance.Send("ColleaguesIssuesShouldBeUpdatedSender", "ColleaguesIssuesShouldBeUpdated");
		}
	}
}
