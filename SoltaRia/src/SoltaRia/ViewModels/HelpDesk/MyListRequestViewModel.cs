/*
 * Drives the help-desk "my requests" page. A segmented control picks one of three request groups,
 * and the chosen group is shown through one RequestItemViewModel, which holds the list items and
 * the list-area state. GetAllRequests loads the selected group from IHelpDeskLogic only when that
 * group's cached collection is empty or a refresh forces it, and maps failures onto list and page
 * states. Non-empty search text runs SearchRequest, which fills any empty caches, filters all
 * three groups into separate search collections and shows the one for the current segment; while
 * searching, segment changes just swap those collections. Each search call replaces a shared
 * cancellation source, and older calls compare a captured hash code to find out they are stale.
 */
using DataModel.HelpDesk;
using TalvoNex.Core.Logic.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Base;
using DataModel.Responses.Base;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

using Xamarin.Forms;

using Xamarin.Essentials;

using TalvoNex.Core.Components.ViewControls.Base;
using SoltaRia.ViewModels.Interfaces;
using System.Threading;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Logic.Definitions.Enums;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions.Mobile;

namespace SoltaRia.ViewModels.HelpDesk
{
    /// <summary>
    /// The two bottom-sheet handler interfaces are met through BottomSheetShouldAppearEvent and
    /// BottomSheetShouldDismissEvent, raised by the info and close commands.
    /// </summary>
    public class MyListRequestViewModel : PageVM, IBaseBottomSheetAppearHandler, IBaseBottomSheetDismissHandler
    {
        /// <summary>
        /// Source of the request lists; GetMyRequestsAsync is called with 0, 1 or 3 for segments 0,
        /// 1 and 2 respectively.
        /// </summary>
        private readonly IHelpDeskLogic _helpDeskLogic;

        public string HelpdeskEmail => "helpdesk@helpdesk.example";

        public string HelpdeskNumber => "+7 000 000-00-00";

        /// <summary>
        /// Cache for segment 2. It starts empty so the first GetAllRequests or SearchRequest for
        /// this segment fetches from the server; a forced refresh overwrites it.
        /// </summary>
        private IEnumerable<Request> _archiveRequestCollection = new List<Request>();

        /// <summary>
        /// Cache for segment 0, filled and reused the same way as the segment 2 cache.
        /// </summary>
        private IEnumerable<Request> _openedRequestCollection = new List<Request>();

        /// <summary>
        /// Cache for segment 1, filled and reused the same way as the segment 2 cache.
        /// </summary>
        private IEnumerable<Request> _closedRequestCollection = new List<Request>();

        /// <summary>
        /// Filtered results per segment, rebuilt by SearchRequest from the caches on every
        /// non-empty search; they are null until the first search builds them.
        /// </summary>
        private ObservableCollection<RequestListItemViewModel> _closedSearch;

        private ObservableCollection<RequestListItemViewModel> _openedSearch;

        private ObservableCollection<RequestListItemViewModel> _archiveSearch;

        /// <summary>
        /// Holds the list shown for whichever segment is selected, not only segment 0; every load
        /// or search replaces its RequestCollection.
        /// </summary>
        private RequestItemViewModel _openedViewModel;

        /// <summary>
        /// Expected to be 0, 1 or 2; it picks which cache GetAllRequests loads and which search
        /// collection is shown. Any other value leaves the shown list as it was.
        /// </summary>
        private int _segmentedControlSelectedSegment;

        private bool _isArchiveOnFocus;

        private bool _isOpenedOnFocus;

        private bool _isClosedOnFocus;

        /// <summary>
        /// Set false while GetAllRequests loads and when a group has no data, and true only after a
        /// successful load.
        /// </summary>
        private bool _searchVisible;

        private bool _isSearchMode;

        /// <summary>
        /// Marks the current search generation. SearchRequestCommand cancels and replaces it on
        /// every call, and work started by an earlier call compares the hash code it captured and
        /// stops when it no longer matches.
        /// </summary>
        private CancellationTokenSource _searchRequestCancellationTokenSource = new CancellationTokenSource();

