/*
 * Shows the current user's favorite colleagues as employee items in a dashboard widget, and fills
 * the list with five placeholder items until real data arrives. RefreshAsync fetches the favorites
 * on the background service through a retry policy wrapped around a cache policy. Both policies
 * are keyed by a context built from the user's login. Tapping an item opens that employee's
 * details. The footer opens an edit page whose save callback stores the saved list in the policy
 * cache and clears the birthday-suggestions cache for the same login.
 */
using DynamicData.Alias;
using TalvoNex.Core.Logic.Interfaces;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Exceptions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Widgets;
using SoltaRia.Views.Widgets;
using Polly.Registry;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Concurrency;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Core.Logic;
using TalvoNex.Extensions;
using Polly;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Directory
{
    [Description("employees-favorite")]
    public class DirectoryFavoriteWidgetViewModel : BaseWidgetViewModel, IDirectoryWidgetViewModel
    {
        private readonly IBackgroundService _backgroundService;
        private readonly UserContext _userContext;
        private readonly IPoliciesCache _policiesCache;
        private readonly IReadOnlyPolicyRegistry<string> _policies;
        private readonly INavigationService _navigationService;
        private readonly IExceptionHandler _exceptionHandler;
        private readonly Lazy<IFavoritesLogic> _favoritesLogic;
        private readonly ICommand _employeeTapCommand;
        private IEnumerable<string> _favorites;

        /// <summary>
        /// A single shared instance, so that `Items != _skeleton` can tell whether the placeholders
        /// are still on screen.
        /// </summary>
        private readonly ObservableCollection<IWidgetItemViewModel> _skeleton = new ObservableCollection<IWidgetItemViewModel>
        {
            new WidgetEmployeeItemViewModel(),
            new WidgetEmployeeItemViewModel(),
            new WidgetEmployeeItemViewModel(),
            new WidgetEmployeeItemViewModel(),
            new WidgetEmployeeItemViewModel(),
        };

        public DirectoryFavoriteWidgetViewModel(
            IBackgroundService backgroundService,
            UserContext userContext,
            IPoliciesCache policiesCache,
            IReadOnlyPolicyRegistry<string> policies,
            INavigationService navigationService,
            IExceptionHandler exceptionHandler,
            IScheduler scheduler,
            IMobileApplicationConfigService mobileApplicationConfigService,
            Lazy<IFavoritesLogic> favoritesLogic,
            Lazy<IDateTimeService> dateTimeService)
            : base(scheduler, dateTimeService, "Избранные")
        {
            _backgroundService = backgroundService;
            _userContext = userContext;
            _policiesCache = policiesCache;
            _policies = policies;
            _navigationService = navigationService;
            _exceptionHandler = exceptionHandler;
            _favoritesLogic = favoritesLogic;
            // The command parameter is the login of the tapped employee, which is passed on as the
            // navigation argument.
            _employeeTapCommand = new AwaitableCommand<string>(login => navigationService.NavigateAsync(PageType.EmployeeDetailsPage, login));

            ContextActionText = "К списку";
            ContextActionCommand = new AwaitableCommand(() => navigationService.NavigateAsync(PageType.FavoritePage, true, true));

            Items = _skeleton;
            // Evaluates to false when AccessList is null, because the null-conditional yields null
            // and `null == true` is false.
            IsEnabled = mobileApplicationConfigService.AccessList?.FavouritesEnabled == true;
        }

        /// <summary>
        /// Always reports data as loaded, whatever the state of `_favorites`.
        /// </summary>
        protected override bool IsAnyDataLoaded() => true;

        protected override async Task RefreshAsync(bool forceRefresh, CancellationToken cancel)
        {
            await base.RefreshAsync(forceRefresh, cancel);
            await _exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(async () =>
            {
                //Show skeleton if user don't have loaded data yet
                if (_favorites.IsNullOrEmpty())
                    Items = _skeleton;

                var newItems = await _backgroundService.PerformInBackgroundAsync(async () =>
                {
                    // Retry is the outer policy and cache the inner one, so each retry attempt
                    // goes through the cache first. The caller's token is handed to the fetch as
                    // `token`.
                    var newFavorites = await _policies.Get<IAsyncPolicy>("WaitAndRetry3TimesExp")
                        .WrapAsync(_policies.Get<IAsyncPolicy>("Cache10Min"))
                        .ExecuteAsync(async (_, token) => await _favoritesLogic.Value.GetFavoritesAsync(token),
                                                           PolicyContextBuilder.GetFavoritesContext(_userContext.Login), cancel);

                    // Keeps the current items when the policies return the same list instance as
                    // last time and real items are already shown. On the first load `_favorites`
                    // is null and Items is the skeleton, so new items are built.
                    if (newFavorites == _favorites && Items != _skeleton)
                        return Items;

                    _favorites = newFavorites;
                    // Each login becomes one item with a badge tail, and all items share the tap
                    // command.
                    return _favorites.Select(login => new WidgetEmployeeItemViewModel(login, _employeeTapCommand, tailType: WidgetItemViewModelTailType.Badge)).ToObservableCollection<IWidgetItemViewModel>();
                });

                // Assigned after the background work completes, so the whole list is replaced in
                // one step.
                Items = newItems;

                // The footer is created only once. Its tap lambda reads `_favorites` when tapped,
                // so the edit page starts from the latest loaded list.
                if (Footer == null)
                {
                    Footer = new WidgetFooterViewModel
                    { 
                        Image = AppSvgImage.IcAdd,
                        Label = "Добавить коллегу",
                        TapCommand = new AwaitableCommand(async () => await _navigationService.NavigateAsync(
                            PageType.EmployeeCollectionEdit, 
                            new EmployeeCollectionEditVmLink(
                                _favorites.ToArray(), 
                                async (string[] logins) => 
                                {
                                    // Not cancellable, because the save callback receives no
                                    // token.
                                    var newFavorites = await _favoritesLogic.Value.SaveFavoritesAsync(logins, CancellationToken.None);
                                    // Putting the saved list into the cache under the same context
                                    // lets the next refresh through the cache policy get the saved
                                    // list without calling GetFavoritesAsync.
                                    _policiesCache.SetCache(PolicyContextBuilder.GetFavoritesContext(_userContext.Login), newFavorites);
                                    _policiesCache.ClearCache(PolicyContextBuilder.GetBirthdaysSuggestionsContext(_userContext.Login));
                                }), true, true))
                    };
                }

            }));
        }
    }
}
