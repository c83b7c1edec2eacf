/*
 * A news-article detail screen that shows the article HTML in a web view, with likes, linked
 * events and a two-level comment thread. Prepare must receive the news item first, because every
 * load and command reads its id or URL. The first OnAppearing loads the HTML through retry and
 * cache policies. Only if that succeeds does it start the view count, counters, comments and
 * events loads without awaiting them. Comments are fetched flat and grouped by parent into
 * _fullNewsCommentsCollection. That grouping is flattened into NewsCommentsCollection, the list
 * the page binds to, and the list is rebuilt after every expand, collapse, delete or refresh.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Core.Components;
using TalvoNex.Core.Components.ViewControls.Base;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using TalvoNex.Extensions.Mobile;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.News.Items;
using Polly;
using Polly.Registry;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using XamarinEssentials = Xamarin.Essentials;

namespace SoltaRia.ViewModels.News.Details
{
    public class NewsDetailsViewModel : WebViewPageVm
    {
        /// <summary>
        /// Label for an expanded thread; a collapsed thread instead shows its answer count.
        /// </summary>
        private const string HIDE_ANSWERS = "Скрыть ответы";
        private readonly IPulseNewsLogic _pulseNewsLogic;
        private readonly IEmailLogic _emailLogicService;
        private readonly IReadOnlyPolicyRegistry<string> _policies;
        private readonly ICommand _removeCommentCommand;
        private readonly ICommand _changeCommentCommand;
        private readonly ICommand _showInternalCommentsCommand;
        private readonly ICommand _replyCommand;

        [Reactive] public HtmlWebViewSource HtmlSource { get; private set; }

        public ICommand PostCommentCommand { get; }
        public ICommand ClearMessageCommand { get; }
        public ICommand LikeTapCommand { get; }
        public ICommand UserTapCommand { get; }
        public ICommand EventTapCommand { get; }
        public ICommand NavigatingCommand { get; }

        /// <summary>
        /// Holds every top-level comment group, with its answers, whether expanded or not.
        /// NewsCommentsCollection is only the visible, flattened view of it.
        /// </summary>
        private ObservableCollection<NewsDetailsCommentGroupItemViewModel> _fullNewsCommentsCollection =
            new ObservableCollection<NewsDetailsCommentGroupItemViewModel>();

        private NewsItemViewModel _newsItemVM;
        private bool _isFavourite;
        private DataModel.Responses.News.NewsCountersResponse _newsCounters;
        private NewsCommentItemViewModel _commentToReply;
        private string _comment;

        public DataModel.Responses.News.NewsCountersResponse NewsCounters
        {
            get => _newsCounters;
            private set
            {
                // Raising NewsCountersIsVisible and LikeImageColor here keeps both bindings in
                // step when the counters object is replaced.
                SetProperty(ref _newsCounters, value);
                OnPropertyChanged(nameof(NewsCountersIsVisible));
                OnPropertyChanged("LikeImageColor");
            }
        }

        public NewsCommentItemViewModel CommentToReply
        {
            get => _commentToReply;
            // Clears IsReply on the old target before marking the new one, so at most one comment
            // is flagged as being answered at a time.
            set
            {
                if (_commentToReply != null) _commentToReply.IsReply = false;
                SetProperty(ref _commentToReply, value);
                if (_commentToReply != null) _commentToReply.IsReply = true;
                OnPropertyChanged(nameof(ReplyText));
            }
        }

        public string ReplyText => CommentToReply != null ? "Ответ для " + CommentToReply.Comment.User.Name : null;

        /// <summary>
        /// Stays blue-gray while the counters are still null, because the null-conditional
        /// comparison yields false.
        /// </summary>
        public Color LikeImageColor => NewsCounters?.Likes.IsCurrentUserActed == true
            ? AppColor.CherryRed
            : AppColor.BlueGray;

        public string Comment
        {
            get => _comment;
            set => SetProperty(ref _comment, value);
        }

        public bool IsFavourite
        {
            get => _isFavourite;
            // Besides the value itself, notifies FavouriteToolbarIcon, since that icon is derived
            // from the flag.
            set
            {
                _isFavourite = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(FavouriteToolbarIcon));
            }
        }

        public ImageSource FavouriteToolbarIcon =>
            !_isFavourite ? AppPNGImage.IcStarBorderBlack : AppPNGImage.IcEmojiStar;
        [Reactive] public ObservableCollection<NewsCommentItemViewModel> NewsCommentsCollection { get; set; }
        [Reactive] public bool NewsCommentsIsVisible { get; set; }
        [Reactive] public ObservableCollection<EventInfoItemViewModel> Events { get; private set; }
        [Reactive] public bool NewsLoaded { get; set; }

        /// <summary>
        /// Both visibility flags also wait for NewsLoaded, so the event cards and counters stay
        /// hidden until the article is marked loaded.
        /// </summary>
        public bool EventCardsIsVisible => Events?.Any() == true && NewsLoaded;
        public bool NewsCountersIsVisible => NewsCounters != null && NewsLoaded;
        public override Func<WebNavigatingEventArgs, bool> NeedCancel => navArgs =>
        {
            // On Android this always reports cancel; elsewhere the base rule decides.
            return Device.RuntimePlatform == "Android" || base.NeedCancel(navArgs);
        };

        public NewsDetailsViewModel(INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService, IPulseNewsLogic pulseNewsLogic,
            IEmailLogic emailLogicService, ILinkHandlerService linkHandlerService, IReadOnlyPolicyRegistry<string> policies)
            : base(navigationService, dialogService, debuggerService, analyticsService, linkHandlerService)
        {
            // Starts in the full loading state; OnAppearing sets Default once the article HTML has
            // arrived.
            State = PageStateType.Loading;
            _pulseNewsLogic = pulseNewsLogic;
            _emailLogicService = emailLogicService;
            _policies = policies;

            LikeTapCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                        {
                            await _pulseNewsLogic.ToggleLikeAsync(_newsItemVM.PrimaryId, CancellationToken);
                            // The counters object is changed in place after the server toggles the
                            // like. For example, Count 5 with IsCurrentUserActed true becomes
                            // false and 4; from false it becomes true and 6.
                            NewsCounters.Likes.IsCurrentUserActed = !NewsCounters.Likes.IsCurrentUserActed;
                            NewsCounters.Likes.Count = !NewsCounters.Likes.IsCurrentUserActed
                                ? (NewsCounters.Likes.Count -= 1)
                                : (NewsCounters.Likes.Count += 1);
                            // Raised by hand because the setter is never called on an in-place
                            // change, so bindings would not refresh otherwise.
                            OnPropertyChanged(nameof(NewsCounters));
                            OnPropertyChanged("LikeImageColor");
                        })
                        .IfShowSnackbar()
                        .IfChangePageState(false),
                    this);
                State = PageStateType.Default;
            });

            // Opens the edit page with the tapped comment; it is only given to the user's own
            // comments.
            _changeCommentCommand = BuildPageVmCommand<NewsCommentItemViewModel>(async (item) =>
            {
                State = PageStateType.MinorLoading;
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                            await NavigationService.NavigateAsync(PageType.EditCommentPage, item))
                        .IfChangePageState(false)
                        .IfShowSnackbar(),
                    this);
                State = PageStateType.Default;
            });

            // Clears the draft text and reply target; the item argument is ignored.
            ClearMessageCommand = BuildPageVmCommand<NewsCommentItemViewModel>(async (item) =>
            {
                //очищаем данные формы
                Comment = null;
                CommentToReply = null;
            });

            _removeCommentCommand = BuildPageVmCommand<NewsCommentItemViewModel>(async (item) =>
            {
                State = PageStateType.MinorLoading;
                // Asks for confirmation first; on cancel the state is reset and nothing is sent.
                if (!await DialogService.DisplayAlert(string.Empty,
                    "Вы действительно хотите удалить свой комментарий?", "Удалить", "Отменить"))
                {
                    State = PageStateType.Default;
                    return;
                }

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                    {
                        await _pulseNewsLogic.DeleteCommentAsync(item.Comment.CommentUrl, CancellationToken);
                        // A tapped top-level comment removes its whole group, answers included.
                        // Otherwise the answer is taken out of the group whose Comments contain
                        // it.
                        var group = _fullNewsCommentsCollection.FirstOrDefault(x => x.MainGroupComment.Comment.CommentId == item.Comment.CommentId);
                        if (group != null)
                        {
                            _fullNewsCommentsCollection.Remove(group);
                        }
                        else
                        {
                            _fullNewsCommentsCollection.First(x => x.Comments.Any(comment => comment.Comment.CommentId == item.Comment.CommentId)).Comments.Remove(item);
                        }
                        UpdateCurrentCommentCollection();
                        // The comment counter becomes the number of remaining top-level groups, so
                        // answers are not counted here.
                        NewsCounters.Comments.Count = _fullNewsCommentsCollection.Count;
                    })
                    .IfChangePageState(false)
                    .IfShowSnackbar(), this);
                State = PageStateType.Default;
            });

            _showInternalCommentsCommand = BuildPageVmCommand<NewsCommentItemViewModel>(comment =>
            {
                State = PageStateType.MinorLoading;
                // Only top-level comments match a group here; for any other comment the expansion
                // state is left unchanged and only the list is rebuilt.
                var group = _fullNewsCommentsCollection.FirstOrDefault(x => x.MainGroupComment.Comment.CommentId == comment.Comment.CommentId);
                if (group != null)
                {
                    group.IsGroupElementsVisible = !group.IsGroupElementsVisible;
                    // For example, a group with 3 answers shows the show-answers label with "(3)"
                    // while collapsed and HIDE_ANSWERS while expanded. The separator is hidden
                    // while the answers are shown beneath.
                    comment.ShowGroupCommentsText = group.IsGroupElementsVisible ? HIDE_ANSWERS : $"Показать ответы ({group.Count})";
                    comment.SeparatorIsVisible = !group.IsGroupElementsVisible;
                }

                UpdateCurrentCommentCollection();
                State = PageStateType.Default;
                // The work is synchronous, so a completed task is returned to satisfy the command
                // signature.
                return Task.FromResult(true);
            });

            EventTapCommand = BuildPageVmCommand<EventInfoItemViewModel>(async eventItem =>
            {
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                    {
                        State = PageStateType.MinorLoading;
                        // IsJoined decides whether this tap leaves or joins the event; each branch
                        // confirms with its own snackbar.
                        if (eventItem.IsJoined)
                        {
                            await _pulseNewsLogic.UnsubscribeEventAsync(eventItem.AppointmentGuid, CancellationToken);
                            DialogService.ShowSnackbar("Вы отказались от участия в событии", false, 5000);
                        }
                        else
                        {
                            await _pulseNewsLogic.SubscribeEventAsync(eventItem.AppointmentGuid, CancellationToken);
                            var snackbarIcon = AppSvgImage.IcCheckedCircle;
                            snackbarIcon.SetTintColor(AppColor.Malachite);
                            DialogService.ShowSnackbar("Вы участвуете в событии", false, 5000, snackbarIcon);
                        }

                        // The events are reloaded through the retry policy after the change.
                        // Assigning a new collection to Events refreshes EventCardsIsVisible
                        // through the WhenAnyValue subscription.
                        var events = await _policies.Get<IAsyncPolicy>("WaitAndRetry3TimesExp")
                            .ExecuteAsync(token => _pulseNewsLogic.GetEventsAsync(_newsItemVM.Url, token), CancellationToken);
                        Events = events?.Select(item => new EventInfoItemViewModel(item)).ToObservableCollection();
                    })
                    .IfChangePageState(false)
                    .IfShowSnackbar(), this);
                State = PageStateType.Default;
            });
            NavigatingCommand = new AwaitableCommand<WebNavigatingEventArgs>(args =>
            {
                // Relative URLs and schemes not starting with "http" fall through to the web view
                // untouched. The prefix test admits both http and https.
                if (!Uri.TryCreate(args.Url, UriKind.RelativeOrAbsolute, out var uri) || !uri.IsAbsoluteUri ||
                    uri.Scheme?.StartsWith("http", StringComparison.OrdinalIgnoreCase) != true)
                {
                    return Task.CompletedTask;
                }
    
                // Absolute web links are cancelled in the web view and opened through the link
                // handler instead.
                args.Cancel = true;
                return ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(() => linkHandlerService.OpenUriAsync(args.Url))
                    .IfChangePageState(false)
                    .IfShowSnackbar(), this);
            });
            
            PostCommentCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;
                
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                    {
                        // Replies stay two levels deep. Answering top-level comment 42
                        // (ParentCommentId 0) sends 42, and answering answer 57 whose parent is 42
                        // also sends 42. With no reply target the parent is null.
                        await _pulseNewsLogic.AddCommentAsync(_newsItemVM.PrimaryId,
                            new DataModel.Requests.News.AddCommentRequest
                            {
                                CommentText = CommentText,
                                ParentCommentId = CommentToReply?.Comment != null
                                    ? (int?)(CommentToReply.Comment.ParentCommentId == 0
                                        ? CommentToReply.Comment.CommentId
                                        : CommentToReply.Comment.ParentCommentId)
                                    : null
                            }, CancellationToken);
                        // The refresh also clears the draft text and reply target.
                        await UpdateNewsCommentsAsync();
                    })
                    .IfChangePageState(false)
                    .IfShowSnackbar(), this);
                State = PageStateType.Default;
            });

            _replyCommand = BuildPageVmCommand<NewsCommentItemViewModel>((NewsCommentItemViewModel parentComment) =>
            {
                CommentToReply = parentComment;
                return Task.FromResult(true);
            });

            ToolbarItems = new ObservableCollection<BaseToolbarItem>
            {
                new BaseToolbarItem(AppSvgImage.IcShareTool)
                {
                    Command = new AwaitableCommand(() => SendEmailToMeAsync())
                }
            };

            // Reacts only to navigations that were already cancelled. If CheckAvailability returns
            // false, the user is offered the emailed link instead.
            WebViewNavigatingCommand = new AwaitableCommand<WebNavigatingEventArgs>(async e =>
            {
                if (!e.Cancel)
                {
                    return;
                }
                State = PageStateType.MinorLoading;
                if (!await CheckAvailability(e))
                {
                    await SendEmailToMeAsync();
                }
                State = PageStateType.Default;
            });
            // The value is taken as a login, and the command can run only when it does not parse
            // as an absolute URI.
            UserTapCommand = BuildPageVmCommand<string>(async (login) =>
            {
                State = PageStateType.MinorLoading;
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(() =>
                        NavigationService.NavigateAsync(PageType.EmployeeDetailsPage, login))
                    .IfChangePageState(false)
                    .IfShowSnackbar(), this);
                State = PageStateType.Default;
            }, value => Uri.TryCreate(value, UriKind.Absolute, out _) == false);

            // Skip(1) drops the emission made on subscribing, so the visibility notifications are
            // raised only on later changes to Events, NewsLoaded or NewsCounters.
            this.WhenAnyValue(viewModel => viewModel.Events, viewModel => viewModel.NewsLoaded, viewModel => viewModel.NewsCounters)
                .Skip(1)
                .Subscribe(_ =>
                {
                    OnPropertyChanged(nameof(EventCardsIsVisible));
                    OnPropertyChanged(nameof(NewsCountersIsVisible));
                });
        }

        private string ReplyTag => CommentToReply == null ? string.Empty : 
            CommentToReply.User.Domain.IsNullOrWhiteSpace() ? 
                $"@{CommentToReply.User.Login} ({CommentToReply.User.Name})" : $"@{CommentToReply.User.Domain}\\{CommentToReply.User.Login} ({CommentToReply.User.Name})";

        private string CommentText => ReplyTag.IsNullOrWhiteSpace() ? Comment : $"{ReplyTag}, {Comment}";

        public override async Task OnAppearing()
        {
            // On later appearances only the comments are refreshed, without being awaited. The
            // method returns before base.OnAppearing in that case.
            if (PageDidAppear)
            {
                //обновляем только комментарии
                ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(UpdateNewsCommentsAsync)
                        .IfChangePageState(false)
                        .IfShowSnackbar(),
                    this);
                
                return;
            }

            State = PageStateType.Loading;
            if (await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                    {
                        // The retry policy is the outer wrapper and the 10-minute cache the inner
                        // one, so each retry first consults the cache. The context is built from
                        // the news URL.
                        var policyWrapper =
                            Policy.WrapAsync(_policies.Get<IAsyncPolicy>("WaitAndRetry3TimesExp"),
                                _policies.Get<IAsyncPolicy>("Cache10Min"));

                        var newsDetails = await policyWrapper.ExecuteAsync((context, token) =>
                                _pulseNewsLogic.GetNewsDetailsByUrlAsync(_newsItemVM.Url, token),
                            PolicyContextBuilder.GetNewsDetailsByUrlContext(_newsItemVM.Url), CancellationToken);

                        HtmlSource = new HtmlWebViewSource
                        {
                            Html = newsDetails.Content
                        };

                        // The page state becomes Default only after the HTML has been assigned,
                        // and only on this success path.
                        State = PageStateType.Default;
                    })
                    .IfChangePageState()
                    .IfShowSnackbar(false), this))
            {
                // Each follow-up load below is started without awaiting, so they run
                // independently, and a failure in one does not stop the others.
                ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(() =>
                            _pulseNewsLogic.IncrementViewAsync(_newsItemVM.PrimaryId, CancellationToken))
                        .IfChangePageState(false)
                        .IfShowSnackbar(false),
                    this);

                ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                        {
                            NewsCounters =
                                await _pulseNewsLogic.GetNewsCountersAsync(_newsItemVM.PrimaryId, CancellationToken);
                        })
                        .IfChangePageState(false)
                        .IfShowSnackbar(false),
                    this);

                ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(UpdateNewsCommentsAsync)
                        .IfChangePageState(false)
                        .IfShowSnackbar(false),
                    this);

                ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                        {
                            var events = await _policies.Get<IAsyncPolicy>("WaitAndRetry3TimesExp")
                                .ExecuteAsync(token => _pulseNewsLogic.GetEventsAsync(_newsItemVM.Url, token), CancellationToken);
                            Events = events?.Select(item => new EventInfoItemViewModel(item)).ToObservableCollection();
                        })
                        .IfChangePageState(false)
                        .IfShowSnackbar(false),
                    this);
            }

            await base.OnAppearing();
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Any other parameter type is rejected, since every later call dereferences
            // _newsItemVM.
            if (!(parameter is NewsItemViewModel newsItemVM))
                throw new ArgumentException();

            _newsItemVM = newsItemVM;
        }

        private async Task UpdateNewsCommentsAsync()
        {
            // The reply target and draft are cleared before fetching, so a posted or abandoned
            // draft does not survive the refresh.
            CommentToReply = null;
            Comment = null;
            
            var pulseNewsComments = await _pulseNewsLogic.GetAllNewsCommentsAsync(_newsItemVM.PrimaryId, CancellationToken);
            // Delete and edit commands are attached only when the comment's login equals the
            // current user's. Only top-level comments (ParentCommentId 0) get the expand command.
            var comments = pulseNewsComments?.Select(comment => new NewsCommentItemViewModel(comment)
            {
                RemoveCommentCommand = comment.User.Login == UserContext.Login ? _removeCommentCommand : null,
                ChangeCommentCommand = comment.User.Login == UserContext.Login ? _changeCommentCommand : null,
                ShowInternalCommentsCommand = comment.ParentCommentId == 0 ? _showInternalCommentsCommand : null,
                ReplyCommand = _replyCommand
            }).ToList() ?? new List<NewsCommentItemViewModel>();
            var groupCollection = new ObservableCollection<NewsDetailsCommentGroupItemViewModel>();
            foreach (var parentComment in comments.Where(x => x.Comment.ParentCommentId == 0))
            {
                var group = new NewsDetailsCommentGroupItemViewModel
                {
                    MainGroupComment = parentComment,
                    IsGroupElementsVisible = _fullNewsCommentsCollection
                        ?.FirstOrDefault(x => x.MainGroupComment.Comment.CommentId == parentComment.Comment.CommentId)
                        ?.IsGroupElementsVisible == true
                };
                // Answers are attached only to the top-level comment they name; an answer whose
                // parent is not among the top-level comments lands in no group.
                group.AddRange(comments.Where(req => req.Comment.ParentCommentId == parentComment.Comment.CommentId));
                // The expand label and separator are set only for groups that actually have
                // answers.
                if (group.Any())
                {
                    parentComment.ShowInternalCommentsCommand = _showInternalCommentsCommand;
                    parentComment.ShowGroupCommentsText =
                        group.IsGroupElementsVisible ? HIDE_ANSWERS : $"Показать ответы ({group.Count})";
                    parentComment.SeparatorIsVisible = !group.IsGroupElementsVisible;
                }

                groupCollection.Add(group);
            }

            // The whole grouping is replaced at once, and then the visible list is rebuilt from
            // it.
            _fullNewsCommentsCollection = groupCollection;
            UpdateCurrentCommentCollection();
            NewsCommentsIsVisible = true;
        }

        private void UpdateCurrentCommentCollection()
        {
            // Groups are ordered by the creation time of their main comment. A collapsed group
            // contributes only its main comment; an expanded one contributes the main comment
            // followed by its answers in creation order. Union also drops any duplicate entries.
            NewsCommentsCollection = new ObservableCollection<NewsCommentItemViewModel>(
                _fullNewsCommentsCollection?.OrderBy(x => x.MainGroupComment.Comment.Created)
                    .SelectMany(a => !a.IsGroupElementsVisible
                        ? Enumerable.Repeat(a.MainGroupComment, 1)
                        : Enumerable.Repeat(a.MainGroupComment, 1)
                            .Union(a.Comments.OrderBy(comm => comm.Comment.Created)))
                ?? Enumerable.Empty<NewsCommentItemViewModel>());
        }

        private async Task SendEmailToMeAsync()
        {
            // Nothing is sent and the state is left unchanged if the user declines.
            if (!await DialogService.DisplayAlert(null, "Отправить ссылку на новость на вашу электронную почту, чтобы прочесть позже?",
                "Отправить", "Отмена"))
            {
                return;
            }

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    State = PageStateType.MinorLoading;
                    await _emailLogicService.SendAsync(new DataModel.Requests.Email.EmailRequestModel
                    {
                        Subject = "Новости компании. " + _newsItemVM.Title,
                        Text = _newsItemVM.Title + "  " + _newsItemVM.Announcement + " " + _newsItemVM.Url,
                        From = "support@corp.example"
                    }, CancellationToken);
                    DialogService.ShowSnackbar(message: "Ссылка отправлена", millisecondsSnackbarDelay: 5000);
                }),
                this,
                exception =>
                {
                    DialogService.ShowSnackbar(message: "Не удалось отправить ссылку", millisecondsSnackbarDelay: 5000);
                    return Task.FromResult(1);
                });
            State = PageStateType.Default;
        }
    }
}