        /// <summary>
        /// Raised by CloseInfoButtonCommand to hide the bottom sheet.
        /// </summary>
        public event EventHandler BottomSheetShouldDismissEvent;

        /// <summary>
        /// Raised by OpenInfoCommand and by the toolbar info button to show the bottom sheet.
        /// </summary>
        public event EventHandler BottomSheetShouldAppearEvent;

        public ICommand OpenInfoCommand { get; private set; }

        public ICommand CloseInfoButtonCommand { get; }

        public ICommand CallToHelpDeskCommand { get; }

        public ICommand SendEmailToHelpDeskCommand { get; }

        public ICommand SegmentChangedCommand { get; }

        public ICommand SearchRequestCommand { get; }

        /// <summary>
        /// Opens the template list page; it has no CanExecute predicate, so it runs whatever the
        /// page state is.
        /// </summary>
        public ICommand CreateTask { get; set; }

        public ICommand RequestTapCommand { get; set; }

        public MyListRequestViewModel(INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService, IHelpDeskLogic helpdeskLogic) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;

            _helpDeskLogic = helpdeskLogic;


            this.OpenInfoCommand = new Command(() =>
            {
                BottomSheetShouldAppearEvent?.Invoke(this, EventArgs.Empty);
            });

            this.SendEmailToHelpDeskCommand = new Command(async () =>
            {
                if (this.SendEmailToHelpDeskCommand.CanExecute(null) == false)
                    return;
                // Opens the mail composer with only the recipient filled in; subject and body are
                // passed as null.
                await Email.ComposeAsync(null, null, HelpdeskEmail);
            });

            this.CallToHelpDeskCommand = new Command(() =>
            {
                if (this.CallToHelpDeskCommand.CanExecute(null) == false)
                    return;

                // Opens the platform dialer with the number filled in; the call itself is left to
                // the user.
                PhoneDialer.Open(HelpdeskNumber);
            });

            this.CloseInfoButtonCommand = new Command(() => BottomSheetShouldDismissEvent?.Invoke(this, null));

            // Opens the detail page and passes the tapped item itself as the navigation parameter.
            // The page shows MinorLoading until navigation completes, and CanExecute follows
            // CommandCanExecute.
            this.RequestTapCommand = new Command<RequestListItemViewModel>(async (RequestListItemViewModel request) =>
            {
                if (this.RequestTapCommand.CanExecute(request) == false)
                    return;

                this.State = PageStateType.MinorLoading;

                await navigationService.NavigateAsync(PageType.RequestDetailPage, request, true, true);

                this.State = PageStateType.Default;
            }, (RequestListItemViewModel request) =>
            {
                return this.CommandCanExecute();
            });



            // Non-empty text enters search mode and filters all groups; empty or null text leaves
            // search mode and reloads the selected segment from its cache.
            this.SearchRequestCommand = new Command<string>(async (item) =>
            {
                if (this.SearchRequestCommand.CanExecute(item) == false)
                    return;

                // The previous source is cancelled first, so a search still waiting in
                // SearchRequest stops at its next check; the new source's hash then identifies
                // this call.
                _searchRequestCancellationTokenSource?.Cancel();
                _searchRequestCancellationTokenSource = new CancellationTokenSource();
                var tokenHash = _searchRequestCancellationTokenSource.GetHashCode();

                if (string.IsNullOrEmpty(item) == false)
                {
                    IsSearchMode = true;

                    await SearchRequest(item, tokenHash);
                }
                else
                {
                    await PerformCatchableTask(async () =>
                    {
                        // Each of these checks throws TaskCanceledException once a newer call has
                        // replaced or cancelled the source, so an older clear-and-reload does not
                        // overwrite newer results.
                        if (_searchRequestCancellationTokenSource.IsCancellationRequested || tokenHash != _searchRequestCancellationTokenSource.GetHashCode())
                            throw new TaskCanceledException();

                        // The filtered items are removed before reloading so they are not shown
                        // during the load.
                        OpenedViewModel.RequestCollection.Clear();

                        this.State = PageStateType.MinorLoading;

                        if (_searchRequestCancellationTokenSource.IsCancellationRequested || tokenHash != _searchRequestCancellationTokenSource.GetHashCode())
                            throw new TaskCanceledException();

                        if (_searchRequestCancellationTokenSource.IsCancellationRequested || tokenHash != _searchRequestCancellationTokenSource.GetHashCode())
                            throw new TaskCanceledException();

                        // Search mode must be off before the reload so later segment changes go
                        // through GetAllRequests instead of the search collections.
                        IsSearchMode = false;

                        // Uses the caches, so clearing the search needs no network call unless the
                        // selected group's cache is empty.
                        await GetAllRequests();

                        this.State = PageStateType.Default;
                    });
                }
            }, (item) =>
            {
                return this.CommandCanExecute();
            });

