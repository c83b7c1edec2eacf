/*
 * Shows the favorite employee logins for the current user's login, loading them through a retry
 * policy wrapped around a cache policy. The list is saved again after reordering or editing.
 * OnAppearing runs the load through a cancelable action each time the page shows. The result is
 * applied on the captured synchronization context and sets the page state to Empty or Default.
 * Saving writes the returned list back under the same policy context the load uses, and clears a
 * related suggestions cache.
 */
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using System.Windows.Input;
using Polly.Registry;
using System.Threading.Tasks;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using System.Collections.Generic;
using System.Threading;
using Polly;
using SoltaRia.Builders;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using TalvoNex.Core.Components.ViewControls.Base;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Profile
{
    public class FavoriteViewModel : PageVM
    {
        readonly IPoliciesCache _policiesCache;

        readonly TalvoNex.Core.Logic.Interfaces.IFavoritesLogic _favoritesLogic;

        readonly ViewModelCancelableAction _refreshAction;

        ObservableCollection<string> _employeesCollection;
        [Reactive]
        public ObservableCollection<string> EmployeesCollection
        {
            get => _employeesCollection;
            set => this.RaiseAndSetIfChanged(ref _employeesCollection, value);
        }

        public ICommand AddFavoritesTapCommand { get; }

        public ICommand EmployeeTapCommand { get; }
        public ICommand ReorderStartedCommand { get; }
        public ICommand ReorderCompletedCommand { get; }

        public FavoriteViewModel(
            IPlatformHapticService platformHapticService,
            IPoliciesCache policiesCache,
            IReadOnlyPolicyRegistry<string> policies,
            INavigationService navigationService,
            TalvoNex.Core.Services.Interfaces.IDialogService dialogService,
            TalvoNex.Core.Services.Interfaces.IDebuggerService debuggerService,
            TalvoNex.Core.Services.Interfaces.IAnalyticsService analyticsService,
            TalvoNex.Core.Logic.Interfaces.IFavoritesLogic favoritesLogic)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            EmployeesCollection = new();

            _policiesCache = policiesCache;
            _favoritesLogic = favoritesLogic;

            // Opens the tapped employee's details modally, passing the login string as the
            // navigation parameter.
            EmployeeTapCommand = new TalvoNex.Extensions.AwaitableCommand<string>(login =>
            {
                return NavigationService.NavigateAsync(PageType.EmployeeDetailsPage,
                    login, useModalNavigation: true);
            });

            ReorderCompletedCommand = new TalvoNex.Extensions.AwaitableCommand(SaveChangesAsync);

            // Passes SaveAsync to the edit page as its callback, the same method a reorder uses to
            // persist and recache.
            AddFavoritesTapCommand = BuildPageVmCommand(() =>
                NavigationService.NavigateAsync(
                    PageType.EmployeeCollectionEdit,
                    new EmployeeCollectionEditVmLink(EmployeesCollection, SaveAsync, pageTitle: "Добавление в избранное"),
                    useModalNavigation: true
            ));
            // Only gives haptic feedback when a drag starts; persisting happens in
            // ReorderCompletedCommand.
            ReorderStartedCommand = new Command(platformHapticService.PerformFeedback);

            async Task LoadActionAsync(CancellationToken cancel)
            {
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(() =>
                {
                    // Local function in Polly's (Context, CancellationToken) delegate shape; the
                    // context argument is ignored.
                    Task<IEnumerable<string>> action(Context _, CancellationToken token) => _favoritesLogic.GetFavoritesAsync(token);

                    // The retry policy is the outer one, so each attempt passes through the cache
                    // policy. The context built from the user's login is the same one SaveAsync
                    // writes to.
                    return policies
                        .Get<IAsyncPolicy>(PolicyTypes.WaitAndRetry3TimesExp.ToString())
                        .WrapAsync(policies.Get<IAsyncPolicy>(PolicyTypes.Cache10Min.ToString()))
                        .ExecuteAsync(action, PolicyContextBuilder.GetFavoritesContext(UserContext.Login), cancel)
                        .ContinueWith(
                            t =>
                            {
                                // Runs on the synchronization context captured when the load
                                // starts. The collection and State are replaced there, and an
                                // empty result shows the Empty state.
                                EmployeesCollection = t.Result.ToObservableCollection();

                                State = EmployeesCollection.IsNullOrEmpty() ? PageStateType.Empty : PageStateType.Default;
                            },
                            TaskScheduler.FromCurrentSynchronizationContext());
                }).IfChangePageState(true), this);
            }

            // Wraps the load so OnAppearing can run it with the cancellation token that
            // ViewModelCancelableAction supplies.
            _refreshAction = new ViewModelCancelableAction(LoadActionAsync);

            ToolbarItems = new ObservableCollection<BaseToolbarItem>
            {
                new BaseToolbarItem(AppSvgImage.IcAdd)
                {
                    Command = AddFavoritesTapCommand
                }
            };
        }

        public override async Task OnAppearing()
        {
            await _refreshAction.PerformAsync();

            await base.OnAppearing();
        }

        /// <summary>
        /// MinorLoading is set here and Default is restored afterwards. Meanwhile, the wrapped save
        /// is flagged not to change page state and to show a snackbar.
        /// </summary>
        async Task SaveChangesAsync()
        {
            State = PageStateType.MinorLoading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(() => SaveAsync(EmployeesCollection))
                .IfChangePageState(false)
                .IfShowSnackbar(true), this);

            State = PageStateType.Default;
        }

        async Task SaveAsync(IEnumerable<string> logins)
        {
            // Stores the save result under the favorites context that the load's cache policy
            // uses, so the next load can read the saved list.
            _policiesCache.SetCache(PolicyContextBuilder.GetFavoritesContext(UserContext.Login), await _favoritesLogic.SaveFavoritesAsync(logins, CancellationToken));

            // Очищаем кеш списка предложенных сотрудников для отображения в строке поиска, т.к. ситуации могут быть разные, и лучше этот кеш очищать, чем не обновлять
            _policiesCache.ClearCache(PolicyContextBuilder.GetBirthdaysSuggestionsContext(UserContext.Login));
        }
    }
}
