/*
 * Drives a search screen with category tabs. The first load fetches the categories once through a
 * policy pipeline and turns them into tabs. Later loads come from throttled text changes, tab
 * switches, refresh and resume, and each one clears the results and then queries every provider of
 * the selected category in parallel on a background service. Each provider's groups are merged on
 * the main thread and kept sorted by display order. Opening a result records the normalized query
 * in a recent list of at most ten items, which is persisted and shown only while the search box
 * and the results are both empty.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Search;
using TalvoNex.Core.Definitions.Exceptions;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewControls.Base;
using Polly;
using Polly.Registry;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.GlobalSearch
{
    /// <summary>
    /// Represents GlobalSearch ViewModel.
    /// </summary>
    public class GlobalSearchViewModel : PageVM
    {
        /// <summary>
        /// Минимальная длина поиска.
        /// </summary>
        private const int MINIMUM_SEARCH_LENGTH = 2;

        /// <summary>
        /// Количество последних поисковых запросов.
        /// </summary>
        private const int LAST_SEARCHES_LENGTH = 10;

        /// <summary>
        /// Действие получения контента.
        /// </summary>
        private readonly ViewModelCancelableAction<bool> _loadAction;

        /// <summary>
        /// Сервис для работы с настройками.
        /// </summary>
        private readonly IPropertiesStorageService _propertiesStorageService;

        /// <summary>
        /// Коллекция категорий.
        /// </summary>
        private SearchCategory[] _searchCategories;

        /// <summary>
        /// Последний ввод.
        /// </summary>
        private string _oldSearch;

        /// <summary>
        /// Коллекция поиска.
        /// </summary>
        private ObservableCollection<GlobalSearchGroupViewModel> _searchCollection;

        /// <summary>
        /// Выбранный индекс категории.
        /// </summary>
        private int _selectedCategoryIndex;

        /// <summary>
        /// Недавние поиски.
        /// </summary>
        private ObservableCollection<string> _recentSearches;

        /// <summary>
        /// Происходит ли обновление.
        /// </summary>
        [Reactive] public bool IsRefreshing { get; set; }

        /// <summary>
        /// Происходит ли поиск.
        /// </summary>
        [Reactive] public bool IsSearching { get; private set; }

        /// <summary>
        /// Введённый текст.
        /// </summary>
        [Reactive] public string SearchText { get; set; }

        /// <summary>
        /// Коллекция категорий.
        /// </summary>
        [Reactive] public ObservableCollection<BaseTabsControlOption> CategoriesCollection { get; private set; }

        /// <summary>
        /// Коллекция поиска.
        /// </summary>
        public ObservableCollection<GlobalSearchGroupViewModel> SearchCollection
        {
            // Replacing the collection also raises a change for RecentSearchesIsVisible, because
            // that property depends on whether the results are empty.
            get => _searchCollection;
            set => SetProperty(ref _searchCollection, value, nameof(SearchCollection), () => OnPropertyChanged(nameof(RecentSearchesIsVisible)));

        }

        /// <summary>
        /// Выбранный индекс категории.
        /// </summary>
        public int SelectedCategoryIndex
        {
            get => _selectedCategoryIndex;
            // The index selects a tab, and SelectedCategory maps that tab's text back to a
            // category by case-insensitive name, so changing it can change
            // RecentSearchesIsVisible.
            set => SetProperty(ref _selectedCategoryIndex, value, nameof(SelectedCategoryIndex), () => OnPropertyChanged(nameof(RecentSearchesIsVisible)));

        }

        /// <summary>
        /// Недавние поиски.
        /// </summary>
        public ObservableCollection<string> RecentSearches
        {
            get => _recentSearches;
            // Only replacing the whole collection raises the visibility notification; inserting
            // into the existing collection goes through ObservableCollection's own change events
            // instead.
            set => SetProperty(ref _recentSearches, value, nameof(RecentSearches), () => OnPropertyChanged(nameof(RecentSearchesIsVisible)));

        }

        /// <summary>
        /// Видимость недавних поисков.
        /// </summary>
        public bool RecentSearchesIsVisible => SearchText.IsNullOrEmpty() && SearchCollection.IsNullOrEmpty()
                                               && SelectedCategory != null && RecentSearches?.Any() == true;

        /// <summary>
        /// Можно ли начать поиск.
        /// </summary>
        private bool CanSearch => SelectedCategory != null
                                  && SearchText?.Trim().Length >= MINIMUM_SEARCH_LENGTH;

        /// <summary>
        /// Выбранная категория.
        /// </summary>
        private SearchCategory SelectedCategory
            => _searchCategories?.FirstOrDefault(
                category => category.Name?.Equals(
                                CategoriesCollection[SelectedCategoryIndex].Text, StringComparison.OrdinalIgnoreCase)
                            == true);

        /// <summary>
        /// Событие обновления.
        /// </summary>
        public ICommand RefreshCommand { get; }

        /// <summary>
        /// Событие открытия сущности.
        /// </summary>
        public ICommand OpenEntityCommand { get; }

        /// <summary>
        /// Событие установки последнего запроса в строку поиска.
        /// </summary>
        public ICommand SetLastSearchCommand { get; }

        /// <summary>
        /// Событие завершения поиска.
        /// </summary>
        public ICommand EscapeSearchModeCommand { get; }

        /// <summary>
        /// Событие при выборе новой категории.
        /// </summary>
        public ICommand TabSelectedCommand { get; }

        /// <summary>
        /// GlobalSearch ViewModel constructor.
        /// </summary>
        /// <param name="backgroundService">Фоновый сервис.</param>
        /// <param name="analyticsService">Сервис аналитики.</param>
        /// <param name="navigationService">Сервис навигации.</param>
        /// <param name="dialogService">Сервис диалоговых окон.</param>
        /// <param name="debuggerService">Сервис отладки.</param>
        /// <param name="searchLogic">Логика поиска.</param>
        /// <param name="propertiesStorageService">Сервис для работы с хранилищем настроек.</param>
        /// <param name="policyRegistries">Сервис политик выполнения.</param>
        /// <param name="linkHandlerService">Обработчик ссылок.</param>
        /// <param name="xamarinEssentialsWrapper">Обёртка Xamarin.Essentials.</param>
        /// <param name="scheduler">Планировщик задач.</param>
        public GlobalSearchViewModel(IBackgroundService backgroundService, INavigationService navigationService,
            IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService,
            ISearchLogic searchLogic, ILinkHandlerService linkHandlerService, IPropertiesStorageService propertiesStorageService,
            IReadOnlyPolicyRegistry<string> policyRegistries, IXamarinEssentialsWrapper xamarinEssentialsWrapper, IScheduler scheduler)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            // The page starts in the default state; loading states are set only once a load runs.
            State = PageStateType.Default;

            _propertiesStorageService = propertiesStorageService;

            // Both collections start empty rather than null, so the Concat in the merge step and
            // the Any checks have something to work on before the first load.
            _searchCollection = new ObservableCollection<GlobalSearchGroupViewModel>();
            _recentSearches = new ObservableCollection<string>();

            // While _searchCategories is still null, SelectedCategory returns null through the
            // null-conditional call without indexing this empty collection, so CanSearch stays
            // false.
            CategoriesCollection = new ObservableCollection<BaseTabsControlOption>();

            // A pull-to-refresh reruns the full load; the load clears IsRefreshing when it
            // finishes.
            RefreshCommand = new Command(() =>
            {
                _loadAction?.PerformAsync(true);
            });

            // Reruns the load so that the results are rebuilt for the category now at
            // SelectedCategoryIndex.
            TabSelectedCommand = new Command(() =>
            {
                _loadAction?.PerformAsync();
            });

            // Setting SearchText feeds the throttled subscription at the end of the constructor,
            // so picking a recent query starts a search about 400 ms later.
            SetLastSearchCommand = new Command<string>(lastSearchValue =>
            {
                SearchText = lastSearchValue;
            });

            // The shared load routine; it receives a cancellation token, which is passed to the
            // category fetch and to every provider search.
            _loadAction = new ViewModelCancelableAction<bool>(
                async (cancel, isSilent) =>
                {
                    IsSearching = true;
                    
                    // MinorLoading is used while the categories have not been fetched yet, and
                    // Loading is used for a search once the tabs exist.
                    State = _searchCategories.IsNullOrEmpty()
                        ? PageStateType.MinorLoading
                        : PageStateType.Loading;

                    // Failures inside the block go to ExceptionHandler with the
                    // IfChangePageState(false) and IfShowSnackbar options, and the state is then
                    // set explicitly afterwards.
                    await ExceptionHandler
                          .PerformCatchableTask(new ViewModelPerformableAction(async () =>
                          {
                              // Old results are cleared before every load, so text that is too
                              // short still empties the list and can reveal the recent searches.
                              SearchCollection = new ObservableCollection<GlobalSearchGroupViewModel>();

                              // Categories are fetched only while none are held, so an empty
                              // result makes the next load try again.
                              if (_searchCategories.IsNullOrEmpty())
                              {
                                  // The policy registered under the retry key wraps the one under
                                  // the cache key, so the retry policy is outermost and each
                                  // attempt passes through the cache policy first.
                                  IEnumerable<SearchCategory> categories = await policyRegistries
                                                                                .Get<IAsyncPolicy>(
                                                                                    "WaitAndRetry3TimesExp")
                                                                                .WrapAsync(policyRegistries
                                                                                   .Get<IAsyncPolicy>(
                                                                                       "Cache10Min"))
                                                                                .ExecuteAsync(searchLogic
                                                                                   .GetCategoriesAsync, cancel);

                                  // Materialized once so that SelectedCategory and the tab list
                                  // work from the same stable sequence.
                                  _searchCategories = categories.ToArray();

                                  // Tabs keep the category order and use the category name as
                                  // their text; if two categories share a name, the first one wins
                                  // when a tab is resolved.
                                  CategoriesCollection
                                      = _searchCategories.Select(category => new BaseTabsControlOption{Text = category.Name})
                                                        .ToObservableCollection();
                              }

                              // A search needs a resolved category and at least two characters
                              // after trimming; for example " a " trims to "a" (length 1) and is
                              // skipped, while "ab" runs.
                              if (CanSearch)
                              {
                                  // Each provider gets its own background search restricted to its
                                  // id, so one slow provider does not hold back the groups of the
                                  // others.
                                  async Task Function(SearchCategoryProvider provider)
                                      => await backgroundService.PerformInBackgroundAsync(async () =>
                                      {
                                          IEnumerable<SearchGroup> searchGroups
                                              = await searchLogic.SearchAsync(SearchText, cancel, new[] { provider.Id });

                                          GlobalSearchGroupViewModel[] providerGroups
                                              = searchGroups.Select(group => new GlobalSearchGroupViewModel(group))
                                                            .ToArray();

                                          // если есть какие-либо группы
                                          if (providerGroups.Any())
                                          {
                                              // The results are bound to the UI, so the merge is
                                              // posted to the main thread; providers that return
                                              // no groups leave the collection untouched.
                                              xamarinEssentialsWrapper.BeginInvokeOnMainThread(() =>
                                              {
                                                  // A new sorted collection replaces the old one; for
                                                  // example, existing orders 1 and 3 plus a new group
                                                  // with order 2 give 1, 2, 3, and OrderBy keeps
                                                  // arrival order when orders are equal.
                                                  SearchCollection = SearchCollection
                                                      .Concat(providerGroups)
                                                      .OrderBy(group => group.SearchGroup.DisplayOrder)
                                                      .ToObservableCollection();
                                              });
                                          }
                                      });

                                  // Awaits until every provider of the selected category has
                                  // finished.
                                  await Task.WhenAll(
                                      SelectedCategory
                                         .Providers
                                         .Select(Function));
                              }
                          }).IfChangePageState(false).IfShowSnackbar(), this);

                    // A cancelled load ends in Default. Otherwise GetDefaultState returns NoData
                    // when a search was allowed but no groups are present, and Default in all
                    // other cases.
                    State = cancel.IsCancellationRequested
                        ? PageStateType.Default
                        : GetDefaultState();

                    IsSearching = false;
                    // Both flags are cleared whether the load succeeded, failed or was cancelled,
                    // because the handled task does not propagate failures to this point.
                    IsRefreshing = false;
                }
            );

            // Opens the tapped result and then remembers the query that led to it.
            OpenEntityCommand = BuildPageVmCommand(
                async (GlobalSearchEntityViewModel searchItem) =>
                {
                    State = PageStateType.MinorLoading;

                    await ExceptionHandler
                          .PerformCatchableTask(new ViewModelPerformableAction(async () =>
                          {
                              // The link is opened first, so if opening throws, the rest of the
                              // block is skipped and the query is not recorded.
                              await linkHandlerService.OpenUriAsync(searchItem.ActionUrl);

                              if (!SearchText.IsNullOrWhiteSpace())
                              {
                                  // Queries are stored trimmed and lower-cased, so "  Foo " is
                                  // stored as "foo", and the duplicate check below ignores case.
                                  string search = SearchText?.Trim().ToLowerInvariant();

                                  // не храним полные идентичные запросы
                                  if (!RecentSearches.Any(recentSearch => recentSearch.Equals(
                                                              search, StringComparison.OrdinalIgnoreCase)))
                                  {
                                      // если достигнут лимит, то удаляем нижний элемент, если нет, то вставляем в начало
                                      if (RecentSearches.Count == LAST_SEARCHES_LENGTH)
                                      {
                                          // At the limit of ten, a new list is built with the new
                                          // query first, followed by the nine newest old entries,
                                          // so the oldest (last) entry is dropped.
                                          ObservableCollection<string> newSearches = new ObservableCollection<string>
                                          {
                                              search
                                          };

                                          newSearches.AddRange(RecentSearches.Take(LAST_SEARCHES_LENGTH - 1));

                                          // Assigning through the setter raises the visibility
                                          // notification for the rebuilt list.
                                          RecentSearches = newSearches;
                                      }
                                      else
                                      {
                                          // Below the limit, the query is inserted at the front of
                                          // the existing list, keeping newest-first order.
                                          RecentSearches.Insert(0, search);
                                      }

                                      // The whole list is saved under RecentGlobalSearchResults,
                                      // which is the key OnAppearing reads back.
                                      _propertiesStorageService.SetProperty(new AppObjectPropertyTypeModel(
                                                                                AppObjectPropertyType
                                                                                    .RecentGlobalSearchResults),
                                                                            RecentSearches.AsEnumerable());
                                  }
                              }
                          }).IfChangePageState(false).IfShowSnackbar(), this);

                    // The page returns to Default after opening a result, even when the open
                    // failed.
                    State = PageStateType.Default;
                });

            // Leaving search mode simply navigates back.
            EscapeSearchModeCommand = BuildPageVmCommand(() => NavigationService.NavigateBackAsync());

            // ждём ввода текста и делаем запрос
            this.WhenAnyValue(vm => vm.SearchText)
                .Skip(1)
                .Throttle(TimeSpan.FromMilliseconds(400), scheduler)
                .Where(value => !string.IsNullOrWhiteSpace(value) || !(_oldSearch ?? string.Empty)
                                    .Equals(value?.Trim() ?? string.Empty, StringComparison.OrdinalIgnoreCase))
                .Subscribe(a =>
                {
                    // The pipeline above skips the initial value and waits for 400 ms without
                    // typing. It lets any non-blank text through, but blank text only when it
                    // differs from the last value handled. For example, after "ab" is cleared to
                    // "", one load runs and clears the results, and a further blank value is
                    // filtered out.
                    _oldSearch = SearchText?.Trim() ?? string.Empty;
                    // The load is started without being awaited.
                    _loadAction.PerformAsync();
                });
        }

        /// <summary>
        /// Обработчик события появления контента.
        /// </summary>
        public override async Task OnAppearing()
        {
            // Only the first appearance loads; later appearances return early while PageDidAppear
            // is true.
            if (PageDidAppear)
            {
                return;
            }

            await base.OnAppearing();

            // The first load is awaited, so the stored recent searches are applied after the tabs
            // and any results are in place.
            await _loadAction.PerformAsync();

            // A missing stored value becomes an empty list, and assigning it through the setter
            // updates the visibility of the recent list.
            RecentSearches = (_propertiesStorageService.GetObjectPropertyValue<AppObjectPropertyType,
                                 IEnumerable<string>>(new AppObjectPropertyTypeModel(
                                                          AppObjectPropertyType.RecentGlobalSearchResults))
                             ?? new List<string>()).ToObservableCollection();
        }

        /// <summary>
        /// Обработчик события восстановления контента.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();

            // Resuming the app reruns the load without awaiting it.
            _loadAction.PerformAsync();
        }

        /// <summary>
        /// Обработчик события ухода контента с экрана.
        /// </summary>
        public override Task OnDisappearing()
        {
            // Cancelling a running load makes it finish in the Default state instead of computing
            // NoData.
            _loadAction.CancelTask();

            return base.OnDisappearing();
        }

        /// <summary>
        /// Метод получения состояния по умолчанию для экрана.
        /// </summary>
        private PageStateType GetDefaultState()
            => SearchCollection?.Any() != true && CanSearch
                ? PageStateType.NoData
                : PageStateType.Default;
    }
}
