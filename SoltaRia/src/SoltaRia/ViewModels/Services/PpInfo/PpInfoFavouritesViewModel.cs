/*
 * Loads and shows the signed-in user's product list or product search results for one page, with a
 * search box that switches between the two modes. Any reload (appearing, resume, refresh, or a
 * settled search text change) goes through one cancelable load action, which fetches under a retry
 * policy and fills exactly one of two bound collections. The focus flag, search text and current
 * collections decide the page state and which of three empty or hint labels is shown. Leaving the
 * page cancels a running load.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Responses;
using DataModel.Responses.PpInfo;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;

using SoltaRia.Definitions;

using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using Polly.Registry;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.PpInfo
{
    public class PpInfoFavouritesViewModel : PageVM
    {
        /// <summary>
        /// Trimmed search text shorter than this counts as no search. Empty text loads the full
        /// list instead, and one or two spaces also count as empty.
        /// </summary>
        private const Int32 MINIMUM_SEARCH_LENGTH = 2;

        /// <summary>
        /// Shared by the refresh command, lifecycle hooks and the search subscription, so they all
        /// go through a single cancelable operation.
        /// </summary>
        private readonly ViewModelCancelableAction<Boolean> _loadAction;
        private Boolean _focused;
        /// <summary>
        /// Trimmed text of the last search seen by the subscription, used to skip a reload when the
        /// text only changed in case or surrounding spaces.
        /// </summary>
        private String _oldSearch;

        public PpInfoFavouritesViewModel(INavigationService navigationService,
                                         IDialogService     dialogService,
                                         IDebuggerService   debuggerService,
                                         IAnalyticsService  analyticsService,
                                         IPpInfoLogic       ppInfoLogic,
                                         IReadOnlyPolicyRegistry<String> policyRegistries,
                                         IScheduler         scheduler)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State   = PageStateType.Default;

            RefreshCommand = new Command(() => _loadAction?.PerformAsync());
            EntryFocusedEventCommand = new Command<Boolean>((Boolean focused) =>
            {
                _focused = focused;

                // Focus changes the search-hint visibility, which GetDefaultState reads, so the
                // state is recomputed before the label properties are raised.
                State = GetDefaultState();

                OnPropertyChanged(nameof(IsSearchLabelVisible));
                OnPropertyChanged(nameof(IsEmptySearchVisible));
                OnPropertyChanged(nameof(IsEmptyProductVisible));
            });

            // Cancel is only read after the fetch finishes, to pick the final state; rethrow is
            // off, so a failed run does not escape to callers.
            _loadAction = new ViewModelCancelableAction<Boolean>(async (cancel, _) =>
            {
                IsSearching = true;

                State = PageStateType.Loading;

                async Task NewTask()
                {
                    // Both collections are replaced first so the list from a previous mode never
                    // stays visible next to the new results.
                    SearchCollection    = new ObservableCollection<PpInfoProductDescriptionEntityViewModel>();
                    ProductCollection   = new ObservableCollection<PpInfoFavouritesGroupViewModel>();

                    // The retry policy is looked up by name on each run. Whitespace-only text
                    // fetches the full list, and any other text is sent as a query.
                    IEnumerable<PpInfoProductDescription> results = await policyRegistries.Get<Polly.IAsyncPolicy>(PolicyTypes.WaitAndRetry3TimesExp.ToString())
                                                                                          .ExecuteAsync(token =>
                                                                                          {
                                                                                              Task<IEnumerable<PpInfoProductDescription>> listTask = SearchText.IsNullOrWhiteSpace()
                                                                                                                                                 ? ppInfoLogic.GetFavouritesAsync(token)
                                                                                                                                                 : ppInfoLogic.SearchProductsAsync(SearchText, token);

                                                                                              return listTask;
                                                                                          }, CancellationToken);

                    // The list is chosen by CanSearch rather than by the text checked above, so a
                    // single-character query still ends up grouped in ProductCollection.
                    if(CanSearch)
                    {
                        SearchCollection = results.Select(entity => new PpInfoProductDescriptionEntityViewModel(entity))
                                                  .ToObservableCollection();
                    }
                    else
                    {
                        // Grouping on IsOwner and sorting the keys descending puts owned items
                        // (true) above the rest. Each group gets a fixed Russian header.
                        ProductCollection = results.GroupBy(entity   => entity.IsOwner)
                                                   .OrderByDescending(gr => gr.Key)
                                                   .Select(group => new PpInfoFavouritesGroupViewModel(group.Key
                                                                                                            ? "Мои"
                                                                                                            : "Избранные",
                                                                                                        group.Select(fav => new PpInfoProductDescriptionEntityViewModel(fav))))
                                                   .ToObservableCollection();
                    }
                }

                // The page state is not changed by the handler, because this method sets it itself
                // afterwards; errors are shown as a snackbar.
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(NewTask).IfChangePageState(false)
                                                                                                  .IfShowSnackbar(), this);

                // A cancelled load ends in Default instead of NoData, so a page that is closing
                // does not flash an empty message.
                State = cancel.IsCancellationRequested
                            ? PageStateType.Default
                            : GetDefaultState();

                IsSearching         = false;
                IsRefreshing        = false;
            }, rethrow: false);

            // Opens the details page for the tapped item, passing its wrapped product through a
            // navigation link object.
            OpenEntityCommand = new AwaitableCommand<PpInfoProductDescriptionEntityViewModel>(  searchItem  =>
                                                                                               ExceptionHandler
                                                                                                  .PerformCatchableTask(new ViewModelPerformableAction(() =>
                                                                                                                                NavigationService.NavigateAsync(PageType.PpInfoProductDetails,
                                                                                                                                                                new PpInfoProductDetailsVmLink(
                                                                                                                                                                                               searchItem.Favourite)))
                                                                                                            .IfChangePageState(false)
                                                                                                            .IfShowSnackbar(), this));

            // Clearing the text goes through the throttled subscription below, which reloads the
            // full list.
            EscapeSearchModeCommand = new Command(() => SearchText = null);

            // Skip(1) drops the value emitted at subscription time. The throttle waits for 400 ms
            // of no typing, timed on the injected scheduler.
            this.WhenAnyValue(vm => vm.SearchText)
                .Skip(1)
                .Throttle(TimeSpan.FromMilliseconds(400), scheduler)
                .Subscribe(value =>
                                 {
                                     OnPropertyChanged(nameof(IsSearchLabelVisible));
                                     OnPropertyChanged(nameof(IsEmptySearchVisible));
                                     OnPropertyChanged(nameof(IsEmptyProductVisible));

                                     // Empty text is always allowed so that clearing the search
                                     // brings back the full list. Text of one character after
                                     // trimming is ignored.
                                     Boolean isSearchLengthValid = string.IsNullOrWhiteSpace(value) || CanSearch;

                                     // Example: after searching "ab", changing the text to " AB "
                                     // compares "ab" with "AB" case-insensitively and does not
                                     // reload.
                                     if(isSearchLengthValid && !(_oldSearch?? string.Empty).Equals(value?.Trim(), StringComparison.OrdinalIgnoreCase))
                                     {
                                         _loadAction.PerformAsync();
                                     }

                                     // Updated even when no load ran, so a short text still
                                     // becomes the baseline for the next comparison.
                                     _oldSearch = SearchText?.Trim();
                                 });
        }

        [Reactive]
        public Boolean IsRefreshing { get; set; }

        [Reactive]
        public Boolean IsSearching { get; private set; }

        private PageStateType GetDefaultState()
        {
            // Returns NoData when the search hint is showing, or when both collections are null or
            // empty. The lifted negation plus "?? true" treats a null collection as empty.
            if(IsSearchLabelVisible || (!ProductCollection?.Any() ?? true) && (!SearchCollection?.Any() ?? true))
            {
                return PageStateType.NoData;
            }
            
            return PageStateType.Default;
        }

        /// <summary>
        /// The hint asking for more characters shows only while the box is focused and the text is
        /// too short to search.
        /// </summary>
        public Boolean IsSearchLabelVisible => _focused && !CanSearch;
        /// <summary>
        /// The favourites empty view shows only outside search mode and when neither of the other
        /// two labels is visible.
        /// </summary>
        public Boolean IsEmptyProductVisible => !CanSearch && !IsSearchLabelVisible && !IsEmptySearchVisible;

        public Boolean IsEmptySearchVisible
        {
            get
            {
                // Reads State, so its value only changes for the view when another member raises
                // its change notification.
                if(CanSearch && State == PageStateType.NoData)
                {
                    ObservableCollection<PpInfoProductDescriptionEntityViewModel> array = SearchCollection;

                    return array?.Any() != true;
                }

                return false;
            }
        }

        [Reactive]
        public String SearchText { get; set; }

        [Reactive]
        public ObservableCollection<PpInfoProductDescriptionEntityViewModel> SearchCollection  { get; set; }
        [Reactive]
        public ObservableCollection<PpInfoFavouritesGroupViewModel>          ProductCollection { get; set; }

        public ICommand RefreshCommand         { get; }
        public ICommand OpenEntityCommand          { get; }
        public ICommand EscapeSearchModeCommand    { get; }
        public ICommand EntryFocusedEventCommand   { get; }

        /// <summary>
        /// Null text gives a null length, and a null comparison is false, so null counts as not
        /// searchable.
        /// </summary>
        public Boolean CanSearch => SearchText?.Trim().Length >= MINIMUM_SEARCH_LENGTH;

        public override async Task OnAppearing()
        {
            await base.OnAppearing();

            // Awaited here so the first load has started and finished before appearing completes.
            await _loadAction.PerformAsync();
        }

        public override void OnResume()
        {
            base.OnResume();

            _loadAction.PerformAsync();
        }

        public override Task OnDisappearing()
        {
            // Stops a running load so its result is not applied after the page is gone.
            _loadAction.CancelTask();

            return base.OnDisappearing();
        }
    }
}
