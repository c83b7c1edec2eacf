/*
 * Shows the work details of one incident as a list that grows as the user scrolls. Prepare takes
 * the incident number from the navigation link. The first appearance loads the first page,
 * pull-to-refresh reloads from offset zero, and load-more appends the next page at the current row
 * count. LoadCommentsAsync does all the loading and decides from each page's size whether another
 * page may exist.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ReactiveUI.Fody.Helpers;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Services.RemedyTb.Items;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.Services.RemedyTb
{
    /// <summary>
    /// Work details of an incident, newest first, loaded page by page.
    /// </summary>
    public class RemedyTbCommentsViewModel : PageVM
    {
        private const int FETCH_COUNT = 20;

        private readonly IRemedyTbLogic _remedyTbLogic;
        private string _incidentNumber;
        /// <summary>
        /// Set after each load, and true only when the last page came back full, meaning more rows
        /// may exist.
        /// </summary>
        private bool _isLoadMoreEnabled;

        public RemedyTbCommentsViewModel(INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService, IRemedyTbLogic remedyTbLogic)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _remedyTbLogic = remedyTbLogic;

            RefreshCommand = new AwaitableCommand(async () =>
            {
                await LoadCommentsAsync(true);
                IsRefreshing = false;
            });

            // Does nothing when the last page was short or the page state is not Default (for
            // example Loading or NoData), so reaching the end of a complete list sends no request.
            LoadMoreCommand = new AwaitableCommand(() =>
                _isLoadMoreEnabled && State == PageStateType.Default ? LoadCommentsAsync(false) : Task.CompletedTask);

            CommentTapCommand = BuildPageVmCommand<RemedyTbCommentViewModel>(comment =>
                NavigationService.NavigateAsync(PageType.RemedyTbCommentDetails, comment.Item));
        }

        #region -- Properties --

        [Reactive] public ObservableCollection<RemedyTbCommentViewModel> CommentsCollection { get; private set; }

        [Reactive] public bool IsRefreshing { get; set; }

        /// <summary>
        /// LoadCommentsAsync raises this property's change notice after each load, so the title
        /// follows the new State.
        /// </summary>
        public string NoDataTitle => State == PageStateType.Forbidden
            ? "Нет доступа к деталям работ"
            : "Деталей работ пока нет";

        public ICommand RefreshCommand { get; }

        public ICommand LoadMoreCommand { get; }

        public ICommand CommentTapCommand { get; }

        #endregion

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            if (parameter is RemedyTbCommentsVmLink link)
                _incidentNumber = link.IncidentNumber;
        }

        public override async Task OnAppearing()
        {
            if (!PageDidAppear)
                await LoadCommentsAsync(true, true);

            await base.OnAppearing();
        }

        private async Task LoadCommentsAsync(bool forceRefresh, bool initialLoad = false)
        {
            if (initialLoad)
                State = PageStateType.Loading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    // Paging is by row count: after two full pages of 20, the next request starts
                    // at offset 40.
                    var offset = forceRefresh ? 0 : CommentsCollection?.Count ?? 0;
                    var comments = (await _remedyTbLogic.GetCommentsAsync(_incidentNumber, CancellationToken, offset, FETCH_COUNT))
                        ?.Select(comment => new RemedyTbCommentViewModel(comment))
                        .ToArray() ?? new RemedyTbCommentViewModel[0];

                    // A page of exactly 20 rows still enables load-more; the next request may then
                    // return nothing and turn it off.
                    _isLoadMoreEnabled = comments.Length >= FETCH_COUNT;

                    // A refresh replaces the collection with a new instance, while load-more
                    // appends to the bound one.
                    if (forceRefresh || CommentsCollection is null)
                        CommentsCollection = comments.ToObservableCollection();
                    else
                        CommentsCollection.AddRange(comments);

                    State = CommentsCollection.Any() ? PageStateType.Default : PageStateType.NoData;
                })
                .IfChangePageState(initialLoad || forceRefresh)
                .IfShowSnackbar(!initialLoad), this);

            OnPropertyChanged(nameof(NoDataTitle));
        }
    }
}
