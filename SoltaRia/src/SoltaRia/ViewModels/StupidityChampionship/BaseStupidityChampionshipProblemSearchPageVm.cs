/*
 * Runs a paged search over championship problems for derived pages. The commands share PageNum,
 * CurrentFilters and ProblemsCollection. A reload resets PageNum to 1 and replaces the whole list.
 * Load more raises PageNum and appends the next page. Load more stays enabled only while the last
 * page came back full (PAGE_SIZE items). Votes, whether cast from the list or from the details
 * page, are copied back into the list item, and its like properties are raised.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Requests.InternalDigitalAutomation;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using TalvoNex.Extensions.Mobile;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Services.InternalDigitalAutomation;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.StupidityChampionship
{
    /// <summary>
    /// Paged search over the championship problems with likes; PageNum and CurrentFilters decide
    /// which problems the next request returns.
    /// </summary>
    public abstract class BaseStupidityChampionshipProblemSearchPageVm : BaseIdaLikedDislikedPageVm
    {
        /// <summary>
        /// Both the page size sent to the server and the threshold for load more: a page shorter
        /// than this is treated as the last one.
        /// </summary>
        private const int PAGE_SIZE = 10;

        private readonly ICommand _problemTapCommand;
        private readonly ICommand _problemLikeCommand;

        protected BaseStupidityChampionshipProblemSearchPageVm(INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService, IIdaLogic idaLogic,
            IPropertiesStorageService propertiesStorageService)
            : base(navigationService, dialogService, debuggerService, analyticsService, idaLogic)
        {
            PropertiesStorageService = propertiesStorageService;

            // The details page votes through this page, so the list item shows the new vote.
            _problemTapCommand = BuildPageVmCommand<StupidityChampionshipProblemItemViewModel>(async item =>
            {
                State = PageStateType.MinorLoading;

                await NavigationService.NavigateAsync(PageType.StupidityChampionshipProblemDetailsPage,
                    new StupidityChampionshipProblemDetailsVmLink(item.Item, async (problem, exceptionHandler, token) =>
                    {
                        if (!await LikeIdeaAsync(problem, exceptionHandler, token))
                            return false;

                        item.Item.LikesLogins = problem.LikesLogins;
                        item.Item.DislikesLogins = problem.DislikesLogins;
                        RaiseLikeChanged(item);
                        return true;
                    })
                    {
                        // Sets the item's CommentsCount to the count the details page reports, so
                        // the list shows it when the user comes back.
                        CommentAddedCallback = numberOfComments => item.CommentsCount = numberOfComments
                    });

                // Set once NavigateAsync returns, which clears the MinorLoading state set before
                // navigating.
                State = PageStateType.Default;
            });

            // Voting straight from the list: the item's counts are raised only when LikeIdeaAsync
            // reports success.
            _problemLikeCommand = BuildPageVmCommand<StupidityChampionshipProblemItemViewModel>(async item =>
            {
                State = PageStateType.MinorLoading;

                if (await LikeIdeaAsync(item.Item, ExceptionHandler, CancellationToken))
                    RaiseLikeChanged(item);

                State = PageStateType.Default;
            });

            // Load more is off while a page loads, so one page is never asked for twice.
            LoadMoreProblemsCommand = BuildPageVmCommand(async () =>
            {
                IsLoadingMore = true;
                IsLoadMoreEnabled = false;

                IEnumerable<StupidityChampionshipProblemItemViewModel> loaded = null;

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    // PageNum is raised before the request, so after a reload of page 1 the next
                    // request asks for page 2.
                    PageNum++;
                    // loaded stays null if the action fails before this assignment. The check
                    // below counts that as zero, so load more stays off.
                    loaded = (await LoadProblemsAsync(PAGE_SIZE, SearchText)).ToList();
                    ProblemsCollection.AddRange(loaded);
                }).IfChangePageState(false).IfShowSnackbar(), this);

                IsLoadingMore = false;
                // Example: a page of 10 keeps load more on. A page of 4 turns it off, because that
                // page was the last.
                IsLoadMoreEnabled = (loaded?.Count() ?? 0) >= PAGE_SIZE;
            });

            // The reload reads the SearchText property, which is also what load more uses for
            // later pages.
            SearchCommand = BuildPageVmCommand<string>(async searchText =>
            {
                State = PageStateType.MinorLoading;

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    await ReloadProblemsAsync();
                    State = PageStateType.Default;
                }), this);
            });

            RefreshProblemsCommand = BuildPageVmCommand(async () =>
            {
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(ReloadProblemsAsync)
                    .IfChangePageState(false).IfShowSnackbar(), this);

                // Cleared after the reload returns, so the refresh indicator stops either way.
                IsRefreshing = false;
            });

            // Set last, after the commands are built, so the first reload starts from page 1 with
            // empty filters.
            PageNum = 1;
            CurrentFilters = new StupidityChampionshipProblemsFilters();
        }

        #region -- Public properties --

        public ICommand LoadMoreProblemsCommand { get; }

        public ICommand SearchCommand { get; }

        public ICommand RefreshProblemsCommand { get; }

        [Reactive, Required(ErrorMessage = "Текстовое поле не заполнено")]
        public string SearchText { get; set; }

        [Reactive]
        public ObservableCollection<StupidityChampionshipProblemItemViewModel> ProblemsCollection { get; set; }

        [Reactive]
        public bool IsLoadingMore { get; set; }

        [Reactive]
        public bool IsLoadMoreEnabled { get; set; }

        [Reactive]
        public bool IsRefreshing { get; set; }

        /// <summary>
        /// Always true for every derived page.
        /// </summary>
        public bool IsPullToRefreshEnabled => true;

        /// <summary>
        /// Tinted CherryRed when CurrentFilters.IsSet is true. Otherwise, including when
        /// CurrentFilters is null, it is tinted Navy. The tint is chosen on each read of the
        /// getter.
        /// </summary>
        public ImageSource FiltersImage
        {
            get
            {
                var svgSource = AppSvgImage.IcFilters;
                svgSource.SetTintColor(CurrentFilters?.IsSet == true ? AppColor.CherryRed : AppColor.Navy);

                return svgSource;
            }
        }

        #endregion

        #region -- Protected members --

        protected IPropertiesStorageService PropertiesStorageService { get; }

        /// <summary>
        /// LoadProblemsAsync reads SortType and Hashtags from this without a null check, so it must
        /// be set before any load.
        /// </summary>
        protected StupidityChampionshipProblemsFilters CurrentFilters { get; set; }

        /// <summary>
        /// The page number sent to the server, counted from 1.
        /// </summary>
        protected int PageNum { get; set; }

        /// <summary>
        /// Loads page PageNum of the problems that match the filters and the search text.
        /// </summary>
        protected async Task<IEnumerable<StupidityChampionshipProblemItemViewModel>> LoadProblemsAsync(int perPage, string searchQuery = null)
        {
            // AuthorLogin is null when no author filter is set. A blank or whitespace-only query,
            // such as "  ", is sent as null.
            var problems = await IdaLogic.SearchStupidityChampionshipProblemsAsync(
                new StupidityChampionshipProblemsSearchRequest(CurrentFilters.SortType, PageNum, perPage)
                {
                    Hashtags = CurrentFilters.Hashtags,
                    AuthorLogin = CurrentFilters.Author?.Login,
                    SearchQuery = string.IsNullOrWhiteSpace(searchQuery) ? null : searchQuery
                },
                CancellationToken);

            // Returns null when the service returns null. Each item gets the shared tap and like
            // commands and the current user's login.
            return problems?.Select(problem => new StupidityChampionshipProblemItemViewModel(problem, UserContext.Login)
            {
                TapCommand = _problemTapCommand,
                LikeCommand = _problemLikeCommand
            });
        }

        /// <summary>
        /// Starts again from page 1 and replaces the whole list.
        /// </summary>
        protected async Task ReloadProblemsAsync()
        {
            PageNum = 1;

            var problems = (await LoadProblemsAsync(PAGE_SIZE, SearchText))?.ToList();

            // The list is replaced, not cleared, so a later load more appends to the new instance.
            // It is null when the service returned null.
            ProblemsCollection = problems?.ToObservableCollection();
            // Example: 10 results enable load more, 7 disable it.
            IsLoadMoreEnabled = (problems?.Count ?? 0) >= PAGE_SIZE;
        }

        public override async Task OnAppearing()
        {
            // Only the first appearance loads the list. Later appearances keep it, and votes made
            // on the details page are copied in through the callback.
            if (PageDidAppear)
                return;

            State = PageStateType.Loading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                await ReloadProblemsAsync();
                State = PageStateType.Default;
            }), this);

            await base.OnAppearing();
        }

        #endregion

        #region -- Private helpers --

        /// <summary>
        /// Raised by hand after the vote lists of the item change.
        /// </summary>
        private static void RaiseLikeChanged(StupidityChampionshipProblemItemViewModel item)
        {
            item.OnPropertyChanged(nameof(item.LikesCount));
            item.OnPropertyChanged(nameof(item.IsLiked));
        }

        #endregion
    }
}
