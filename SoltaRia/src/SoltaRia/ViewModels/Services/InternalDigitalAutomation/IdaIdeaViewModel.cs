/*
 * Shows one idea of the bank of ideas with its details and comments, and lets the user vote and
 * post or delete comments. Prepare must run first: it takes the idea, the like and dislike
 * handlers and a comments callback from the navigation link, and every later step reads Idea.
 * OnAppearing then loads the current user and the idea's details once. Votes go through the list's
 * handlers, and comment changes update the shared Idea.Comments count and report it through the
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Directory2;
using DataModel.Requests.InternalDigitalAutomation;
using DataModel.Responses.InternalDigitalAutomation;
using TalvoNex.Core.Logic.Definitions.Enums;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Directory;
using Polly;
using Polly.Registry;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.InternalDigitalAutomation
{
    /// <summary>
    /// One idea of the bank of ideas: its text blocks, likes and dislikes (voted through the
    /// opening list, so the list stays in step) and comments.
    /// </summary>
    public class IdaIdeaViewModel : BaseIdaLikedDislikedPageVm
    {
        #region -- Private fields --

        private readonly IDirectoryLogic2 _directoryLogic;
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistries;
        private readonly ICommand _removeCommentCommand;

        /// <summary>
        /// Both vote handlers come from the IdaIdeaVmLink in Prepare and stay null without one, in
        /// which case voting does nothing.
        /// </summary>
        private Func<IdaIdeaItemResponse, IExceptionHandler, CancellationToken, Task<bool>> _likeIdeaHandler;
        private Func<IdaIdeaItemResponse, IExceptionHandler, CancellationToken, Task<bool>> _dislikeIdeaHandler;
        /// <summary>
        /// Called with the new comment total after each successful add or delete.
        /// </summary>
        private Action<int> _commentsEditedCallback;
        /// <summary>
        /// Loaded in OnAppearing and used as the author of comments posted here, so they show the
        /// user without reloading the details.
        /// </summary>
        private BaseUserModel _currentUser;

        #endregion

        #region -- Constructor --

        public IdaIdeaViewModel(INavigationService navigationService,
                                IDialogService dialogService,
                                IDebuggerService debuggerService,
                                IAnalyticsService analyticsService,
                                IIdaLogic idaLogic,
                                IDirectoryLogic2 directoryLogic,
                                IReadOnlyPolicyRegistry<string> policyRegistries)
            : base(navigationService, dialogService, debuggerService, analyticsService, idaLogic)
        {
            _directoryLogic = directoryLogic;
            _policyRegistries = policyRegistries;

            LikeCommand = BuildPageVmCommand(() => VoteAsync(_likeIdeaHandler));
            DislikeCommand = BuildPageVmCommand(() => VoteAsync(_dislikeIdeaHandler));

            // Blank or whitespace-only text is ignored without a server call. On success the
            // comment is appended locally with the server's id, the current user as author and the
            // local time, instead of reloading the details.
            PostCommentCommand = BuildPageVmCommand(async () =>
            {
                if (string.IsNullOrWhiteSpace(Comment))
                    return;

                State = PageStateType.MinorLoading;

                // IfChangePageState(false) keeps the handler off the page state, so the
                // MinorLoading set above is reset by this code once the call returns.
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    var id = await IdaLogic.AddCommentAsync(Idea.Id, new IdaIdeaCommentRequest { Comment = Comment }, CancellationToken);

                    // _removeCommentCommand is read when this runs, after the constructor has
                    // assigned it, so a comment posted here can be deleted right away.
                    Comments.Add(new IdaCommentItemViewModel(new IdaIdeaCommentItemResponse
                    {
                        Id = id,
                        Author = _currentUser,
                        CreatedAt = DateTime.Now,
                        Message = Comment,
                    }) { RemoveCommentCommand = _removeCommentCommand });

                    // The count goes up before the callback so it receives the new total, e.g. 4
                    // comments become 5 and 5 is passed on.
                    CommentsCount++;
                    Comment = string.Empty;
                    _commentsEditedCallback?.Invoke(CommentsCount);
                }).IfChangePageState(false).IfShowSnackbar(true), this);

                State = PageStateType.Default;
            });

            // Only the user's own comments get this command.
            _removeCommentCommand = BuildPageVmCommand<IdaCommentItemViewModel>(async item =>
            {
                // Nothing is deleted unless the user confirms in the dialog.
                if (!await DialogService.DisplayAlert(string.Empty, "Хотите удалить комментарий?", "Удалить", "Отменить"))
                    return;

                State = PageStateType.MinorLoading;

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    // A false result becomes a LogicException, so the handler reports it and the
                    // comment stays in the list with the count unchanged.
                    if (!await IdaLogic.DeleteCommentAsync(Idea.Id, item.Item.Id, CancellationToken))
                        throw new LogicException(LogicExceptionType.BadRequest, "Не удалось удалить комментарий");

                    Comments.Remove(item);
                    CommentsCount--;
                    _commentsEditedCallback?.Invoke(CommentsCount);
                }).IfChangePageState(false).IfShowSnackbar(true), this);

                State = PageStateType.Default;
            });

            Comments = new ObservableCollection<IdaCommentItemViewModel>();
        }

        #endregion

        #region -- Public properties --

        public IdaIdeaItemResponse Idea { get; private set; }

        [Reactive] public IdaIdeaDetailsResponse Details { get; private set; }

        [Reactive] public EmployeeItemViewModel Author { get; private set; }

        public ObservableCollection<IdaCommentItemViewModel> Comments { get; }

        [Reactive] public string Comment { get; set; }

        /// <summary>
        /// Stored on the idea itself, so the opening list shows the same number.
        /// </summary>
        public int CommentsCount
        {
            // Falls back to 0 before Prepare sets Idea; the setter, unlike the getter, needs Idea
            // to be set.
            get => Idea?.Comments ?? 0;
            set
            {
                Idea.Comments = value;
                OnPropertyChanged(nameof(CommentsCount));
            }
        }

        /// <summary>
        /// Like and dislike state is read from the idea's login lists, which the vote handlers
        /// change; these values refresh only through the notifications VoteAsync raises.
        /// </summary>
        public bool IsLiked => Idea?.LikesLogins?.Contains(UserContext?.Login) ?? false;

        public bool IsDisliked => Idea?.DislikesLogins?.Contains(UserContext?.Login) ?? false;

        /// <summary>
        /// Counts entries in the login list, e.g. three logins give 3; a null list counts as 0.
        /// </summary>
        public int LikesCount => Idea?.LikesLogins?.Count() ?? 0;

        public int DislikesCount => Idea?.DislikesLogins?.Count() ?? 0;

        public Color LikeImageColor => IsLiked ? AppColor.LightGreenBlue : AppColor.BlueGray;

        public Color DislikeImageColor => IsDisliked ? AppColor.CherryRed : AppColor.BlueGray;

        public ICommand LikeCommand { get; }

        public ICommand DislikeCommand { get; }

        public ICommand PostCommentCommand { get; }

        #endregion

        #region -- Overrides --

        /// <summary>
        /// Only an IdaIdeaVmLink fills the page; any other parameter leaves Idea null, and
        /// OnAppearing then loads nothing.
        /// </summary>
        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            if (parameter is IdaIdeaVmLink link)
            {
                Idea = link.Idea;
                PageTitle = link.Idea?.Code;
                Author = link.Idea?.Author != null ? new EmployeeItemViewModel(link.Idea.Author) : null;
                _likeIdeaHandler = link.LikeIdeaHandler;
                _dislikeIdeaHandler = link.DislikeIdeaHandler;
                _commentsEditedCallback = link.CommentAddedCallback;
            }
        }

        public override async Task OnAppearing()
        {
            // Loaded once: coming back from another page must not add the comments again.
            if (PageDidAppear || Idea == null)
                return;

            State = PageStateType.Loading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // The current user is fetched through the async policy registered under the
                // Cache2Hours name, with a context keyed by the user's login.
                _currentUser = await _policyRegistries.Get<IAsyncPolicy>(PolicyTypes.Cache2Hours.ToString())
                    .ExecuteAsync((context, token) => _directoryLogic.GetUserDetailsAsync(token),
                        PolicyContextBuilder.GetDirectoryLogicUserDetailsContext(UserContext.Login),
                        CancellationToken);

                Details = await IdaLogic.GetIdeaAsync(Idea.Id, CancellationToken);

                // Comments are shown oldest first by CreatedAt, and only those whose author login
                // matches the current user get the remove command. A null details object or
                // comment list adds nothing.
                Comments.AddRange(Details?.CommentsItems?
                    .OrderBy(comment => comment.CreatedAt)
                    .Select(comment => new IdaCommentItemViewModel(comment)
                    {
                        RemoveCommentCommand = comment.Author?.Login == UserContext.Login ? _removeCommentCommand : null
                    }) ?? new List<IdaCommentItemViewModel>());

                State = PageStateType.Default;
            }), this);

            await base.OnAppearing();
        }

        #endregion

        #region -- Private methods --

        /// <summary>
        /// The list's handler changes the idea's login lists; the counters follow them on success.
        /// </summary>
        private async Task VoteAsync(Func<IdaIdeaItemResponse, IExceptionHandler, CancellationToken, Task<bool>> handler)
        {
            if (handler == null)
                return;

            State = PageStateType.MinorLoading;

            // The handler receives the page's ExceptionHandler and deals with its own errors; a
            // false result leaves the shown votes as they were.
            if (await handler(Idea, ExceptionHandler, CancellationToken))
            {
                // All six properties are computed from Idea's login lists, so they must be raised
                // by hand after the handler has changed those lists.
                OnPropertyChanged(nameof(IsLiked));
                OnPropertyChanged(nameof(IsDisliked));
                OnPropertyChanged(nameof(LikesCount));
                OnPropertyChanged(nameof(DislikesCount));
                OnPropertyChanged(nameof(LikeImageColor));
                OnPropertyChanged(nameof(DislikeImageColor));
            }

            State = PageStateType.Default;
        }

        #endregion
    }
}
