/*
 * Shows a paged, filterable and searchable list of ideas, and lets the user like, dislike or open
 * each idea. Every list load goes through LoadIdeasAsync, which sends the current filters, the
 * search text and the shared _pageNum to IdaLogic and wraps each result in an IdeaItemViewModel.
 * Each wrapper gets the same three row commands. Refresh, search and filter changes set _pageNum
 * back to 1 and replace IdeasCollection, while load-more advances the page and appends to the
 * list. IsLoadMoreEnabled is recalculated after each load from whether a full page of 10 came
 * back. OnAppearing fetches the filter options through a cache policy and loads the first page
 * once, before any of these commands are useful.
 */
using DataModel.Requests.InternalDigitalAutomation;
using DataModel.Responses.InternalDigitalAutomation;
using TalvoNex.Core.Logic.Definitions.Enums;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using Polly;
using Polly.Registry;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Command = Xamarin.Forms.Command;
using TalvoNex.Extensions.Mobile;


namespace SoltaRia.ViewModels.Services.InternalDigitalAutomation.BankOfIdeas
{
    public class IdaBankOfIdeasViewModel : BaseIdaLikedDislikedPageVm
    {
        /// <summary>
        /// Registry of Polly policies, looked up by name; OnAppearing takes the Cache2Hours policy
        /// from it to fetch the filter options.
        /// </summary>
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistries;

        /// <summary>
        /// Row commands built once in the constructor and given to every IdeaItemViewModel that
        /// LoadIdeasAsync creates, so all rows share these instances.
        /// </summary>
        private readonly ICommand _ideaTapCommand;
        private readonly ICommand _ideaLikeCommand;
        private readonly ICommand _ideaDislikeCommand;

        /// <summary>
        /// One-based page index for the next LoadIdeasAsync call. Load-more increments it before
        /// loading; refresh, search and filter changes reset it to 1.
        /// </summary>
        private int _pageNum;

        #region --Command Declarations

        public ICommand LoadMoreIdeasCommand { get; }

        public ICommand RefreshIdeasCommand { get; }

        public ICommand SearchCommand { get; }

        public ICommand OpenFiltersCommand { get; }

        #endregion


        #region --Constructors

        /// <summary>
        /// Builds all commands first and sets the initial field values last. This order works
        /// because none of the commands runs until the page is shown.
        /// </summary>
        public IdaBankOfIdeasViewModel(INavigationService navigationService,
                                       IDialogService dialogService,
                                       IDebuggerService debuggerService,
                                       IAnalyticsService analyticsService,
                                       IReadOnlyPolicyRegistry<string> policyRegistries,
                                       IIdaLogic idaLogic)
            : base(navigationService, dialogService, debuggerService, analyticsService, idaLogic)
        {
            _policyRegistries = policyRegistries;

            // Opens the idea detail page. The link object carries like and dislike callbacks, so a
            // vote cast on the detail page also updates this list's row.
            _ideaTapCommand = BuildPageVmCommand<IdeaItemViewModel>(async item =>
            {
                #region --Preconditions

                State = PageStateType.MinorLoading;

                #endregion


                await NavigationService.NavigateAsync(PageType.IdaIdeaPage,
                                                      new IdaIdeaVmLink(item.Item,
                                                                         async (ideaItem,
                                                                                 exceptionHandler,
                                                                                 token) =>
                                                                         {
                                                                             // On a successful vote on the detail page, the row's
                                                                             // model gets fresh copies of the login lists from
                                                                             // the idea the detail page holds. The row's
                                                                             // notifications are then raised, so the list
                                                                             // reflects the vote when the user goes back.
                                                                             if (await LikeIdeaAsync(ideaItem, exceptionHandler, token))
                                                                             {
                                                                                 item.Item.LikesLogins = ideaItem.LikesLogins.ToList();
                                                                                 item.Item.DislikesLogins = ideaItem.DislikesLogins.ToList();

                                                                                 IdeaCollectionItemLikedDislikedHandler(item);

                                                                                 return true;
                                                                             }

                                                                             return false;
                                                                         },
                                                                         async (ideaItem,
                                                                                 exceptionHandler,
                                                                                 token) =>
                                                                         {
                                                                             if (await DislikeIdeaAsync(ideaItem, exceptionHandler, token))
                                                                             {
                                                                                 item.Item.LikesLogins = ideaItem.LikesLogins.ToList();
                                                                                 item.Item.DislikesLogins = ideaItem.DislikesLogins.ToList();

                                                                                 IdeaCollectionItemLikedDislikedHandler(item);

                                                                                 return true;
                                                                             }

                                                                             return false;
                                                                         })
                                                      {
                                                          // Keeps the row's comment count in step when a
                                                          // comment is added on the detail page.
                                                          CommentAddedCallback = numberOfComments =>
                                                          {
                                                              item.CommentsCount = numberOfComments;
                                                          }
                                                      },
                                                      true,
                                                      true);

                State = PageStateType.Default;
            });

            // Like from the list row. The row notifications are raised only when LikeIdeaAsync
            // reports success, so a failed call leaves the row unchanged.
            _ideaLikeCommand = BuildPageVmCommand<IdeaItemViewModel>(async item =>
            {
                #region --Preconditions

                State = PageStateType.MinorLoading;

                #endregion


                if (await LikeIdeaAsync(item.Item, ExceptionHandler, CancellationToken))
                {
                    IdeaCollectionItemLikedDislikedHandler(item);
                }

                State = PageStateType.Default;
            });

            // Mirror of the like command for dislikes, with the same success-only refresh of the
            // row.
            _ideaDislikeCommand = BuildPageVmCommand<IdeaItemViewModel>(async item =>
            {
                #region --Preconditions

                State = PageStateType.MinorLoading;

                #endregion


                if (await DislikeIdeaAsync(item.Item, ExceptionHandler, CancellationToken))
                {
                    IdeaCollectionItemLikedDislikedHandler(item);
                }

                State = PageStateType.Default;
            });

            // Appends the next page to the existing list instead of replacing it.
            LoadMoreIdeasCommand = BuildPageVmCommand(async () =>
            {
                #region --Preconditions

                // Load-more is disabled while a request is in flight, so a second scroll-triggered
                // call cannot fetch the same page twice.
                IsLoadingMore = true;
                IsLoadMoreEnabled = false;

                #endregion


                IEnumerable<IdeaItemViewModel> moreLoadedResults = null;

                // IfChangePageState(false) keeps the page state as it is, so the list already
                // loaded stays visible while the next page loads or if it fails.
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    ++_pageNum;

                    moreLoadedResults = await LoadIdeasAsync();

                    IdeasCollection.AddRange(moreLoadedResults);
                }).IfChangePageState(false).IfShowSnackbar(),
                                                            this);