            // In search mode this only swaps prepared search collections, with no fetch; otherwise
            // GetAllRequests shows the segment, from its cache when possible. Both paths read the
            // segment field, so SegmentedControlSelectedSegment must already hold the new value.
            this.SegmentChangedCommand = new Command(async () =>
            {
                if (this.SegmentChangedCommand.CanExecute(null) == false)
                    return;

                if (_isSearchMode)
                {
                    switch (_segmentedControlSelectedSegment)
                    {
                        case 0:
                            OpenedViewModel.RequestCollection = OpenedSearch;
                            break;
                        case 1:
                            OpenedViewModel.RequestCollection = ClosedSearch;
                            break;
                        case 2:
                            OpenedViewModel.RequestCollection = ArchiveSearch;
                            break;
                    }
                }
                else
                {
                    await GetAllRequests();
                }
            }, this.CommandCanExecute);

            this.CreateTask = new Command(async () =>
            {
                await this.NavigationService.NavigateAsync(PageType.TemplateListPage, true, true);
            });


            // The refresh command always refetches the selected group from the server. It is
            // disabled while RequestCollectionIsRefreshing is true, runs on Task.Run, and clears
            // that flag once GetAllRequests returns.
            this._openedViewModel = new RequestItemViewModel()
            {

                RequestCollectionRefreshCommand = new Command(() => 
                {
                    Task.Run(async () => 
                    {
                        await GetAllRequests(isRequestFromApi: true);
                        _openedViewModel.RequestCollectionIsRefreshing = false;
                    });

                }, () => _openedViewModel.RequestCollectionIsRefreshing == false),

                PageStateCommand = new Command(async () =>
                {
                    // PageStateCommand also forces a server fetch for the selected group, but it
                    // is awaited directly rather than through Task.Run and is gated by
                    // CommandCanExecute.
                    if (this.PageStateCommand.CanExecute(null) == false)
                        return;

                    await GetAllRequests(true);
                }, this.CommandCanExecute)
            };

            this.SetToolbarItems();
        }

        public ObservableCollection<RequestListItemViewModel> ClosedSearch
        {
            get => _closedSearch;
            set
            {
                _closedSearch = value;
                OnPropertyChanged(nameof(ClosedSearch));
            }
        }

        /// <summary>
        /// True from a non-empty search until the next empty one; this decides how
        /// SegmentChangedCommand reacts.
        /// </summary>
        public bool IsSearchMode
        {
            get => _isSearchMode;
            set
            {
                _isSearchMode = value;
                OnPropertyChanged(nameof(IsSearchMode));
            }
        }

        public ObservableCollection<RequestListItemViewModel> OpenedSearch
        {
            get => _openedSearch;
            set
            {
                _openedSearch = value;
                OnPropertyChanged(nameof(OpenedSearch));
            }
        }

