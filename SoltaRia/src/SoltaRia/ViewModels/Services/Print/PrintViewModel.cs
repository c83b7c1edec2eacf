/*
 * Backs the print queue page by loading the print configuration and the job list, holding the jobs
 * in an observable collection the view binds to. RefreshAsync runs both loads concurrently through
 * policies from the registry and disables refresh until both finish. Jobs keep their previous
 * check marks across reloads. Messaging-center messages, subscribed in Prepare and dropped in
 * OnPopped, add or remove single jobs from outside the page. Page state switches between Default
 * and NoData depending on whether any jobs exist.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Responses.Print;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using Polly;
using Polly.Registry;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Print
{
    public partial class PrintViewModel : PageVM
    {
        #region private fields
        private readonly IReadOnlyPolicyRegistry<string> _policies;
        private readonly IMessagingCenter _messagingCenter;
        private readonly IPrintLogic _printLogic;
        #endregion

        #region ctor
        public PrintViewModel(INavigationService navigationService,
            TalvoNex.Core.Services.Interfaces.IDialogService dialogService,
            TalvoNex.Core.Services.Interfaces.IDebuggerService debuggerService,
            TalvoNex.Core.Services.Interfaces.IAnalyticsService analyticsService,
            IReadOnlyPolicyRegistry<string> policies,
            IMessagingCenter messagingCenter,
            IPrintLogic printLogic,
            IFileUploadService fileUploadService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _policies = policies;
            _messagingCenter = messagingCenter;
            _printLogic = printLogic;

            // Must exist before SetupCommands, which subscribes to this collection's changes.
            JobCollection = new ObservableCollection<PrintJobItemViewModel>();

            // A file may be added once printing from the phone is allowed and no load is running.
            this.WhenAnyValue(vm => vm.CanPrintFromMobile, vm => vm.IsRefreshEnabled, (canPrint, isIdle) => canPrint && isIdle)
                .Subscribe(value => CanSendRequests = value);

            SetupCommands(dialogService, navigationService, fileUploadService);
        }
        #endregion

        #region ICommand properties
        public ICommand DeleteJobCommand { get; private set; }
        public ICommand PrintCommand { get; private set; }
        public ICommand AddFileCommand { get; private set; }
        public ICommand JobTapCommand { get; private set; }
        public ICommand RefreshCommand { get; private set; }
        
        /// <summary>
        /// Returning to the app always reloads with a visible loading state.
        /// </summary>
        public override async void OnResume()
        {
            base.OnResume();
            await RefreshAsync(true);
        }
        
        public override async Task OnAppearing()
        {
            // A loading state is shown only when there is nothing to display yet; otherwise the
            // list refreshes silently under the existing rows.
            await RefreshAsync(JobCollection.IsNullOrEmpty());
            await base.OnAppearing();
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            _messagingCenter.Subscribe<PrintJob>(this, "PrintJobShouldBeAdded", (job) =>
            {
                // Jobs pushed in from elsewhere start checked.
                JobCollection.Add(new(job, true));
                State = GetDefaultState();
            });
            _messagingCenter.Subscribe<PrintJob>(this, "PrintJobShouldBeRemoved", (job) =>
            {
                // SingleOrDefault yields null when no job has that id and throws if more than one
                // does.
                JobCollection.TryRemove(JobCollection.SingleOrDefault(viewModel => viewModel.Id == job.Id));
                State = GetDefaultState();
            });
        }

        public override Task OnPopped()
        {
            _messagingCenter.Unsubscribe<PrintJob>(this, "PrintJobShouldBeAdded");
            _messagingCenter.Unsubscribe<PrintJob>(this, "PrintJobShouldBeRemoved");
            return base.OnPopped();
        }
        #endregion

        #region reactive properties
        [Reactive] public bool IsRefreshing { get; set; }
        [Reactive] public bool IsRefreshEnabled { get; private set; }
        [Reactive] public bool CanPrintFromMobile { get; private set; }
        [Reactive] public bool CanSendRequests { get; private set; }
        #endregion

        #region regular properties
        public ObservableCollection<PrintJobItemViewModel> JobCollection { get; }
        public bool CanPrint => JobCollection.Any(job => job.IsChecked);
        public string MaxFileLength => FilePickerViewModel.DisplayBytes(Config.Print.MAX_FILE_LENGTH);
        #endregion

        #region helper methods
        private async Task RefreshAsync(bool shouldChangeState)
        {
            IsRefreshEnabled = false;
            
            if (shouldChangeState)
                State = PageDidAppear ? PageStateType.MajorLoading : PageStateType.Loading;

            var getPrintConfigurationAction = ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // The retry policy wraps the cache policy, so retries apply around the cached
                // configuration call.
                var configurationResponse = await (_policies.Get<IAsyncPolicy>("WaitAndRetry3TimesExp")
                        .WrapAsync(_policies.Get<IAsyncPolicy>("Cache2Hours")))
                    .ExecuteAsync((_, token) => _printLogic.GetConfigurationAsync(token), 
                        PolicyContextBuilder.GetPrintConfigurationAsyncContext(), 
                        CancellationToken);
                // If the request fails, this assignment is skipped and CanPrintFromMobile keeps
                // its previous value, without a snackbar.
                CanPrintFromMobile = configurationResponse.CanPrintFromMobile;
            }).IfChangePageState(false).IfShowSnackbar(false), this);
            var getPrintJobsAction = ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                var jobsWithPreviousSelectionResult = (await _policies.Get<IAsyncPolicy>("WaitAndRetry3TimesExp")
                    .ExecuteAsync(_printLogic.GetPrintJobsAsync, CancellationToken))
                    .Select(job => new PrintJobItemViewModel(job, JobCollection.SingleOrDefault(old => old.Id == job.Id)?.IsChecked ?? true))
                    .ToList();

                // When the ids match in the same order, the existing rows are kept and the fetched
                // view models are discarded, avoiding a rebuild of the bound list.
                if (jobsWithPreviousSelectionResult.Select(job => job.Id).SequenceEqual(JobCollection.Select(job => job.Id)))
                {
                    State = GetDefaultState();
                    return;
                }
                
                JobCollection.Clear();
                JobCollection.AddRange(jobsWithPreviousSelectionResult);
                State = GetDefaultState();
            }).IfChangePageState(true).IfShowSnackbar(false), this);
            // Both loads run concurrently, and refresh stays disabled until both have finished.
            await Task.WhenAll(getPrintConfigurationAction, getPrintJobsAction);
            
            IsRefreshing = false;
            // Re-enabling refresh also lets CanSendRequests become true again when mobile printing
            // is allowed.
            IsRefreshEnabled = true;
        }

        private PageStateType GetDefaultState() =>
            JobCollection.Any() ? PageStateType.Default : PageStateType.NoData;

        /// <summary>
        /// The factory is called once, here; the action it returns runs on each execution, guarded
        /// like every page command. While canExecute last gave false, executions are ignored.
        /// </summary>
        private ICommand CreateCommand(Func<Func<Task>> actionFactory, IObservable<bool> canExecute = null)
        {
            // The command starts enabled; WhenAnyValue emits the current value on subscription, so
            // the real value replaces this at once.
            var isEnabled = true;
            canExecute?.Subscribe(value => isEnabled = value);
            return BuildPageVmCommand(actionFactory(), () => isEnabled);
        }

        /// <summary>
        /// Job deletion has no enable condition beyond the page's own command guard.
        /// </summary>
        private ICommand CreateCommand(Func<Func<PrintJobItemViewModel, Task>> actionFactory) => BuildPageVmCommand(actionFactory());

        /// <summary>
        /// Tapping uses a plain synchronous Command, so toggling a check mark is not subject to the
        /// page command guard.
        /// </summary>
        private ICommand CreateCommand(Func<Action<PrintJobItemViewModel>> actionFactory) => new Command<PrintJobItemViewModel>(actionFactory());
        #endregion
    }
}
