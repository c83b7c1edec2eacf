/*
 * Gives idea-list pages shared search, paging and like/dislike behaviour. Commands built in the
 * constructor fetch ideas through LoadIdeasAsync. It sends the current filters, page number and
 * optional query to IdaLogic, and wraps each result in an IdeaItemViewModel wired to the shared
 * tap, like and dislike commands. SearchCommand resets _pageNum to 1 and replaces IdeasCollection.
 * LoadMoreIdeasCommand advances _pageNum and appends to IdeasCollection, so it needs the
 * collection to have been assigned first, as SearchCommand does. After a like or dislike succeeds,
 * IdeaCollectionItemLikedDislikedHandler refreshes the row's bindings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Requests.InternalDigitalAutomation;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using ReactiveUI.Fody.Helpers;

namespace SoltaRia.ViewModels.Services.InternalDigitalAutomation
{
    public abstract class BaseIdaIdeasSearchablePageVm : BaseIdaLikedDislikedPageVm
    {
        /// <summary>
        /// Each of these three item commands is one instance shared by every IdeaItemViewModel that
        /// LoadIdeasAsync creates. It receives the tapped row as its parameter.
        /// </summary>
        protected readonly ICommand _ideaTapCommand;
        protected readonly ICommand _ideaLikeCommand;
        protected readonly ICommand _ideaDislikeCommand;
        /// <summary>
        /// This is the 1-based page sent as Page. It is set to 1 here and by SearchCommand, and
        /// raised by one before each load-more fetch.
        /// </summary>
        protected int _pageNum;
        protected bool _isLoadingMore;
        protected bool _isLoadMoreEnabled;

        /// <summary>
        /// Every request copies these filters field by field. They start as a fresh IdaIdeaFilters.
        /// </summary>
        protected IdaIdeaFilters _currentFilters;

        public ICommand LoadMoreIdeasCommand { get; }
        public ICommand SearchCommand { get; }

        protected BaseIdaIdeasSearchablePageVm(INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService, IIdaLogic idaLogic) :
            base(navigationService, dialogService, debuggerService, analyticsService, idaLogic)
        {
            // Opens the idea page with like and dislike callbacks. On success, each callback
            // copies the login lists from the idea the page acted on onto the row's idea, then
            // refreshes the row, so the list matches on return.
            _ideaTapCommand = this.BuildPageVmCommand<IdeaItemViewModel>(async item =>
            {
                State = PageStateType.MinorLoading;
                await NavigationService.NavigateAsync(PageType.IdaIdeaPage,
                    new IdaIdeaVmLink(item.Item, async (ideaItem, exceptionHandler, token) =>
                    {
                        if (await LikeIdeaAsync(ideaItem, exceptionHandler, token))
                        {
                            item.Item.DislikesLogins = ideaItem.DislikesLogins;
                            item.Item.LikesLogins = ideaItem.LikesLogins;
                            IdeaCollectionItemLikedDislikedHandler(item);
                            return true;
                        }
                        return false;
                    },
                    async (ideaItem, exceptionHandler, token) =>
                    {
                        if (await DislikeIdeaAsync(ideaItem, exceptionHandler, token))
                        {
                            item.Item.DislikesLogins = ideaItem.DislikesLogins;
                            item.Item.LikesLogins = ideaItem.LikesLogins;
                            IdeaCollectionItemLikedDislikedHandler(item);
                            return true;
                        }
                        return false;
                    })
                    {
                        // The idea page reports its comment count through this callback, which
                        // keeps the row's count in step.
                        CommentAddedCallback = numberOfComments =>
                        {
                            item.CommentsCount = numberOfComments;
                        }
                    },
                    true,
                    true
                );
                // State goes back to Default only after NavigateAsync has completed.
                State = PageStateType.Default;
            });

            _ideaLikeCommand = this.BuildPageVmCommand<IdeaItemViewModel>(async item =>
            {
                State = PageStateType.MinorLoading;
                // Uses the page's own exception handler and token. Bindings are refreshed only
                // when the call returns true.
                if (await LikeIdeaAsync(item.Item, ExceptionHandler, CancellationToken))
                    IdeaCollectionItemLikedDislikedHandler(item);
                State = PageStateType.Default;
            });

            _ideaDislikeCommand = this.BuildPageVmCommand<IdeaItemViewModel>(async item =>
            {
                State = PageStateType.MinorLoading;
                if (await DislikeIdeaAsync(item.Item, ExceptionHandler, CancellationToken))
                    IdeaCollectionItemLikedDislikedHandler(item);
                State = PageStateType.Default;
            });

            LoadMoreIdeasCommand = BuildPageVmCommand(async () =>
            {
                // IsLoadMoreEnabled is cleared during the load, so a view bound to it stops
                // offering another load until this one ends.
                IsLoadingMore = true;
                IsLoadMoreEnabled = false;

                IEnumerable<IdeaItemViewModel> moreLoadedResults = null;

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    // The increment happens before the fetch and inside the caught action.
                    _pageNum++;

                    moreLoadedResults = await LoadIdeasAsync();
                    IdeasCollection.AddRange(moreLoadedResults);
                }).IfChangePageState(false).IfShowSnackbar());

                IsLoadingMore = false;
                // Paging stays on only when a full page came back. For example, 10 results give 10
                // >= 10, which is true. Seven results, or a null result after a caught failure,
                // give false.
                IsLoadMoreEnabled = (moreLoadedResults?.Count() ?? 0) >= 10;
            });

            SearchCommand = this.BuildPageVmCommand<string>(async searchText =>
            {
                State = PageStateType.MinorLoading;

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    _pageNum = 1;
                    // A text search asks once for 20 results and turns paging off. An empty search
                    // lists 10 per page with paging on.
                    IsLoadMoreEnabled = string.IsNullOrEmpty(searchText);

                    IEnumerable<IdeaItemViewModel> searchResult;
                    if (!string.IsNullOrEmpty(searchText))
                    {
                        searchResult = await LoadIdeasAsync(searchText, 20);
                    }
                    else
                    {
                        searchResult = await LoadIdeasAsync();
                    }

                    // The collection is replaced with a new instance rather than cleared, so bound
                    // views receive a new reference.
                    IdeasCollection = new System.Collections.ObjectModel.ObservableCollection<IdeaItemViewModel>(
                        searchResult
                    );
                    // This line runs only if the load did not throw. Otherwise the page state is
                    // left to PerformCatchableTask.
                    State = PageStateType.Default;
                }));
            });

            _pageNum = 1;
            _currentFilters = new IdaIdeaFilters();
        }

        [Reactive, Required(ErrorMessage = "Текстовое поле не заполнено")]
        public string SearchText { get; set; }
        [Reactive]
        public System.Collections.ObjectModel.ObservableCollection<IdeaItemViewModel> IdeasCollection { get; set; }

        public bool IsLoadingMore
        {
            get => _isLoadingMore;
            set => SetProperty(ref _isLoadingMore, value);
        }

        public bool IsLoadMoreEnabled
        {
            get => _isLoadMoreEnabled;
            set => SetProperty(ref _isLoadMoreEnabled, value);
        }

        /// <summary>
        /// The (1, 10) constructor arguments are overridden by the Page and PerPage initializers.
        /// For example, after two load-mores _pageNum is 3, so page 3 of 10 is requested. Select is
        /// deferred, so every enumeration of the returned sequence builds new IdeaItemViewModel
        /// instances.
        /// </summary>
        protected async Task<IEnumerable<IdeaItemViewModel>> LoadIdeasAsync(string searchQuery = null, int perPage = 10)
        {

            var ideas = (await IdaLogic.SearchIdeasAsync(
                new IdaIdeaSearchRequest(1, 10)
                {
                    Kind = _currentFilters.Kind,
                    Statuses = _currentFilters.Statuses,
                    BlockEffects = _currentFilters.BlockEffects,
                    Clusters = _currentFilters.Clusters,
                    Regions = _currentFilters.Regions,
                    SearchQuery = searchQuery,

                    Page = _pageNum,
                    PerPage = perPage
                },
                CancellationToken
            )).Select(x => new IdeaItemViewModel(x, UserContext.Login)
            {
                TapCommand = _ideaTapCommand,
                LikeCommand = _ideaLikeCommand,
                DislikeCommand = _ideaDislikeCommand
            });

            if (ideas == null)
            {
                throw new LogicException(TalvoNex.Core.Logic.Definitions.Enums.LogicExceptionType.NoContent);
            }

            return ideas;
        }

        /// <summary>
        /// A like or dislike replaces the login lists on the response object rather than setting
        /// row properties. So this raises change notifications for all six values derived from
        /// those lists.
        /// </summary>
        void IdeaCollectionItemLikedDislikedHandler(IdeaItemViewModel item)
        {
            item.OnPropertyChanged(nameof(item.LikesCount));
            item.OnPropertyChanged(nameof(item.DislikesCount));
            item.OnPropertyChanged(nameof(item.IsLiked));
            item.OnPropertyChanged(nameof(item.IsDisliked));
            item.OnPropertyChanged(nameof(item.LikeImage));
            item.OnPropertyChanged(nameof(item.DislikeImage));
        }
    }
}
