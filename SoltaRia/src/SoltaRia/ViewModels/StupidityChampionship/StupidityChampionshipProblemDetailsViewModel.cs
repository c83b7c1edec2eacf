/*
 * Drives a page that shows one problem card with its likes and comments. Prepare must run first:
 * it maps the problem from the navigation link and keeps the caller's like handler and
 * comment-count callback. OnAppearing then loads the current user and refreshes the comments and
 * share link. The like and comment commands show a minor-loading state around their work and send
 * failures through ExceptionHandler. Each comment change is written to Problem.Comments and
 * reported back through the callback.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using AutoMapper;
using DataModel.Directory2;
using DataModel.Requests.InternalDigitalAutomation;
using DataModel.Responses.InternalDigitalAutomation;
using TalvoNex.Core.Definitions.Models;
using TalvoNex.Core.Logic.Definitions.Enums;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Directory;
using SoltaRia.ViewModels.Services.InternalDigitalAutomation;
using Polly;
using Polly.Registry;
using ReactiveUI.Fody.Helpers;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.StupidityChampionship
{
    public class
        StupidityChampionshipProblemDetailsViewModel : BaseIdaLikedDislikedPageVm
    {
        #region Поля

        private readonly IDirectoryLogic2 _directoryLogic;
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistries;
        private readonly IMapper _mapper;

        private readonly ICommand _removeCommentCommand;

        /// <summary>
        /// Supplied by the caller; it gets the problem and returns true when the like state
        /// changed, which triggers a refresh of the like bindings.
        /// </summary>
        private Func<StupidityChampionshipProblemItemResponse, IExceptionHandler, CancellationToken, Task<bool>>
            _likeProblemHandler;

        /// <summary>
        /// Receives the new comment total after each add or remove, so the caller can update its
        /// own copy.
        /// </summary>
        private Action<int> _commentsEditedCallback;
        /// <summary>
        /// Set in OnAppearing and used as the author of comments posted from this page.
        /// </summary>
        private BaseUserModel _currentUser;

        #endregion

        #region Конструкторы

        public StupidityChampionshipProblemDetailsViewModel(INavigationService navigationService,
            IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService,
            IIdaLogic idaLogic, IDirectoryLogic2 directoryLogic,
            IReadOnlyPolicyRegistry<string> policyRegistries, IXamarinEssentialsWrapper xamarinEssentialsWrapper,
            IPropertiesStorageService propertiesStorageService, IMapper mapper)
            : base(navigationService, dialogService, debuggerService, analyticsService, idaLogic)
        {
            _directoryLogic = directoryLogic;
            _policyRegistries = policyRegistries;
            _mapper = mapper;

            // The like popup appears only when the problem is not yet liked and the stored
            // ask-about-like flag is not false. Unliking always skips the popup.
            LikeCommand = BuildPageVmCommand(async () =>
            {
                if (!IsLiked
                    && propertiesStorageService.GetBoolPropertyValue(
                        new AppBoolPropertyTypeModel(AppBoolPropertyType.StupidityChampionshipAskAboutLike)) != false)
                {
                    await NavigationService.NavigatePopupAsync(PageType.LikePopupDialog,
                        new LikePopupDialogVmLinkBuilder()
                            .SetPositiveButtonText("Поставить лайк")
                            .SetPositiveButtonCommand(BuildPageVmCommand(async () =>
                            {
                                // Closes the popup before the like request runs.
                                await NavigationService.NavigateBackAsync();

                                State = PageStateType.MinorLoading;

                                await OnLikePropertyChanged();

                                State = PageStateType.Default;
                            }))
                            .SetNegativeButtonText("Отменить")
                            .SetDoNotAskAgainCommand(BuildPageVmCommand(async () =>
                            {
                                await NavigationService.NavigateBackAsync();

                                State = PageStateType.MinorLoading;

                                // Storing false here makes later likes take the else branch, with
                                // no popup.
                                propertiesStorageService.SetProperty(
                                    new AppBoolPropertyTypeModel(
                                        AppBoolPropertyType.StupidityChampionshipAskAboutLike), false);

                                await OnLikePropertyChanged();

                                State = PageStateType.Default;
                            }))
                            .Build());
                }
                else
                {
                    State = PageStateType.MinorLoading;

                    await OnLikePropertyChanged();

                    State = PageStateType.Default;
                }
            });
            // The command handles State itself, so the action is told not to change the page state
            // and to report errors in a snackbar.
            PostCommentCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                    {
                        var id = await IdaLogic.AddCommentAsync(Problem.Id,
                            new IdaIdeaCommentRequest {Comment = Comment},
                            CancellationToken);

                        // The new comment is built locally from the id the server returned, the
                        // current user and the local time, so the list need not be reloaded. It
                        // always gets the remove command because its author is the current user.
                        Comments.Add(new IdaCommentItemViewModel(new IdaIdeaCommentItemResponse
                        {
                            Id = id,
                            Author = _currentUser,
                            CreatedAt = DateTime.Now,
                            Message = Comment,
                        }) {RemoveCommentCommand = _removeCommentCommand});

                        // The setter writes Problem.Comments and raises the change. For example, a
                        // count of 3 becomes 4 and the callback receives 4.
                        CommentsCount++;

                        Comment = string.Empty;

                        _commentsEditedCallback(CommentsCount);
                    }).IfChangePageState(false)
                    .IfShowSnackbar(true), this);

                State = PageStateType.Default;
            });
            // State goes to MinorLoading before the confirmation dialog and back to Default
            // whether or not the user confirms.
            _removeCommentCommand = this.BuildPageVmCommand<IdaCommentItemViewModel>(async item =>
            {
                State = PageStateType.MinorLoading;

                if (await DialogService.DisplayAlert(string.Empty, "Хотите удалить комментарий?", "Удалить",
                    "Отменить"))
                {
                    await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                    {
                        // A false result becomes a LogicException, so it takes the same snackbar
                        // path as other failures. The item stays in the list and the count is
                        // unchanged.
                        if (!await IdaLogic.DeleteCommentAsync(Problem.Id, item.Item.Id, CancellationToken))
                        {
                            throw new LogicException(LogicExceptionType.BadRequest,
                                "Не удалось удалить комментарий");
                        }

                        Comments.Remove(item);

                        CommentsCount--;

                        _commentsEditedCallback(CommentsCount);
                    }).IfChangePageState(false)
                        .IfShowSnackbar(true), this);
                }

                State = PageStateType.Default;
            });

            // Opens an email draft that contains Problem.ProblemLink. That link is refreshed in
            // OnAppearing, so before loading it holds the mapped value.
            SendProblemToColleaguesCommand = BuildPageVmCommand(async () =>
            {
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(
                        async () =>
                        {
                            await xamarinEssentialsWrapper.ComposeAsync(new EmailMessage(
                                "#Вместе решим проблемы в Ромашке",
                                $"Коллеги, привет! Делюсь с вами карточкой проблемы, опубликованной в сервисе «Чемпионат глупостей». Переходите по ссылке ниже и поддержите инициативу лайком. Давайте #вместе сделаем работу в Ромашке еще лучше.\n\n{Problem.ProblemLink}"));
                        })
                    .IfChangePageState(false)
                    .IfShowSnackbar(true), this);
            });
            Comments = new ObservableCollection<IdaCommentItemViewModel>();
        }

        #endregion

        #region Свойства

        public override AppTheme PageTheme => AppTheme.Dark;

        public StupidityChampionshipProblemDetailsResponse Problem { get; private set; }

        [Reactive] public EmployeeItemViewModel Author { get; private set; }

        public ObservableCollection<IdaCommentItemViewModel> Comments { get; }

        [Reactive] public string Comment { get; set; }

        /// <summary>
        /// The count is stored on the Problem response itself, so reading it before Prepare has set
        /// Problem fails.
        /// </summary>
        public int CommentsCount
        {
            get => Problem.Comments;
            set
            {
                Problem.Comments = value;

                OnPropertyChanged(nameof(CommentsCount));
            }
        }

        /// <summary>
        /// True when the logged-in login appears in LikesLogins. A null list counts as not liked.
        /// </summary>
        public bool IsLiked => Problem.LikesLogins?.Contains(UserContext.Login) ?? false;

        public Color LikeImageColor => IsLiked
            ? AppColor.LightGreenBlue
            : AppColor.BlueGray;

        /// <summary>
        /// Counts the logins in LikesLogins, or 0 when the list is null. For example, two logins
        /// give 2.
        /// </summary>
        public int LikesCount => Problem.LikesLogins?.Count() ?? 0;

        #endregion

        #region Команды

        public ICommand LikeCommand { get; set; }

        public ICommand PostCommentCommand { get; }

        public ICommand SendProblemToColleaguesCommand { get; }

        #endregion

        #region Методы

        public override async Task OnAppearing()
        {
            // The guard keeps a return to the page from loading again, which would add every
            // comment a second time.
            if (PageDidAppear) return;

            State = PageStateType.Loading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // The user details are fetched through the policy registered under the Cache2Hours
                // name, with a context built from the login. That policy controls whether a stored
                // result is reused.
                var currentUser = await _policyRegistries.Get<IAsyncPolicy>(PolicyTypes.Cache2Hours.ToString())
                    .ExecuteAsync((context, token) => _directoryLogic.GetUserDetailsAsync(token),
                        PolicyContextBuilder.GetDirectoryLogicUserDetailsContext(UserContext.Login),
                        CancellationToken);

                _currentUser = currentUser;

                // Needs Problem from Prepare. Only the comment items and the link are copied from
                // the fresh response; every other field keeps its mapped value.
                var newProblem = await IdaLogic.GetStupidityChampionshipProblemAsync(Problem.Id, CancellationToken);

                Problem.CommentsItems = newProblem.CommentsItems;
                Problem.ProblemLink = newProblem.ProblemLink;

                // Comments are listed oldest first. Only comments whose author login matches the
                // current login get the delete command, and the rest get null. A null item list
                // adds nothing.
                Comments.AddRange(Problem.CommentsItems?
                    .OrderBy(x => x.CreatedAt)
                    .Select(x => new IdaCommentItemViewModel(x)
                    {
                        RemoveCommentCommand = x.Author.Login == UserContext.Login
                            ? this._removeCommentCommand
                            : null
                    }) ?? new List<IdaCommentItemViewModel>());

                State = PageStateType.Default;
            }), this);

            await base.OnAppearing();
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Any other parameter type leaves Problem, Author and both callbacks unset.
            if (parameter is StupidityChampionshipProblemDetailsVmLink problemDetailsVmLink)
            {
                Problem =
                    _mapper.Map<StupidityChampionshipProblemDetailsResponse>(problemDetailsVmLink
                        .Idea);

                Author = new EmployeeItemViewModel(problemDetailsVmLink.Idea.Author);

                _commentsEditedCallback = problemDetailsVmLink.CommentAddedCallback;
                _likeProblemHandler = problemDetailsVmLink.LikeIdeaHandler;
            }
        }

        private async Task OnLikePropertyChanged()
        {
            // The handler's result decides whether the three like-dependent properties are
            // re-raised. On false, the bindings keep their current values.
            var value = await _likeProblemHandler(Problem, ExceptionHandler, CancellationToken);

            if (value)
            {
                OnPropertyChanged(nameof(LikesCount));
                OnPropertyChanged(nameof(IsLiked));
                OnPropertyChanged(nameof(LikeImageColor));
            }
        }

        #endregion
    }
}