                #region --Postconditions

                IsLoadingMore = false;
                // Load-more is re-enabled only if this batch was a full page. A batch of 10 keeps
                // it on; a batch of 7 turns it off. If the action failed before assigning,
                // moreLoadedResults is null, the lifted comparison is false, and load-more stays
                // off.
                IsLoadMoreEnabled = moreLoadedResults?.Count() >= 10;

                #endregion
            });

            // Pull-to-refresh: clears the filters and the search, then reloads page 1. Its
            // can-execute predicate blocks it while a refresh, a load-more or a full load is
            // running.
            RefreshIdeasCommand = new Command(async () =>
            {
                #region --Preconditions

                IsLoadMoreEnabled = false;

                #endregion


                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    _pageNum = 1;
                    // The filters are reset in place, so the same IdaIdeaFilters object is still
                    // the one held by this view model.
                    _currentFilters.ResetFilters();
                    SearchText = null;

                    // FiltersImage is calculated from _currentFilters.IsSet and has no backing
                    // field, so a change notification is raised by hand after the filters change.
                    OnPropertyChanged(nameof(FiltersImage));

                    // A new collection replaces the old one instead of being cleared and refilled;
                    // the binding picks it up through SetProperty.
                    IdeasCollection = new ObservableCollection<IdeaItemViewModel>(await LoadIdeasAsync());
                }),
                                                            this);


                #region --Postconditions

                IsRefreshing = false;
                // Uses the same full-page rule as load-more: fewer than 10 refreshed ideas means
                // there is no next page to offer.
                IsLoadMoreEnabled = IdeasCollection?.Count >= 10;

                #endregion
            }, () => !_isRefreshing && !_isLoadingMore && !IsLoading);

            // A non-empty query loads up to 20 matches and turns load-more off. An empty or null
            // query reloads the normal first page of 10 and turns load-more back on.
            SearchCommand = BuildPageVmCommand<string>(async searchText =>
            {
                #region --Preconditions

                State = PageStateType.MinorLoading;

                #endregion


                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    _pageNum = 1;

                    // Set before the load, so an empty search allows load-more even if the reload
                    // then fails.
                    IsLoadMoreEnabled = string.IsNullOrEmpty(searchText);

                    IdeasCollection = new ObservableCollection<IdeaItemViewModel>(string.IsNullOrEmpty(searchText)
                                                                                      ? await LoadIdeasAsync()
                                                                                      : await LoadIdeasAsync(searchText, 20));

                    State = PageStateType.Default;
                }),
                                                            this);
            });

            // Opens the filters page with the filter options fetched in OnAppearing and the
            // current selection. The page calls back through SubmitFiltersAction or
            // ResetFiltersAction.
            OpenFiltersCommand = BuildPageVmCommand(async () =>
            {
                #region --Preconditions

                State = PageStateType.MinorLoading;

                #endregion


                await navigationService.NavigateAsync(PageType.IdaBankOfIdeasFiltersPage,
                                                      new IdaBankOfIdeasFiltersVmLink(_idaIdeaFiltersApiResponse, _currentFilters)
                                                      {
                                                          SubmitFiltersAction = async newFilters =>
                                                          {
                                                              #region --Preconditions

                                                              State = PageStateType.MinorLoading;
                                                              // Replaces the selection with the object the filters
                                                              // page returns, instead of copying its values into
                                                              // the existing one.
                                                              _currentFilters = newFilters;

                                                              OnPropertyChanged(nameof(FiltersImage));

                                                              #endregion


                                                              await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                                                              {
                                                                  _pageNum = 1;

                                                                  IdeasCollection = new ObservableCollection<IdeaItemViewModel>(await LoadIdeasAsync());

                                                                  // Applies the same full-page rule as refresh after
                                                                  // the list is reloaded with the new filters.
                                                                  IsLoadMoreEnabled = IdeasCollection.Count >= 10;
                                                                  IsPullToRefreshEnabled = true;
                                                                  State = PageStateType.Default;
                                                              }),
                                                                                                          this);
                                                          },
                                                          ResetFiltersAction = async () =>
                                                          {
                                                              #region --Preconditions

                                                              State = PageStateType.MinorLoading;
                                                              // Clears the current selection in place, then
                                                              // reloads page 1 with no filters.
                                                              _currentFilters.ResetFilters();

                                                              OnPropertyChanged(nameof(FiltersImage));

                                                              #endregion


                                                              await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                                                              {
                                                                  _pageNum = 1;

                                                                  IdeasCollection = new ObservableCollection<IdeaItemViewModel>(await LoadIdeasAsync());

                                                                  IsLoadMoreEnabled = IdeasCollection.Count >= 10;
                                                                  IsPullToRefreshEnabled = true;
                                                                  State = PageStateType.Default;
                                                              }),
                                                                                                          this);
                                                          }
                                                      });

                // Set once navigation to the filters page returns. The submit and reset callbacks
                // set MinorLoading again themselves when they run.
                State = PageStateType.Default;
            });


            // Starting values: first page, pull-to-refresh on, an empty filter set, and an empty
            // list that the UI can bind to before OnAppearing loads data.
            _pageNum = 1;
            _isPullToRefreshEnabled = true;
            _currentFilters = new IdaIdeaFilters();
            _ideasCollection = new ObservableCollection<IdeaItemViewModel>();
        }
        #endregion


        #region --Properties

        public ObservableCollection<IdeaItemViewModel> IdeasCollection
        {
            get => _ideasCollection;
            // Replacing the whole collection raises a property change, so bindings switch to the
            // new instance.
            set => SetProperty(ref _ideasCollection, value);
        }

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

        public bool IsRefreshing
        {
            get => _isRefreshing;
            set => SetProperty(ref _isRefreshing, value);
        }

        public bool IsPullToRefreshEnabled
        {
            get => _isPullToRefreshEnabled;
            set => SetProperty(ref _isPullToRefreshEnabled, value);
        }

        public string SearchText
        {
            get => _searchText;
            set => SetProperty(ref _searchText, value);
        }

        /// <summary>
        /// The filters icon is tinted CherryRed while any filter is set and Navy otherwise. It is
        /// recalculated on every read.
        /// </summary>
        public Xamarin.Forms.ImageSource FiltersImage
        {
            get
            {
                var svgSource = AppSvgImage.IcFilters;
                svgSource.SetTintColor(_currentFilters.IsSet ? AppColor.CherryRed : AppColor.Navy);

                return svgSource;
            }
        }

        #endregion


        #region --Overrided Methods

        /// <summary>
        /// Runs the initial load only while PageDidAppear is false. Later appearances skip straight
        /// out without reloading or calling the base method.
        /// </summary>
        public override async Task OnAppearing()
        {
            #region --Preconditions

            if (PageDidAppear)
            {
                return;
            }


            State = PageStateType.Loading;

            #endregion


            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                #region --Load Ideas Filters

                // The filter options are fetched through the Cache2Hours policy. The Context is
                // named after GetIdeasFiltersAsync, and the lambda passes the view model's own
                // CancellationToken instead of the token the policy supplies.
                var ideasFiltersResponse = await _policyRegistries.Get<IAsyncPolicy>(nameof(PolicyTypes.Cache2Hours))
                                                                  .ExecuteAsync(
                                                                       (context,
                                                                        token) => IdaLogic.GetIdeasFiltersAsync(
                                                                                                                CancellationToken),
                                                                       new Context(nameof(IdaLogic.GetIdeasFiltersAsync)),
                                                                       CancellationToken);

                _idaIdeaFiltersApiResponse = ideasFiltersResponse;

                #endregion


                #region --Load Ideas Collection

                // First page of 10, loaded with the filters and _pageNum set in the constructor.
                var loadIdeasResult = await LoadIdeasAsync(perPage: 10);

                IdeasCollection = new ObservableCollection<IdeaItemViewModel>(loadIdeasResult);

                #endregion


                State = PageStateType.Default;
            }),
                                                        this);


            #region --Postconditions

            // The null-conditional guards the comparison: if IdeasCollection were null, the lifted
            // comparison would be false and load-more would stay off.
            IsLoadMoreEnabled = IdeasCollection?.Count >= 10;
            IsPullToRefreshEnabled = true;

            #endregion


            // The base implementation is awaited last, after this page's data and flags are set.
            await base.OnAppearing();
        }
        #endregion


        #region --Service Methods

        /// <summary>
        /// Shared loader for every list path. It reads _currentFilters and _pageNum at call time,
        /// so callers set the page number before calling. It returns wrappers already bound to the
        /// three row commands.
        /// </summary>
        private async Task<IEnumerable<IdeaItemViewModel>> LoadIdeasAsync(string searchQuery = null,
                                                                          int perPage = 10)
        {
            // The object initializer runs after the constructor, so the request carries _pageNum
            // and perPage, not the constructor arguments. Select is deferred, so each enumeration
            // of the result builds new IdeaItemViewModel instances.
            var results = (await IdaLogic.SearchIdeasAsync(new IdaIdeaSearchRequest(1, 10)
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
                                                           CancellationToken)).Select(x => new IdeaItemViewModel(x, UserContext.Login)
                                                                                           {
                                                                                               TapCommand = _ideaTapCommand,
                                                                                               LikeCommand = _ideaLikeCommand,
                                                                                               DislikeCommand = _ideaDislikeCommand
                                                                                           });

            if (results is null)
            {
                throw new LogicException(LogicExceptionType.NoContent);
            }


            return results;
        }

        /// <summary>
        /// The vote helpers change the item's login lists without the item raising any
        /// notifications. This method raises them for the counts, the liked and disliked flags and
        /// the icons, all of which are calculated from those lists.
        /// </summary>
        private void IdeaCollectionItemLikedDislikedHandler(IdeaItemViewModel item)
        {
            item.OnPropertyChanged(nameof(IdeaItemViewModel.LikesCount));
            item.OnPropertyChanged(nameof(IdeaItemViewModel.DislikesCount));

            item.OnPropertyChanged(nameof(IdeaItemViewModel.IsLiked));
            item.OnPropertyChanged(nameof(IdeaItemViewModel.IsDisliked));

            item.OnPropertyChanged(nameof(IdeaItemViewModel.LikeImage));
            item.OnPropertyChanged(nameof(IdeaItemViewModel.DislikeImage));
        }
        #endregion


        #region --Fields

        /// <summary>
        /// Backing fields for the bindable properties above. The load-more and refresh flags are
        /// also read directly by the refresh command's can-execute predicate.
        /// </summary>
        private ObservableCollection<IdeaItemViewModel> _ideasCollection;
        private bool _isLoadingMore;
        private bool _isLoadMoreEnabled;
        private bool _isRefreshing;
        private bool _isPullToRefreshEnabled;

        /// <summary>
        /// Filter options loaded once in OnAppearing and passed on to the filters page.
        /// </summary>
        private IdaIdeaFiltersResponse _idaIdeaFiltersApiResponse;
        /// <summary>
        /// The selection applied to every search request. Refresh and reset clear it in place;
        /// submit replaces it.
        /// </summary>
        private IdaIdeaFilters _currentFilters;

        private string _searchText;

        #endregion
    }
}
