/*
 * Lets the user browse a help-desk catalog of folders and templates and search it. Each folder
 * that is opened is fetched through IHelpDeskLogic and pushed as a list onto a stack, and the top
 * of that stack is shown in CatalogCollection. Back actions pop one level until only the first
 * remains, and then leave the page. Tapping a template navigates to the new-request page with its
 * id, while tapping a folder loads that folder. On the first level a search queries the server,
 * and on deeper levels it filters the current list locally; each search replaces a
 * CancellationTokenSource so that superseded searches discard their results.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using DataModel.HelpDesk;
using Xamarin.Forms;



namespace SoltaRia.ViewModels.HelpDesk
{
    public class TemplateRequestPageViewModel : PageVM
    {
        #region Private members

        private readonly IHelpDeskLogic _helpDeskLogic;
        /// <summary>
        /// Replaced on every search, and a running search compares the hash of the current source
        /// with the hash it captured to find out whether a newer search has started.
        /// </summary>
        private CancellationTokenSource _searchRequestCancellationTokenSource = new CancellationTokenSource();
        private ObservableCollection<TemplateViewModel> _catalogCollection = new ObservableCollection<TemplateViewModel>();
        private string _templateSearchText;
        /// <summary>
        /// Enumerating a Stack yields the top first, so FirstOrDefault returns the level being
        /// shown.
        /// </summary>
        private readonly Stack<List<TemplateViewModel>> _catalogsUsersSeenStack = new Stack<List<TemplateViewModel>>();
        /// <summary>
        /// Starts at 1 unless Prepare supplies an int, and each folder tap overwrites it.
        /// </summary>
        private long _folderId = 1;

        #endregion

        #region Inner state

        public ObservableCollection<TemplateViewModel> CatalogCollection
        {
            get { return _catalogCollection; }
            set
            {
                _catalogCollection = value;
                OnPropertyChanged(nameof(CatalogCollection));
            }
        }

        /// <summary>
        /// True before anything has loaded and while only the first level is on the stack.
        /// </summary>
        public bool IsFirstPage => _catalogsUsersSeenStack.Count() <= 1;

        /// <summary>
        /// Read from config once at construction, and it also enables NavigateToSdCommand.
        /// </summary>
        public bool IsSdInfocardVisible { get; }
        
        #endregion

        #region Inner state

        public string TemplateSearchText
        {
            get { return _templateSearchText; }
            set
            {
                _templateSearchText = value;
                OnPropertyChanged(nameof(TemplateSearchText));
            }
        }

        #endregion

        #region Commands

        public TemplateRequestPageViewModel(INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService, IHelpDeskLogic helpdeskLogic, IMobileApplicationConfigService config) : 
            base (navigationService, dialogService, debuggerService, analyticsService)
        {
            _helpDeskLogic = helpdeskLogic;
            IsSdInfocardVisible = config.AccessList.ServiceDeskEnabled;
            
            // The body checks CanExecute again because a command can be executed directly without
            // the binding checking it first. For example, tapping a folder with Id 7 sets
            // _folderId to 7 and pushes its contents as a new level.
            ListItemTapped = new Command<TemplateViewModel>(async (item) =>
            {
                if (ListItemTapped.CanExecute(item))
                {
                    if (item.IsTemplate)
                    {
                        await NavigationService.NavigateAsync(PageType.NewRequestPage, item.Id, true);
                    }
                    else
                    {
                        _folderId = item.Id;
                        await GetAllTemplates();
                    }
                }
            }, (item) => { return CommandCanExecute(); });

            // No predicate is given, so CanExecute is always true. The previous search is
            // cancelled before a new source is made. Empty text restores the top level without
            // calling the server.
            SearchRequestCommand = new Command<string>(async (searchText) =>
            {
                if (SearchRequestCommand.CanExecute(searchText))
                {
                    _searchRequestCancellationTokenSource?.Cancel();
                    _searchRequestCancellationTokenSource = new CancellationTokenSource();
                    // Identifies this search's source, so later checks can compare it with
                    // whatever source is current by then.
                    var tokenHash = _searchRequestCancellationTokenSource.GetHashCode();
                    if (string.IsNullOrEmpty(searchText))
                    {
                        CatalogCollection = new ObservableCollection<TemplateViewModel>(_catalogsUsersSeenStack.FirstOrDefault() ?? new List<TemplateViewModel>());
                    }
                    else await SearchRequest(searchText, tokenHash);
                }
            });
            
            // Pops one folder level, or navigates away from the page when only the first level
            // remains.
            NavigateBackCommand = new Command(async () =>
            {
                if (NavigateBackCommand.CanExecute(null))
                {
                    State = PageStateType.Loading;
                    if (!TryToPopCatalogUsersSeenStack())
                    {
                        await NavigationService.NavigateBackAsync();
                    }
                    State = PageStateType.Default;
                }
            });
            
            // Enabled only when the service-desk flag from config is set.
            NavigateToSdCommand = BuildPageVmCommand(
                () =>
                    NavigationService.NavigateAsync(PageType.ServiceDesk, closeCurrentPage: true),
                () => IsSdInfocardVisible);
        }
        
        public ICommand ListItemTapped { get; }

        public ICommand SearchRequestCommand { get; }
        public ICommand NavigateToSdCommand { get; }

        #endregion
        
        #region Overrides

        public override async Task OnAppearing()
        {
            if (PageDidAppear) 
                return;

            // On first appearance the catalog for _folderId is loaded and becomes the first stack
            // level.
            await GetAllTemplates();
            await base.OnAppearing();
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            // An int parameter chooses the starting folder, so this must run before OnAppearing.
            if (parameter is int id)
            {
                _folderId = id;
            }
        }

        public override bool OnBackButtonPressed()
        {
            // Returning true tells the platform that the press was handled, so the page stays open
            // while it steps back through folders.
            if (TryToPopCatalogUsersSeenStack())
                return true;
            return base.OnBackButtonPressed();
        }

        #endregion

        #region Private methods

        private async Task SearchRequest(string searchText, int tokenHash)
        {
            // Because of this pause, typing "ab" quickly after "a" replaces the source before the
            // "a" search reaches its first check, and that search then throws without calling the
            // server.
            await Task.Delay(200);
            State = PageStateType.MinorLoading;
            await PerformCatchableTask(async () =>
            {
                // The server is searched only on the first level with lowercased text, and deeper
                // levels filter the shown folder's items.
                if (IsFirstPage)
                {
                    // Skips the server call when a newer search has already started.
                    if (_searchRequestCancellationTokenSource.IsCancellationRequested
                        || tokenHash != _searchRequestCancellationTokenSource.GetHashCode())
                    {
                        throw new TaskCanceledException();
                    }
                    // ReSharper disable once PossibleMultipleEnumeration
                    var requests = await _helpDeskLogic
                        .SearchTemplatesAsync(searchText?.ToLowerInvariant());

                    // Discards server results that arrive after a newer search began, so older
                    // text cannot overwrite newer results.
                    if (_searchRequestCancellationTokenSource.IsCancellationRequested
                        || tokenHash != _searchRequestCancellationTokenSource.GetHashCode())
                    {
                        throw new TaskCanceledException();
                    }
                    // ReSharper disable once PossibleMultipleEnumeration
                    CatalogCollection = new ObservableCollection<TemplateViewModel>(requests?
                        .Select(item => new TemplateViewModel(item){TemplateTapCommand = ListItemTapped}) ?? new List<TemplateViewModel>());
                }
                else
                {
                    if (_searchRequestCancellationTokenSource.IsCancellationRequested
                        || tokenHash != _searchRequestCancellationTokenSource.GetHashCode())
                    {
                        throw new TaskCanceledException();
                    }
                    // Matching ignores case by lowercasing both sides, and it checks name or
                    // description. Rows built from a Template have no CatalogItem, so they never
                    // match.
                    CatalogCollection
                        = new ObservableCollection<TemplateViewModel>(_catalogsUsersSeenStack.FirstOrDefault()?
                            .Where(item => item.CatalogItem?.Name?.ToLowerInvariant().Contains(searchText?.ToLowerInvariant()) == true 
                                           || item.CatalogItem?.Description?.ToLowerInvariant().Contains(searchText?.ToLowerInvariant()) == true) ?? new List<TemplateViewModel>());
                }
            }, null, (async e =>
            {
                // A failure in a superseded search is turned into a cancellation instead of
                // clearing the list of the newer search.
                if (_searchRequestCancellationTokenSource.IsCancellationRequested ||
                    tokenHash != _searchRequestCancellationTokenSource.GetHashCode())
                {
                    throw new TaskCanceledException();
                }
                // A failed current search shows an empty list instead of stale items.
                CatalogCollection.Clear();
            }), null, false);
            // Reached after PerformCatchableTask returns, whatever the search outcome.
            State = PageStateType.Default;
        }

        /// <summary>
        /// Every call pushes a new level, even when the same folder is loaded again.
        /// </summary>
        private async Task GetAllTemplates()
        {
            State = PageStateType.Loading;
            await PerformCatchableTask(async () =>
            {
                var catalogDescription = await _helpDeskLogic.GetCatalogDescriptionAsync(_folderId);
                // A null response pushes an empty level, so the stack still grows and back stays
                // consistent.
                _catalogsUsersSeenStack.Push(new List<TemplateViewModel>(catalogDescription?
                    .Select(item => new TemplateViewModel(item){TemplateTapCommand = ListItemTapped}) ?? new List<TemplateViewModel>()));
                // IsFirstPage is computed, so it needs an explicit notification whenever the stack
                // changes.
                OnPropertyChanged(nameof(IsFirstPage));
                CatalogCollection = new ObservableCollection<TemplateViewModel>(_catalogsUsersSeenStack.FirstOrDefault());
                // Clears the search box after each level change, so its text does not relate to
                // the previous list.
                TemplateSearchText = "";
                State = PageStateType.Default;
            });
        }

        private bool TryToPopCatalogUsersSeenStack()
        {
            // At the first level nothing is popped and false is returned, which lets callers leave
            // the page instead.
            if (_catalogsUsersSeenStack.Count() > 1)
            {
                _catalogsUsersSeenStack.Pop();
                OnPropertyChanged(nameof(IsFirstPage));
                CatalogCollection = new ObservableCollection<TemplateViewModel>(_catalogsUsersSeenStack.FirstOrDefault());
                TemplateSearchText = "";
                return true;
            }
            return false;
        }

        #endregion
    }
}
