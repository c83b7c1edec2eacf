/*
 * Abstract base for page view models. It keeps a page state whose loading values drive IsLoading
 * and IsBusy, and it derives the error screen's title, image, command and button text from that
 * state and from an optional ErrorStateResponse. It also exposes lifecycle hooks and builds
 * commands that ignore taps while loading and log any exception instead of letting it escape. Each
 * instance owns one cancellation source, shared by its network calls, which is cancelled when the
 * page is popped or finalized. UserContext and ExceptionHandler are assigned from outside after
 * construction, and the PerformCatchableTask wrappers need ExceptionHandler set before they run.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Autofac;
using DataModel.Responses.Base;
using TalvoNex.Core.Logic;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Containers;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Exceptions;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Effects;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.ViewModels
{
    public abstract class PageVM : BaseViewModel
    {
        private bool _isLoading;
        private bool _isBusy;
        private bool _pageDidAppear;

        private PageStateType _state;
        private AppStateResponse _errorStateResponse;
        private ICommand _pageStateCommand;
        private ICommand _openUrlCommand;
        private string _error;
        private string _pageTitle;
        /// <summary>
        /// Readonly and never replaced, so once it is cancelled, CancellationToken stays cancelled
        /// for the rest of this instance's life.
        /// </summary>
        private readonly CancellationTokenSource _networkTokenSource = new CancellationTokenSource();
        private bool _hasNavigationBar = true;
        private bool _hasNavigationBarBackButton;
        private ObservableCollection<TalvoNex.Core.Components.ViewControls.Base.BaseToolbarItem> _toolbarItems = new ObservableCollection<TalvoNex.Core.Components.ViewControls.Base.BaseToolbarItem>();
        public readonly INavigationService NavigationService;
        public ICommand NavigateBackCommand { get; protected set; }
        protected readonly IDialogService DialogService;
        protected readonly IDebuggerService DebuggerService;
        protected readonly IAnalyticsService AnalyticsService;

        protected PageVM(INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService)
        {
            this.NavigationService = navigationService;
            this.DialogService = dialogService;
            this.DebuggerService = debuggerService;
            this.AnalyticsService = analyticsService;

            // Built through BuildPageVmCommand, so it does nothing while loading or when OpenUrl
            // is blank. The link handler is resolved from the container each time the command
            // runs.
            _openUrlCommand = BuildPageVmCommand(
                () => IocInitializer.Container.Resolve<ILinkHandlerService>().OpenUriAsync(ErrorStateResponse.OpenUrl),
                () => !string.IsNullOrWhiteSpace(ErrorStateResponse?.OpenUrl));

            // Must run after the services are stored, because the commands it creates use
            // NavigationService and the logic handler resolves helpers at call time.
            BuildPageViewModel();
        }

        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization. It still
        /// cancels outstanding network requests.
        /// </summary>
        ~PageVM()
        {
            Dispose(false);
        }

        #region Set from other classes members

        /// <summary>
        /// Not set by the constructor, so both are null until the code that creates the view model
        /// assigns them.
        /// </summary>
        public UserContext UserContext { get; set; }
        public IExceptionHandler ExceptionHandler { get; set; }

        #endregion

        public PageType PageTypeValue { get; set; }

        public bool PageDidAppear
        {
            get => _pageDidAppear;
            set
            {
                _pageDidAppear = value;
                OnPropertyChanged();
            }
        }

        [Reactive] public bool IsPageDisplaying { get; private set; }

        /// <summary>
        /// Also writes IsBusy with the same value, so clearing IsLoading clears IsBusy even if
        /// IsBusy was set on its own.
        /// </summary>
        public bool IsLoading
        {
            get => _isLoading;
            set
            {
                _isLoading = value;
                IsBusy = value;
                OnPropertyChanged();
            }
        }

        public bool IsBusy
        {
            get => _isBusy;
            set
            {
                _isBusy = value;
                OnPropertyChanged();
            }
        }

        public PageStateType State
        {
            get => _state;
            // Both Loading and MinorLoading set IsLoading and IsBusy to true, and every other
            // state sets both to false. Title and image are re-announced because they fall back to
            // values mapped from State. The description is not re-announced because it depends
            // only on ErrorStateResponse.
            set => SetProperty(ref _state, value, onChanged: () =>
            {
                IsLoading = IsBusy = value == PageStateType.Loading || value == PageStateType.MinorLoading;
                OnPropertyChanged(nameof(ErrorStateTitle));
                OnPropertyChanged(nameof(ErrorStateImage));
            });
        }

        public AppStateResponse ErrorStateResponse
        {
            get => _errorStateResponse;
            set => SetProperty(ref _errorStateResponse, value, onChanged: () =>
            {
                OnPropertyChanged(nameof(ErrorStateTitle));
                OnPropertyChanged(nameof(ErrorStateDescription));
                OnPropertyChanged(nameof(ErrorStateImage));
                OnPropertyChanged(nameof(ErrorStateCommand));
                OnPropertyChanged(nameof(ErrorStateButtonText));
            });
        }

        public ICommand PageStateCommand
        {
            get => _pageStateCommand;
            set
            {
                _pageStateCommand = value;
                OnPropertyChanged();
            }
        }

        public string Error
        {
            get => _error;
            set
            {
                _error = value;
                OnPropertyChanged();
            }
        }

        public string PageTitle
        {
            get => _pageTitle;
            set
            {
                _pageTitle = value;
                OnPropertyChanged();
            }
        }

        public bool HasNavigationBar
        {
            get => _hasNavigationBar;
            set
            {
                _hasNavigationBar = value;
                OnPropertyChanged();
            }
        }

        public bool HasNavigationBarBackButton
        {
            get => _hasNavigationBarBackButton;
            set
            {
                _hasNavigationBarBackButton = value;
                OnPropertyChanged();
            }
        }

        public ObservableCollection<TalvoNex.Core.Components.ViewControls.Base.BaseToolbarItem> ToolbarItems
        {
            get => _toolbarItems;
            set
            {
                _toolbarItems = value;
                OnPropertyChanged();
            }
        }

        #region Error state

        /// <summary>
        /// Uses the response title when one exists and falls back to the text mapped from State.
        /// This happens when there is no response or the response title is null.
        /// </summary>
        public string ErrorStateTitle => ErrorStateResponse?.Title ?? State.GetStateDescription();

        public string ErrorStateDescription => ErrorStateResponse?.Description;

        /// <summary>
        /// The fallback casts the state's image to FileImageSource and returns its file name, so
        /// every state image must be a file image.
        /// </summary>
        public string ErrorStateImage => ErrorStateResponse?.ImageUrl ?? ((FileImageSource)State.GetStateImage()).File;

        /// <summary>
        /// A non-blank OpenUrl selects the open-url command. Otherwise a response with CanRefresh
        /// false gives no command. No response at all, or any other CanRefresh value, gives
        /// PageStateCommand (retry). Example: with no response, null == false is false, so the
        /// retry command is chosen.
        /// </summary>
        public ICommand ErrorStateCommand =>
            string.IsNullOrWhiteSpace(ErrorStateResponse?.OpenUrl)
                ? ErrorStateResponse?.CanRefresh == false ? null : PageStateCommand
                : _openUrlCommand;

        /// <summary>
        /// Mirrors ErrorStateCommand but decides independently. A response with ButtonText, no
        /// OpenUrl and CanRefresh false shows its text with a null command.
        /// </summary>
        public string ErrorStateButtonText =>
            string.IsNullOrWhiteSpace(ErrorStateResponse?.ButtonText)
                ? ErrorStateResponse?.CanRefresh == false ? null : "Обновить"
                : ErrorStateResponse?.ButtonText;

        #endregion

        public virtual AppTheme PageTheme => AppTheme.Light;

        public CancellationToken CancellationToken => _networkTokenSource?.Token ?? CancellationToken.None;

        public void CancelNetworkRequests()
        {
            _networkTokenSource?.Cancel();
        }

        /// <summary>
        /// PageStateCommand calls this again after clearing PageDidAppear, so overrides also act as
        /// the error screen's retry path.
        /// </summary>
        public virtual Task OnAppearing()
        {
            IsPageDisplaying = true;
            PageDidAppear = true;
            TooltipEffect.DismissAll();
            return Task.FromResult(true);
        }

        public virtual Task OnDisappearing()
        {
            IsPageDisplaying = false;
            TooltipEffect.DismissAll();
            return Task.FromResult(true);
        }

        public virtual void OnResume()
        {
        }

        public virtual void OnSleep()
        {
        }

        /// <summary>
        /// Starts back navigation without awaiting it, so its failures are not seen here, and
        /// always returns true.
        /// </summary>
        public virtual bool OnBackButtonPressed()
        {
            NavigationService.NavigateBackAsync(true);

            return true;
        }

        /// <summary>
        /// Cancels pending requests and suppresses the finalizer through Dispose. The empty
        /// Task.Run only adds a thread-pool hop before completion.
        /// </summary>
        public virtual async Task OnPopped()
        {
            await Dispose(false);
            await Task.Run(() => { });
        }

        public virtual Task OnPushed()
        {
            return Task.Run(() => { });
        }

        /// <summary>
        /// Assigned in BuildPageViewModel. The internal setter lets other code in this assembly
        /// replace it.
        /// </summary>
        public Func<LogicException, PerformableAction, Task> LogicExceptionHandler { get; internal set; }

        /// <summary>
        /// Shows an alert only for a ViewModelPerformableAction with ShowSnackbar set, and turns a
        /// null title into an empty one. Every other case completes without any UI.
        /// </summary>
        public virtual Func<UploadFileException, PerformableAction, Task> UploadFileExceptionHandler =>
            (exception, action) => action is ViewModelPerformableAction { ShowSnackbar: true }
                ? DialogService.DisplayAlert(exception.Title ?? string.Empty, exception.Message, "Ок")
                : Task.CompletedTask;

        /// <summary>
        /// Uses the exception message as-is if it contains any Cyrillic letter, and otherwise a
        /// fixed generic explanation. The system settings screen opens only when the user picks the
        /// first button, which makes DisplayAlert return true.
        /// </summary>
        public virtual Func<PermissionException, PerformableAction, Task> PermissionExceptionHandler =>
            async (exception, action ) =>
            {
                if (action is ViewModelPerformableAction { ShowSnackbar: true })
                {
                    if (await DialogService.DisplayAlert("Отсутствуют разрешения",
                        Regex.IsMatch(exception.Message, @"\p{IsCyrillic}")
                            ? exception.Message
                            : "Предоставьте приложению доступ к необходимым разрешениям. Для этого перейдите в «Настройки» приложения, в раздел «Разрешения».",
                        "Открыть настройки", "Закрыть"))
                        AppInfo.ShowSettingsUI();
                }
            };

        /// <summary>
        /// Used both as the retry command's CanExecute and as the runtime guard inside
        /// BuildPageVmCommand.
        /// </summary>
        protected bool CommandCanExecute()
        {
            return State != PageStateType.Loading && State != PageStateType.MinorLoading;
        }

        /// <summary>
        /// The guard is checked when the command executes, not through Command.CanExecute. Bound
        /// controls stay enabled while loading, but taps do nothing. ExecGeneric is async void
        /// because Command takes an Action, and PerformCommandSafety catches everything, so no
        /// exception leaves the handler. A null factory gives a null command.
        /// </summary>
        protected ICommand BuildPageVmCommand(Func<Task> taskFactory, Func<bool> canExecute = null)
        {
            if (taskFactory is null) return null;

            async void ExecGeneric()
            {
                await PerformCommandSafety(() =>
                {
                    return CommandCanExecute() && (canExecute?.Invoke() ?? true)
                        ? taskFactory.Invoke()
                        : Task.FromResult(false);
                });
            }

            return new Command(ExecGeneric);
        }

        /// <summary>
        /// Same as the parameterless builder. The command parameter goes to both the canExecute
        /// check and the factory.
        /// </summary>
        protected ICommand BuildPageVmCommand<T>(Func<T, Task> taskFactory, Func<T, bool> canExecute = null)
        {
            if (taskFactory is null) return null;

            async void ExecGeneric(T item)
            {
                await PerformCommandSafety(() =>
                {
                    return (CommandCanExecute() && (canExecute?.Invoke(item) ?? true))
                        ? taskFactory(item)
                        : Task.FromResult(false);
                });
            }

            return new Command<T>(ExecGeneric);
        }

        /// <summary>
        /// Unlike BuildPageVmCommand, this adds no loading-state guard and no exception catching.
        /// Enabling comes only from the canExecute observable.
        /// </summary>
        protected IReactiveCommand BuildReactivePageVmCommand(Func<Task> action, IObservable<bool> canExecute = null)
        {
            return action is null ? null : ReactiveCommand.CreateFromTask(action, canExecute);
        }

        protected IReactiveCommand BuildReactivePageVmCommand<TParameter>(Func<TParameter, Task> action, IObservable<bool> canExecute = null)
        {
            return action is null ? null : ReactiveCommand.CreateFromTask(action, canExecute);
        }

        /// <summary>
        /// Wraps the callbacks in a ViewModelPerformableAction, copies the page-state and snackbar
        /// flags onto it, and passes this view model as context to ExceptionHandler.
        /// </summary>
        [Obsolete("Use ExceptionHandler.PerformCatchableTask")]
        protected Task<bool> PerformCatchableTask(Func<Task> actionToPerform,
            Func<Task> actionOnSuccess = null, Func<Exception, Task> actionOnFail = null,
            Func<Exception, Task> customActionOnFail = null, bool changePageState = true, bool showSnackbar = false)
        {
            var action = new ViewModelPerformableAction(actionToPerform);
            if (actionOnSuccess != null) action.OnSuccess(actionOnSuccess);
            if (actionOnFail != null) action.OnFail(actionOnFail);

            return ExceptionHandler.PerformCatchableTask(action
                    .IfChangePageState(changePageState)
                    .IfShowSnackbar(showSnackbar),
                this, customActionOnFail);
        }

        /// <summary>
        /// The success and failure callbacks are adapted to the typed action by returning
        /// default(T). The custom failure callback is always wrapped, even when it is null, and
        /// then also yields default(T).
        /// </summary>
        [Obsolete("Use ExceptionHandler.PerformCatchableTask")]
        protected Task<T> PerformCatchableTask<T>(Func<Task<T>> actionToPerform,
            Func<Task> actionOnSuccess = null, Func<Exception, Task> actionOnFail = null,
            Func<Exception, Task> customActionOnFail = null, bool changePageState = true, bool showSnackbar = false)
        {
            var action = new ViewModelPerformableAction<T>(actionToPerform);
            if (actionOnSuccess != null)
                action.OnSuccess(async () =>
                {
                    if (actionOnSuccess != null)
                        await actionOnSuccess();
                    return default;
                });
            if (actionOnFail != null)
                action.OnFail(async (ex) =>
                {
                    if (actionOnFail != null)
                        await actionOnFail(ex);
                    return default;
                });


            return ExceptionHandler.PerformCatchableTask<T>(action
                    .IfChangePageState(changePageState)
                    .IfShowSnackbar(showSnackbar),
                this, async (ex) =>
                {
                    if (customActionOnFail != null)
                        await customActionOnFail(ex);
                    return default;
                });
        }

        /// <summary>
        /// When given a state, NavigateBackCommand shows that state during back navigation and then
        /// resets to Default. Example: passing MinorLoading sets IsBusy to true, navigates, then
        /// clears it. A null argument leaves State untouched.
        /// </summary>
        private void BuildPageViewModel()
        {
            NavigateBackCommand = new AwaitableCommand<PageStateType?>(async (state) =>
            {
                if (state != null)
                    State = state.Value;
                
                TooltipEffect.DismissAll();
                await NavigationService.NavigateBackAsync(true);
                
                if (state != null)
                    State = PageStateType.Default;
            });
            
            PageStateCommand = new Command(async () =>
            {
                // Checked explicitly because Command.Execute runs the action without consulting
                // CanExecute, for example when called from code.
                if (!PageStateCommand.CanExecute(null))
                    return;

                // Reset first so that OnAppearing's assignment to true raises a fresh change
                // notification.
                PageDidAppear = false;
                await OnAppearing();
            }, CommandCanExecute);
            
            // Logic exceptions go to ExceptionHandlerHelper only for view-model actions, using
            // that action's page-state and snackbar flags. Other action types are ignored.
            LogicExceptionHandler = (exception, action) =>
            {
                if (action is ViewModelPerformableAction vmAction)
                    IocInitializer.Container.Resolve<ExceptionHandlerHelper>()
                        .HandleLogicException(this, exception, vmAction.ChangePageState, vmAction.ShowSnackbar);

                return Task.CompletedTask;
            };
        }
        
        /// <summary>
        /// Swallows every exception from command bodies after logging it and passing it to the
        /// platform report service, so the async void handlers never crash.
        /// </summary>
        private async Task PerformCommandSafety(Func<Task> action)
        {
            try
            {
                await action();
            }
            catch (Exception e)
            {
                DebuggerService.Log(e, nameof(PerformCommandSafety));
                IocInitializer.Container.Resolve<IPlatformExceptionReportService>()?.ReportException(e);
            }
        }
        
        /// <summary>
        /// Cancels network work and suppresses the finalizer whatever the value of disposing. The
        /// returned task only completes after an empty thread-pool run.
        /// </summary>
        protected virtual Task Dispose(bool disposing)
        {
            CancelNetworkRequests();
            GC.SuppressFinalize(this);
            
            return Task.Run(() => { });
        }
    }
}
