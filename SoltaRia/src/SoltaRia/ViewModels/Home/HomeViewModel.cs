/*
 * Declares a widget view model contract that adds an IsEnabled flag.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using FFImageLoading.Svg.Forms;
using ReactiveUI.Fody.Helpers;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.EventArguments;
using SoltaRia.Definitions.Interfaces;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.DataProvider.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using SoltaRia.ViewModels.News.Items;
using SoltaRia.ViewModels.Stories;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace SoltaRia.ViewModels.Home
{
    /// <summary>
    /// Home tab: profile header, stories strip, emergency news, the user's widgets and the
    /// feedback sheet.
    /// </summary>
    public class HomeViewModel : BaseFeedbackViewModel, ITabPageViewModel
    {
        #region -- Fields --

        private readonly IMobileApplicationConfigService _applicationConfigService;
        private readonly IWidgetsPreferencesService _widgetsPreferencesService;
        /// <summary>
        /// Every injected home widget. BuildWidgets filters and orders this fixed set each time it
        /// runs, so a widget that was not injected can never appear on the page.
        /// </summary>
        private readonly IHomeWidgetViewModel[] _homeWidgets;
        private readonly IStoriesLogic _storiesLogic;
        private readonly IStoriesDataProvider _storiesDataProvider;
        private readonly INewsLogic _newsLogic;
        private readonly IEmergencyNewsDataProvider _emergencyNewsDataProvider;
        private readonly IPushNotificationsLogDataProvider _pushNotificationsLogDataProvider;

        #endregion

        public HomeViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            ITrackingService trackingService,
            Lazy<IFileUploadService> fileUploadService,
            Lazy<IFileManagerService> fileManagerService,
            Lazy<IPlatformFileManagerService> platformFileManagerService,
            Lazy<IEmailLogic> emailLogic,
            IMobileApplicationConfigService applicationConfigService,
            IWidgetsPreferencesService widgetsPreferencesService,
            IEnumerable<IHomeWidgetViewModel> homeWidgets,
            IStoriesLogic storiesLogic,
            IStoriesDataProvider storiesDataProvider,
            INewsLogic newsLogic,
            IEmergencyNewsDataProvider emergencyNewsDataProvider,
            IPushNotificationsLogDataProvider pushNotificationsLogDataProvider)
            : base(navigationService, dialogService, debuggerService, analyticsService, trackingService,
                fileUploadService, fileManagerService, platformFileManagerService, emailLogic)
        {
            _applicationConfigService = applicationConfigService;
            _widgetsPreferencesService = widgetsPreferencesService;
            // A null sequence becomes an empty array, so BuildWidgets and LoadAsync can enumerate
            // without null checks.
            _homeWidgets = homeWidgets?.ToArray() ?? Array.Empty<IHomeWidgetViewModel>();
            _storiesLogic = storiesLogic;
            _storiesDataProvider = storiesDataProvider;
            _newsLogic = newsLogic;
            _emergencyNewsDataProvider = emergencyNewsDataProvider;
            _pushNotificationsLogDataProvider = pushNotificationsLogDataProvider;

            // The page starts in Default rather than a loading state. The loads below all pass
            // IfChangePageState(false), so they show their own indicators instead.
            State = PageStateType.Default;

            // Pull-to-refresh passes forceRefresh true, which rebuilds the widget list and asks
            // every widget to refresh from source. IsRefreshing covers the whole load, so the
            // spinner stays until stories, news and widgets have all finished.
            RefreshCommand = new AwaitableCommand(async () =>
            {
                IsRefreshing = true;
                await LoadAsync(true);
                IsRefreshing = false;
            });

            ProfileTapCommand = new AwaitableCommand(() => NavigationService.NavigateAsync(PageType.ProfilePage));
            ObraNexTapCommand = new AwaitableCommand(() => NavigationService.NavigateAsync(PageType.ObraNex));
            PushNotificationsTapCommand = new AwaitableCommand(() => NavigationService.NavigateAsync(PageType.PushNotifications));
            OpenGlobalSearchCommand = new AwaitableCommand(() => NavigationService.NavigateAsync(PageType.GlobalSearch));

            // Opens the stories viewer at the tapped card's position, passing the whole Stories
            // collection. For example, tapping the third card passes index 2. A null card or an
            // unloaded Stories does nothing.
            StoryCardTapCommand = new AwaitableCommand<StoryCardItemViewModel>(card =>
                Stories is null || card is null
                    ? Task.CompletedTask
                    : NavigationService.NavigateAsync(PageType.Stories, new StoriesVmLink(Stories, Stories.IndexOf(card))));

            // After saving, the settings page calls back so the list follows the new order.
            OpenHomeSettingsCommand = new AwaitableCommand(() =>
                NavigationService.NavigateAsync(PageType.HomeSettings, new HomeSettingsVmLink(() =>
                {
                    // Rebuilds the list from the freshly saved visibility and order, then
                    // refreshes each widget without forcing. The returned task completes when all
                    // widgets are done.
                    Widgets = BuildWidgets();
                    return Task.WhenAll(Widgets.Select(widget => widget.RefreshAsync(false)));
                })));

            // Hides the item for good (the data provider remembers it) and resizes the expander.
            RemoveEmergencyNewsTapCommand = new AwaitableCommand<EmergencyNewsItemViewModel>(item =>
                ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                    {
                        // The provider is updated before the shown list, so if RemoveAsync throws,
                        // the lines after it are skipped and the item stays visible.
                        await _emergencyNewsDataProvider.RemoveAsync(item);
                        ItemsCollectionEmergencyNews?.Remove(item);
                        // Removing from the collection does not reassign the property, so the
                        // change is raised by hand for bindings on the property itself.
                        OnPropertyChanged(nameof(ItemsCollectionEmergencyNews));
                        // The command is null until the expander supplies it, so no resize is
                        // requested before the view is attached.
                        ForceUpdateSizeCommand?.Execute(null);
                    })
                    .IfChangePageState(false)
                    .IfShowSnackbar(false), this));

            // With no provider, the handler is never attached and the bell stays plain. Otherwise
            // the bell follows notification changes even while the page is not showing.
            if (_pushNotificationsLogDataProvider != null)
                _pushNotificationsLogDataProvider.NotificationsChanged += OnNotificationsChanged;
        }

        #region -- Properties --

        /// <summary>
        /// Read and written through the ITabPageViewModel contract that OnAppearing goes through.
        /// </summary>
        public int AppearingCount { get; set; }

        [Reactive] public bool IsRefreshing { get; set; }

        [Reactive] public bool IsStoriesLoading { get; private set; }

        /// <summary>
        /// Set only after a LoadAsync that completes, and never reset here.
        /// </summary>
        [Reactive] public bool IsWidgetsLoaded { get; private set; }

        [Reactive] public ObservableCollection<StoryCardItemViewModel> Stories { get; private set; }

        [Reactive] public ObservableCollection<IHomeWidgetViewModel> Widgets { get; private set; }

        [Reactive] public ObservableCollection<EmergencyNewsItemViewModel> ItemsCollectionEmergencyNews { get; private set; }

        [Reactive] public SvgImageSource NotificationImage { get; private set; } = AppSvgImage.IcBell;

        /// <summary>
        /// Both access flags are read from the config at each read. StartOnAppearingAsync
        /// re-announces them because they are not reactive properties.
        /// </summary>
        public bool IsObraNexEnabled => _applicationConfigService?.AccessList?.ObraNexEnabled == true;

        public bool IsEmergencyNewsEnabled => _applicationConfigService?.AccessList?.EmergencyNewsEnabled == true;

        /// <summary>
        /// Given by the emergency news expander (one way to source).
        /// </summary>
        public ICommand ForceUpdateSizeCommand { get; set; }

        #endregion

        #region -- Commands --

        public ICommand RefreshCommand { get; }

        public ICommand ProfileTapCommand { get; }

        public ICommand ObraNexTapCommand { get; }

        public ICommand PushNotificationsTapCommand { get; }

        public ICommand OpenGlobalSearchCommand { get; }

        public ICommand StoryCardTapCommand { get; }

        public ICommand OpenHomeSettingsCommand { get; }

        public ICommand RemoveEmergencyNewsTapCommand { get; }

        #endregion

        #region -- Overrides --

        /// <summary>
        /// Goes through the ITabPageViewModel helper rather than calling StartOnAppearingAsync
        /// directly.
        /// </summary>
        public override Task OnAppearing() => (this as ITabPageViewModel).CountAndStartAppearingIfNeededAsync();

        /// <summary>
        /// The first appearance builds everything; later ones refresh only the bell and the stories'
        /// seen state.
        /// </summary>
        public async Task StartOnAppearingAsync()
        {
            // The access list may change between appearances, so both flags are re-announced
            // before anything loads. LoadEmergencyNewsAsync also reads IsEmergencyNewsEnabled.
            OnPropertyChanged(nameof(IsObraNexEnabled));
            OnPropertyChanged(nameof(IsEmergencyNewsEnabled));
            await UpdateNotificationImageAsync();

            // PageDidAppear is checked here, before base.OnAppearing runs at the end of the
            // method.
            if (!PageDidAppear)
                await LoadAsync(false);
            else
                Stories?.ForEach(card => card.OnStoryShow());

            await base.OnAppearing();
        }

        #endregion

        #region -- Private methods --

        /// <summary>
        /// Runs stories, emergency news and widget refreshes concurrently and awaits all three.
        /// Widgets are rebuilt only when none exist yet or on a forced refresh; otherwise the
        /// current instances refresh with forceRefresh false.
        /// </summary>
        private async Task LoadAsync(bool forceRefresh)
        {
            if (Widgets is null || forceRefresh)
                Widgets = BuildWidgets();

            var widgetsTask = Task.WhenAll(Widgets.Select(widget => widget.RefreshAsync(forceRefresh)));

            await Task.WhenAll(LoadStoriesAsync(), LoadEmergencyNewsAsync(), widgetsTask);

            IsWidgetsLoaded = true;
        }

        /// <summary>
        /// Enabled widgets the user keeps visible, in the order saved on the settings page.
        /// </summary>
        private ObservableCollection<IHomeWidgetViewModel> BuildWidgets()
        {
            // A widget must be enabled and marked visible for the home page. OrderBy is stable, so
            // equal stored orders keep injection order. Example: orders 2, 0 and 1 for widgets A,
            // B and C give B, C, A.
            var widgets = _homeWidgets
                .Where(widget => widget.IsEnabled && _widgetsPreferencesService.GetWidgetVisibility(PageType.Home, widget))
                .OrderBy(widget => _widgetsPreferencesService.GetWidgetOrder(PageType.Home, widget))
                .ToObservableCollection();

            return widgets;
        }

        private async Task LoadStoriesAsync()
        {
            // Example: on the first load Stories is null, so the indicator shows. On a refresh
            // Stories already holds cards, so it stays false and the old strip remains visible.
            IsStoriesLoading = Stories is null;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    var cards = await _storiesLogic.GetStoriesAsync(CancellationToken);
                    // The strip is built from the cards the provider returns after the update, not
                    // from the raw fetch, so it reflects the provider's stored copy.
                    await _storiesDataProvider.UpdateStoriesCardsAsync(cards);
                    Stories = _storiesDataProvider.GetStoriesCards()
                        .Select(card => new StoryCardItemViewModel(card))
                        .ToObservableCollection();
                })
                .IfChangePageState(false)
                .IfShowSnackbar(false), this);

            IsStoriesLoading = false;
        }

        private Task LoadEmergencyNewsAsync()
        {
            // When the feature is off, the current list is left untouched; nothing clears it.
            if (!IsEmergencyNewsEnabled)
                return Task.CompletedTask;

            return ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    var news = await _newsLogic.GetEmergencyNewsAsync(CancellationToken);
                    // News is passed through the provider's filter before display. The expander is
                    // then asked to resize to the new item count.
                    ItemsCollectionEmergencyNews = (await _emergencyNewsDataProvider.FilterAsync(news))
                        .ToObservableCollection();
                    ForceUpdateSizeCommand?.Execute(null);
                })
                .IfChangePageState(false)
                .IfShowSnackbar(false), this);
        }

        private async Task UpdateNotificationImageAsync()
        {
            // With no provider, no call is made and the plain bell is shown.
            var hasUnread = _pushNotificationsLogDataProvider != null
                            && await _pushNotificationsLogDataProvider.HasUnreadNotificationsAsync();
            NotificationImage = hasUnread ? AppSvgImage.IcBellWithIndicator : AppSvgImage.IcBell;
        }

        private async void OnNotificationsChanged(object sender, PushNotificationsChangedEventArgs e)
        {
            // The handler is async void because event handlers must return void. The icon update
            // finishes after the event has returned.
            await UpdateNotificationImageAsync();
        }

        #endregion
    }
}
