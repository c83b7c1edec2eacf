/*
 * Plays a full-screen stories viewer in which several cards each hold a run of stories, shown one
 * after another. Prepare flattens every card's stories into StoriesItems and tracks position with
 * one flat index, and per-card story counts turn that index into a position inside the current
 * card. Only the current card's stories get progress bars. A 10 ms timer fills the current bar and
 * advances when it is full, while taps, swipes and link callbacks move between stories or cards or
 * leave the page. A one-slot semaphore makes overlapping moves drop out.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Input;
using DynamicData;
using DynamicData.Binding;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.DataProvider.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Timer = System.Timers.Timer;

namespace SoltaRia.ViewModels.Stories
{
    public class StoriesViewModel : PageVM
    {
        private readonly IXamarinEssentialsWrapper _xamarinEssentialsWrapper;
        private readonly IStoriesDataProvider _storiesDataProvider;

        /// <summary>
        /// Set to null by CloseTimer, which is why every use goes through ?. so that later calls
        /// then do nothing.
        /// </summary>
        private Timer _timer;
        /// <summary>
        /// Bar that the timer fills; null until Prepare picks one, and the tick handler returns
        /// early while it is null.
        /// </summary>
        private ProgressBarViewModel _currentStoryProgressBarVm;
        private IList<StoryCardItemViewModel> _storiesCards;
        /// <summary>
        /// Index into _storiesCards of the card now showing.
        /// </summary>
        private int _currentStoryCardIndex;

        public StoriesViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IXamarinEssentialsWrapper xamarinEssentialsWrapper,
            IStoriesDataProvider storiesDataProvider,
            IAnalyticsService analyticsService,
            IAppLinkHandlerService appLinkHandlerService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;

            _xamarinEssentialsWrapper = xamarinEssentialsWrapper;
            _storiesDataProvider = storiesDataProvider;

            CloseStoriesCommand = BuildPageVmCommand(GoToMainPageAsync);

            // Stops progress without moving; the point argument is ignored.
            PauseTimerCommand = this.BuildPageVmCommand<Point>(_ =>
            {
                _timer?.Stop();
                return Task.FromResult(true);
            });

            ContinueTimerCommand = this.BuildPageVmCommand<Point>(_ =>
            {
                // Resumes only for a loaded story, so the bar does not run while content is still
                // loading.
                if (CurrentStoryItem.IsLoaded)
                {
                    _timer?.Start();
                }
                return Task.FromResult(true);
            });

            TapCommand = this.BuildPageVmCommand<Point>(async point =>
            {
                _timer?.Stop();
                var displayInfo = _xamarinEssentialsWrapper.GetDisplayInfo();
                // Taps left of the midpoint go back, all others go forward; the width is divided
                // by density before halving, e.g. width 1080 at density 3 puts the boundary at X =
                // 180.
                if (point.X < displayInfo.Width / displayInfo.Density / 2)
                {
                    await TryToShowPreviousStoryAsync();
                }
                else
                {
                    // A forward tap on the last story of the last card leaves the page instead of
                    // advancing.
                    if (ShouldGoToMainPage())
                    {
                        await GoToMainPageAsync();
                        return;
                    }

                    await ShowNextStoryAsync();
                }

                // Restarted only once the new story is loaded; otherwise the IsLoaded subscription
                // set up in Prepare starts it later.
                if (CurrentStoryItem.IsLoaded)
                {
                    _timer?.Start();
                }
            });

            SwipeCommand = this.BuildPageVmCommand<SwipeDirection>(async direction =>
            {
                // Vertical swipes, a left swipe on the last card and a right swipe on the first
                // card all close the stories, since there is no card to move to.
                if (direction == SwipeDirection.Up ||
                    direction == SwipeDirection.Down ||
                    (direction == SwipeDirection.Left && _currentStoryCardIndex == _storiesCards.Count - 1) ||
                    (direction == SwipeDirection.Right && _currentStoryCardIndex == 0))
                {
                    _timer?.Stop();
                    await GoToMainPageAsync();
                    return;
                }

                // A move already holding the semaphore turns this swipe into a no-op instead of
                // queuing it.
                if (_semaphore.CurrentCount == 0)
                {
                    return;
                }
                try
                {
                    _timer?.Stop();
                    await _semaphore.WaitAsync();
                    // A left swipe moves to the next card, a right swipe to the previous one.
                    await ShowOtherCardAsync(direction == SwipeDirection.Left);
                }
                finally
                {
                    _semaphore.Release();
                }

                if (CurrentStoryItem.IsLoaded)
                {
                    _timer?.Start();
                }
            });

            // Ticks begin at once, every 10 ms; ticks before Prepare sets a bar do nothing.
            _timer = new Timer { AutoReset = true, Enabled = true, Interval = 10 };
            _timer.Elapsed += async (_, _) =>
            {
                if (_currentStoryProgressBarVm == null)
                {
                    return;
                }

                // Count grows by 10 per 10 ms tick, so it tracks elapsed milliseconds against
                // CountAll, the story time in ms; a 5 s story fills after 500 ticks.
                _currentStoryProgressBarVm.Count += 10;
                if (_currentStoryProgressBarVm.Count < _currentStoryProgressBarVm.CountAll)
                {
                    return;
                }

                // Stopped before advancing so no further ticks add to the finished bar while the
                // next story is chosen.
                _timer.Stop();

                if (ShouldGoToMainPage())
                {
                    await GoToMainPageAsync();
                    return;
                }

                await ShowNextStoryAsync();

                if (CurrentStoryItem.IsLoaded)
                {
                    _timer?.Start();
                }
            };

            CallbackCommand = this.BuildPageVmCommand<string>(async callbackData =>
            {
                // This fixed string navigates back; any other value is acted on only if it parses
                // as an absolute URI, and is otherwise ignored.
                if (callbackData == "navigate-back")
                {
                    await NavigationService.NavigateBackAsync();
                    return;
                }

                if (Uri.TryCreate(callbackData, UriKind.Absolute, out var uri))
                {
                    State = PageStateType.MinorLoading;

                    await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(
                        async () =>
                        {
                            // Captured first, so the page removed afterwards is the one that was
                            // current before the link was handled.
                            var thisPage = navigationService.GetCurrentPage();

                            _timer?.Stop();

                            // When the handler takes the link, this page is removed from the stack
                            // and the timer disposed; otherwise playback resumes.
                            if (await appLinkHandlerService.CheckAndHandleAsync(uri.ToString()))
                            {
                                thisPage.Navigation.RemovePage(thisPage);
                                CloseTimer();
                                return;
                            }

                            _timer?.Start();
                        })
                        .IfShowSnackbar()
                        .IfChangePageState(false), this);

                    State = PageStateType.Default;
                }
            });
        }

        [Reactive]
        public ObservableCollection<ProgressBarViewModel> StoriesItemsProgressBarsVm { get; private set; }

        [Reactive]
        public ObservableCollection<StoryViewItemViewModel> StoriesItems { get; private set; }

        [Reactive]
        public StoryViewItemViewModel CurrentStoryItem { get; private set; }

        /// <summary>
        /// Falls back to black when there is no current story or its colour is unset (the default
        /// Color); the subscriptions in Prepare raise change notices for this computed value.
        /// </summary>
        public Color? ThemeColor => CurrentStoryItem?.ThemeColor is not null && CurrentStoryItem.ThemeColor != default(Color)
            ? CurrentStoryItem.ThemeColor
            : AppColor.Black;

        /// <summary>
        /// Same fallback rule, with white as the default.
        /// </summary>
        public Color? ThemeOverlayColor => CurrentStoryItem?.ThemeOverlayColor is not null && CurrentStoryItem.ThemeOverlayColor != default(Color)
            ? CurrentStoryItem.ThemeOverlayColor
            : AppColor.White;

        public ICommand CloseStoriesCommand { get; }

        public ICommand TapCommand { get; }

        public ICommand PauseTimerCommand { get; }

        public ICommand ContinueTimerCommand { get; }

        public ICommand SwipeCommand { get; }

        /// <summary>
        /// Handed to each StoryViewItemViewModel so story content can send callbacks back here.
        /// </summary>
        private ICommand CallbackCommand { get; }

        /// <summary>
        /// One slot: the navigation methods check CurrentCount and skip when a move is already in
        /// progress.
        /// </summary>
        private readonly SemaphoreSlim _semaphore = new(1, 1);

        /// <summary>
        /// Story count of each card, in card order; its prefix sums give where each card starts in
        /// StoriesItems.
        /// </summary>
        private readonly IList<int> _storiesCardsViewsCounts = new List<int>();

        /// <summary>
        /// Flat index into StoriesItems across all cards.
        /// </summary>
        private int CurrentStoryIndex { get; set; }

        /// <summary>
        /// Position within the current card: counts [3,4] with card 1 current and CurrentStoryIndex
        /// 5 give 5 - 3 = 2; it also indexes StoriesItemsProgressBarsVm.
        /// </summary>
        private int StoryIndexForCurrentCard => CurrentStoryIndex - _storiesCardsViewsCounts.Take(_currentStoryCardIndex).Sum();

        public override async Task OnAppearing()
        {
            // Base appearing logic runs only on the first appearance.
            if (PageDidAppear)
            {
                return;
            }

            await base.OnAppearing();
        }

        public override async Task OnPopped()
        {
            // Stops the timer so no ticks run after the page leaves the stack.
            CloseTimer();
            await base.OnPopped();
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Without a StoriesVmLink nothing is set up and the collections stay null.
            if (parameter is not StoriesVmLink linkData)
            {
                return;
            }

            _storiesCards = linkData.StoriesCardsItems.ToArray();
            _currentStoryCardIndex = linkData.StartStoryCardIndex;

            _storiesCards.ForEach(card =>
            {
                // Each card resumes at its first unseen story; a card whose stories are all seen
                // starts at 0.
                card.StartStoryIndex = card.StoryCard.StoriesViews.FirstOrDefault(storyToShow => !storyToShow.IsShown) is { } storyVm
                    ? card.StoryCard.StoriesViews.IndexOf(storyVm)
                    : 0;

                _storiesCardsViewsCounts.Add(card.StoryCard.StoriesViews.Count);
            });

            // Flattens the stories in card order, so card k's stories begin at the sum of the
            // counts of the cards before it.
            StoriesItems = _storiesCards.SelectMany(card => card.StoryCard.StoriesViews)
                .Select(story => new StoryViewItemViewModel(story) { CallbackCommand = CallbackCommand })
                .ToObservableCollection();

            // Builds bars for the starting card only.
            SetCurrentCardProgressBarsAsync();

            if (_semaphore.CurrentCount != 0)
            {
                try
                {
                    _semaphore.Wait();
                    // Counts [3,4], start card 1 and StartStoryIndex 2 give 3 + 2 = 5.
                    CurrentStoryIndex = _storiesCardsViewsCounts.Take(_currentStoryCardIndex).Sum() + _storiesCards[_currentStoryCardIndex].StartStoryIndex.GetValueOrDefault();
                    CurrentStoryItem = StoriesItems[CurrentStoryIndex];

                    // Bars for the stories before the start position show as complete.
                    foreach (var storyVm in StoriesItemsProgressBarsVm.Take(StoryIndexForCurrentCard))
                    {
                        storyVm.Count = storyVm.CountAll;
                    }

                    _currentStoryProgressBarVm = StoriesItemsProgressBarsVm[StoryIndexForCurrentCard];
                }
                finally
                {
                    _semaphore.Release();
                }
            }

            // Any story switching to loaded starts the timer and marks the current story shown in
            // storage and on its card; unloading stops the timer.
            StoriesItems.AsObservableChangeSet()
                .WhenPropertyChanged(vm => vm.IsLoaded)
                .Subscribe(value =>
                {
                    if (value.Value)
                    {
                        _timer?.Start();
                        _storiesDataProvider.MarkStoriesViewAsShown(CurrentStoryItem.Story);
                        _storiesCards[_currentStoryCardIndex].OnStoryShow();
                    }
                    else
                    {
                        _timer?.Stop();
                    }
                });

            // A colour change on any story, or a new current story below, re-raises the computed
            // theme properties.
            StoriesItems.AsObservableChangeSet()
                .AutoRefresh(vm => vm.ThemeColor)
                .AutoRefresh(vm => vm.ThemeOverlayColor)
                .Subscribe(_ =>
                {
                    OnPropertyChanged(nameof(ThemeColor));
                    OnPropertyChanged(nameof(ThemeOverlayColor));
                });

            this.WhenAnyValue(vm => vm.CurrentStoryItem)
                .Subscribe(_ =>
                {
                    OnPropertyChanged(nameof(ThemeColor));
                    OnPropertyChanged(nameof(ThemeOverlayColor));
                });
        }

        private Task SetCurrentCardProgressBarsAsync()
        {
            // Skips the earlier cards' stories and takes the current card's, giving one bar per
            // story with CountAll in milliseconds; the bound collection is replaced on the main
            // thread.
            return _xamarinEssentialsWrapper.InvokeOnMainThreadAsync(() => StoriesItemsProgressBarsVm = StoriesItems
                .Skip(_storiesCardsViewsCounts.Take(_currentStoryCardIndex).Sum())
                .Take(_storiesCardsViewsCounts[_currentStoryCardIndex])
                .Select(storyVm => new ProgressBarViewModel(storyVm.Story.StoriesViewTimeInSeconds * 1000))
                .ToObservableCollection());
        }

        /// <summary>
        /// True only on the last story of the last card, e.g. counts [3,4], card 1, local index 3.
        /// </summary>
        private bool ShouldGoToMainPage() =>
            _storiesCards.Count == _currentStoryCardIndex + 1 &&
            _storiesCardsViewsCounts[_currentStoryCardIndex] == StoryIndexForCurrentCard + 1;

        private Task GoToMainPageAsync()
        {
            // The timer is disposed before navigating so no tick can advance the stories while
            // leaving.
            CloseTimer();
            return _xamarinEssentialsWrapper.InvokeOnMainThreadAsync(() => NavigationService.NavigateBackAsync());
        }

        private void CloseTimer()
        {
            _timer?.Stop();
            _timer?.Close();
            _timer?.Dispose();
            _timer = null;
        }

        private async Task ShowNextStoryAsync()
        {
            if (_semaphore.CurrentCount == 0)
            {
                return;
            }
            try
            {
                await _semaphore.WaitAsync();
                // On the card's last story the next card is shown instead.
                if (_storiesCardsViewsCounts[_currentStoryCardIndex] == StoryIndexForCurrentCard + 1)
                {
                    await ShowOtherCardAsync(true);
                    return;
                }

                // The bar is shown full before moving on, also when a tap cut the story short.
                _currentStoryProgressBarVm.Count = _currentStoryProgressBarVm.CountAll;

                CurrentStoryIndex++;
                CurrentStoryItem = StoriesItems[CurrentStoryIndex];

                _currentStoryProgressBarVm = StoriesItemsProgressBarsVm[StoryIndexForCurrentCard];
            }
            finally
            {
                _semaphore.Release();
            }
        }

        private async Task TryToShowPreviousStoryAsync()
        {
            if (_semaphore.CurrentCount == 0)
            {
                return;
            }
            try
            {
                await _semaphore.WaitAsync();
                // At a card's first story, going back moves to the previous card, unless this is
                // the first card.
                if (_currentStoryCardIndex != 0 && StoryIndexForCurrentCard == 0)
                {
                    await ShowOtherCardAsync(false);
                    return;
                }

                // The current bar is reset; at the very first story of all, that restart is all
                // that happens.
                _currentStoryProgressBarVm.Count = 0;

                if (CurrentStoryIndex == 0)
                {
                    return;
                }

                CurrentStoryIndex--;
                CurrentStoryItem = StoriesItems[CurrentStoryIndex];

                _currentStoryProgressBarVm = StoriesItemsProgressBarsVm[StoryIndexForCurrentCard];
                // The previous story's bar restarts from empty so it replays in full.
                _currentStoryProgressBarVm.Count = 0;
            }
            finally
            {
                _semaphore.Release();
            }
        }

        private async Task ShowOtherCardAsync(bool showNext = true)
        {
            // Remembers the position in the card being left so that returning resumes there.
            _storiesCards[_currentStoryCardIndex].StartStoryIndex = StoryIndexForCurrentCard;

            // Steps to the boundary: going forward, the stories left in this card reach the next
            // card's first story; going back, local index + 1 reaches the previous card's last
            // story.
            var decCount = showNext
                ? _storiesCardsViewsCounts[_currentStoryCardIndex] - StoryIndexForCurrentCard
                : StoryIndexForCurrentCard + 1;

            _currentStoryCardIndex += showNext ? 1 : -1;

            // Counts [3,4], flat 1 forward: 1 + 2 = 3 is card 1's start, plus its StartStoryIndex.
            // Flat 4 back (local 1, decCount 2): 4 - 2 = 2 is card 0's last story, minus 3 - 1
            // gives its first, 0, plus its StartStoryIndex.
            CurrentStoryIndex += showNext
                ? _storiesCards[_currentStoryCardIndex].StartStoryIndex.GetValueOrDefault() + decCount
                : _storiesCards[_currentStoryCardIndex].StartStoryIndex.GetValueOrDefault() - _storiesCardsViewsCounts[_currentStoryCardIndex] - decCount + 1;

            CurrentStoryItem = StoriesItems[CurrentStoryIndex];

            // Bars are rebuilt for the new card first, since the indices below refer to that card.
            await SetCurrentCardProgressBarsAsync();

            foreach (var storyVm in StoriesItemsProgressBarsVm.Take(StoryIndexForCurrentCard))
            {
                storyVm.Count = storyVm.CountAll;
            }

            _currentStoryProgressBarVm = StoriesItemsProgressBarsVm[StoryIndexForCurrentCard];
        }
    }
}
