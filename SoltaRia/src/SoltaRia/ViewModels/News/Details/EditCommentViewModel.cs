/*
 * Lets the user change the text of an existing news comment and save it. Prepare receives the
 * comment item, keeps it and seeds Text with the comment's current text. Each Text change
 * re-raises CanSave. SaveCommand switches the page to MinorLoading and sends the edited text with
 * the comment's URL through the news logic. It navigates back only after that call completes
 * without throwing, then returns the page to Default.
 */
using System.Windows.Input;
using DataModel.Requests.Common;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.News.Items;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.News.Details
{
    public class EditCommentViewModel : PageVM
    {
        private NewsCommentItemViewModel _commentItem;
        private string _text;

        public ICommand SaveCommand { get; }

        public EditCommentViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IPulseNewsLogic pulseNewsLogic) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;
            SaveCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;
                _ = await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    await pulseNewsLogic.EditCommentAsync(_commentItem?.Comment.CommentUrl, (TextRequest)Text, CancellationToken);
                    await navigationService.NavigateBackAsync();
                }).IfChangePageState(false).IfShowSnackbar(), this);

                // This runs once the wrapped edit-and-navigate task has returned, so the
                // MinorLoading state set above does not persist.
                State = PageStateType.Default;
            });
        }

        public string Text
        {
            get => _text;
            set
            {
                SetProperty(ref _text, value);
                // CanSave is computed from Text and has no setter that could notify, so its change
                // must be raised here by hand.
                OnPropertyChanged(nameof(CanSave));
            }
        }

        /// <summary>
        /// For example, with an original text of "Hi", the value is false for "Hi" and for "  ",
        /// and true for "Hi!".
        /// </summary>
        public bool CanSave => !Text.IsNullOrWhiteSpace() && Text != _commentItem?.Comment?.Text;

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            if (parameter is NewsCommentItemViewModel commentItemViewModel)
            {
                _commentItem = commentItemViewModel;
                // Assigning through the property rather than the field raises CanSave, which
                // starts out false because the text equals the original.
                Text = commentItemViewModel.Comment.Text;
            }
        }
    }
}