        public ObservableCollection<RequestListItemViewModel> ArchiveSearch
        {
            get => _archiveSearch;
            set
            {
                _archiveSearch = value;
                OnPropertyChanged(nameof(ArchiveSearch));
            }
        }
        public IEnumerable<Request> ArchiveRequestCollection
        {
            get => _archiveRequestCollection;
            set
            {
                _archiveRequestCollection = value;
                OnPropertyChanged(nameof(ArchiveRequestCollection));
            }
        }
        public IEnumerable<Request> OpenedRequestCollection
        {
            get => _openedRequestCollection;
            set
            {
                _openedRequestCollection = value;
                OnPropertyChanged(nameof(OpenedRequestCollection));
            }
        }
        public IEnumerable<Request> ClosedRequestCollection
        {
            get => _closedRequestCollection;
            set
            {
                _closedRequestCollection = value;
                OnPropertyChanged(nameof(ClosedRequestCollection));
            }
        }
        public bool SearchVisible
        {
            get => _searchVisible;
            set
            {
                _searchVisible = value;
                OnPropertyChanged(nameof(SearchVisible));
            }
        }
        public bool IsArchiveOnFocus
        {
            get => _isArchiveOnFocus;
            set
            {
                _isArchiveOnFocus = value;
                OnPropertyChanged(nameof(IsArchiveOnFocus));
            }
        }
        public bool IsOpenedOnFocus
        {
            get => _isOpenedOnFocus;
            set
            {
                _isOpenedOnFocus = value;
                OnPropertyChanged(nameof(IsOpenedOnFocus));
            }
        }
        public bool IsClosedOnFocus
        {
            get => _isClosedOnFocus;
            set
            {
                _isClosedOnFocus = value;
                OnPropertyChanged(nameof(IsClosedOnFocus));
            }
        }

        public RequestItemViewModel OpenedViewModel
        {
            get => _openedViewModel;
            set
            {
                _openedViewModel = value;
                OnPropertyChanged(nameof(OpenedViewModel));
            }
        }

        /// <summary>
        /// Bound to the segmented control; the setter only stores and notifies, and loading happens
        /// in SegmentChangedCommand.
        /// </summary>
        public int SegmentedControlSelectedSegment
        {
            get => _segmentedControlSelectedSegment;
            set
            {
                _segmentedControlSelectedSegment = value;
                OnPropertyChanged(nameof(SegmentedControlSelectedSegment));
            }
        }

        /// <summary>
        /// Debounced search over all three groups. The 200 ms delay lets faster typing replace the
        /// source before any work is done, and the first check after it drops stale calls. Every
        /// group is filtered, not only the visible one, so later segment switches need no new
        /// search.
        /// </summary>
        private async Task SearchRequest(string searchText, int tokenHash)
        {
            await Task.Delay(200);

            this.State = PageStateType.MinorLoading;

            await PerformCatchableTask(async () =>
            {
                if (_searchRequestCancellationTokenSource.IsCancellationRequested || tokenHash != _searchRequestCancellationTokenSource.GetHashCode())
                    throw new TaskCanceledException();

                // Only empty caches are fetched, and a null reply becomes an empty list; groups
                // already loaded are filtered from memory, so new server data arrives only through
                // refresh or retry.
                if (ClosedRequestCollection.Any() == false)
                {
                    var closedRequests = await this._helpDeskLogic.GetMyRequestsAsync(1);
                    ClosedRequestCollection = closedRequests ?? new List<Request>();
                }
                if (OpenedRequestCollection.Any() == false)
                {
                    var openedRequests = await this._helpDeskLogic.GetMyRequestsAsync(0);
                    OpenedRequestCollection = openedRequests ?? new List<Request>();
                }
                if (ArchiveRequestCollection.Any() == false)
                {
                    var archiveRequests = await this._helpDeskLogic.GetMyRequestsAsync(3);
                    ArchiveRequestCollection = archiveRequests ?? new List<Request>();
                }

                // Case-insensitive substring match on Name or RequestText, and a null field never
                // matches. Example: searching "Print" matches an item named "printer jam", because
                // both sides are lowered before Contains.
                ClosedSearch = new ObservableCollection<RequestListItemViewModel>((ClosedRequestCollection?.Select(item => new RequestListItemViewModel(item, true)
                {
                    RequestTapCommand = RequestTapCommand
                }) ?? new List<RequestListItemViewModel>())
                .Where(i => (i.Name?.ToLowerInvariant().Contains(searchText.ToLowerInvariant()) ?? false) ||
                        (i.RequestText?.ToLowerInvariant().Contains(searchText.ToLowerInvariant()) ?? false)));

                OpenedSearch = new ObservableCollection<RequestListItemViewModel>((OpenedRequestCollection?.Select(item => new RequestListItemViewModel(item, true)
                {
                    RequestTapCommand = RequestTapCommand
                }) ?? new List<RequestListItemViewModel>())
                .Where(i => (i.Name?.ToLowerInvariant().Contains(searchText.ToLowerInvariant()) ?? false) ||
                        (i.RequestText?.ToLowerInvariant().Contains(searchText.ToLowerInvariant()) ?? false)));

                // Archive items are built with false as the second argument, as in GetAllRequests,
                // while the other two groups pass true.
                ArchiveSearch = new ObservableCollection<RequestListItemViewModel>((ArchiveRequestCollection?.Select(item => new RequestListItemViewModel(item, false)
                {
                    RequestTapCommand = RequestTapCommand
                }) ?? new List<RequestListItemViewModel>())
                .Where(i => (i.Name?.ToLowerInvariant().Contains(searchText.ToLowerInvariant()) ?? false) ||
                    (i.RequestText?.ToLowerInvariant().Contains(searchText.ToLowerInvariant()) ?? false)));

                // Checked again after the fetches, which may take long, so a stale search cannot
                // replace the list shown for a newer one.
                if (_searchRequestCancellationTokenSource.IsCancellationRequested || tokenHash != _searchRequestCancellationTokenSource.GetHashCode())
                    throw new TaskCanceledException();

                // Same segment-to-collection mapping as SegmentChangedCommand.
                switch (_segmentedControlSelectedSegment)
                {
                    case 0:
                        OpenedViewModel.RequestCollection = OpenedSearch;
                        break;
                    case 1:
                        OpenedViewModel.RequestCollection = ClosedSearch;
                        break;
                    case 2:
                        OpenedViewModel.RequestCollection = ArchiveSearch;
                        break;
                }
            }, null, (e) =>
            {
                // On failure, a superseded search throws TaskCanceledException; the current one
                // clears the shown list so no partial or outdated results remain.
                if (_searchRequestCancellationTokenSource.IsCancellationRequested || tokenHash != _searchRequestCancellationTokenSource.GetHashCode())
                    throw new TaskCanceledException();

                OpenedViewModel.RequestCollection.Clear();
                return Task.FromResult(1);
            });

            this.State = PageStateType.Default;
        }

        /// <summary>
        /// Shows the selected group. Without isRequestFromApi it reuses a non-empty cache; with it,
        /// it always refetches. Example: returning to segment 1 shows ClosedRequestCollection with
        /// no call, while pull-to-refresh passes true and calls GetMyRequestsAsync(1).
        /// </summary>
        private async Task GetAllRequests(bool isRequestFromApi=false)
        {
            // Both states go to Loading and search is hidden; SearchVisible turns true again only
            // at the end of the success path.
            OpenedViewModel.BaseState = PageStateType.Loading;
            this.State = PageStateType.Loading;
            this.SearchVisible = false;

            await base.PerformCatchableTask(async () =>
            {
                switch (_segmentedControlSelectedSegment)
                {
                    case 0:
                        // Fetches when the cache is empty or a refresh is forced. The reply
                        // replaces the cache before the emptiness check, so an empty reply also
                        // empties the cache.
                        if (OpenedRequestCollection.Any() == false || isRequestFromApi == true)
                        {
                            var requestCollection = await this._helpDeskLogic.GetMyRequestsAsync(0);

                            OpenedRequestCollection = requestCollection;

                            // An empty server reply is turned into NoContent, so the catch handler
                            // below shows the no-data state. The cache is emptied as well.
                            if (requestCollection.Any() == false)
                            {
                                throw new LogicException(LogicExceptionType.NoContent);
                            }
                        }

                        // Each request is wrapped in a list item that shares this page's tap
                        // command, and a new collection replaces the old one instead of being
                        // updated in place.
                        OpenedViewModel.RequestCollection = new ObservableCollection<RequestListItemViewModel>(OpenedRequestCollection?.Select(item => new RequestListItemViewModel(item, true)
                        {
                            RequestTapCommand = RequestTapCommand
                        }) ?? new List<RequestListItemViewModel>());
                        break;
                    case 1:
                        if (ClosedRequestCollection.Any() == false || isRequestFromApi == true)
                        {
                            var requestCollection = await this._helpDeskLogic.GetMyRequestsAsync(1);

                            ClosedRequestCollection = requestCollection;

                            if (requestCollection.Any() == false)
                            {
                                throw new LogicException(LogicExceptionType.NoContent);
                            }
                        }

                        OpenedViewModel.RequestCollection = new ObservableCollection<RequestListItemViewModel>(ClosedRequestCollection?.Select(item => new RequestListItemViewModel(item, true)
                        {
                            RequestTapCommand = RequestTapCommand
                        }) ?? new List<RequestListItemViewModel>());
                        break;
                    case 2:
                        if (ArchiveRequestCollection.Any() == false || isRequestFromApi == true)
                        {
                            var requestCollection = await this._helpDeskLogic.GetMyRequestsAsync(3);

                            ArchiveRequestCollection = requestCollection;

                            if (requestCollection.Any() == false)
                            {
                                throw new LogicException(LogicExceptionType.NoContent);
                            }
                        }

                        // Archive items get false as the second constructor argument, unlike the
                        // other two groups.
                        OpenedViewModel.RequestCollection = new ObservableCollection<RequestListItemViewModel>(ArchiveRequestCollection?.Select(item => new RequestListItemViewModel(item, false)
                        {
                            RequestTapCommand = RequestTapCommand
                        }) ?? new List<RequestListItemViewModel>());
                        break;
                }

                // Reached only when nothing was thrown, so outside the handler below this is the
                // only place the list leaves Loading.
                OpenedViewModel.BaseState = PageStateType.Default;
                this.SearchVisible = true;
                this.State = PageStateType.Default;
            }, null, async (ex) =>
            {
                // Logic errors set the list's state and the page state to Default; the page's
                // logic-error handler then sets the page state for the error type. Any other
                // exception puts both the list and the page into AppError.
                switch (ex)
                {
                    case LogicException le:
                        switch (le.Type)
                        {
                            // Not-found and no-content both end in NoData for the list, and the
                            // search bar stays hidden.
                            case LogicExceptionType.NotFound:
                            case LogicExceptionType.NoContent:
                                SearchVisible = false;
                                OpenedViewModel.BaseState = PageStateType.NoData;
                                break;
                            case LogicExceptionType.TooManyRequests:
                                OpenedViewModel.BaseState = PageStateType.TooManyRequests;
                                break;
                            case LogicExceptionType.NoInternet:
                                OpenedViewModel.BaseState = PageStateType.NoInternet;
                                break;
                            case LogicExceptionType.Timeout:
                                OpenedViewModel.BaseState = PageStateType.Timeout;
                                break;
                            default:
                                OpenedViewModel.BaseState = PageStateType.AppError;
                                break;
                        }
                        this.State = PageStateType.Default;
                        break;
                    default:
                        OpenedViewModel.BaseState = PageStateType.AppError;
                        this.State = PageStateType.AppError;
                        break;
                }
            }, null, true);
        }

        /// <summary>
        /// Reloads on every appearance; when the selected group's cache is filled, this rebuilds
        /// the list without a server call.
        /// </summary>
        public override async Task OnAppearing()
        {
            await base.OnAppearing();
            await GetAllRequests();
        }

        /// <summary>
        /// Adds one info button with a black-tinted icon that raises BottomSheetShouldAppearEvent,
        /// like OpenInfoCommand.
        /// </summary>
        private void SetToolbarItems()
        {
            var image = AppSvgImage.IcInfo.SetTintColor(Color.Black);

            this.ToolbarItems = new ObservableCollection<BaseToolbarItem>
            {
                new BaseToolbarItem(image)
                {
                    Command = new Command(() => { BottomSheetShouldAppearEvent?.Invoke(this, null); })
                }
            };
        }

    }
}
