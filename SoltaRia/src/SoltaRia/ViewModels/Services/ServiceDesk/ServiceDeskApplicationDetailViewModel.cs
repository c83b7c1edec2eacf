/*
 * Shows a service desk request and, in PrepareAsync, turns it into bound state: action links,
 * status icon and colour, resolution text, comment visibility, tasks waiting for a reply, and
 * subscribers. Refresh fetches the request by its id and runs PrepareAsync again with a new link.
 * Replies and server actions open the full-page editor with a send command. SendAndReloadAsync
 * then sends the change, closes the editor, fetches the request again, and broadcasts it through
 * the messaging center.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Responses.ServiceDesk;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Constants;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Services.ServiceDesk.Base;
using SoltaRia.ViewModels.Services.ServiceDesk.Items;
using FFImageLoading.Svg.Forms;
using Polly.Registry;
using ReactiveUI.Fody.Helpers;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.ServiceDesk
{
    /// <summary>
    /// Detail of one service desk request: status, resolution, comment, the tasks waiting for the
    /// user's reply, and the actions the server offers for it.
    /// </summary>
    public class ServiceDeskApplicationDetailViewModel : ServiceDeskBaseApplicationViewModel
    {
        /// <summary>
        /// Used only to broadcast a changed request after a reply or action.
        /// </summary>
        private readonly IMessagingCenter _messagingCenter;

        public ServiceDeskApplicationDetailViewModel(IServiceDeskLogic serviceDeskLogic,
                                                     INavigationService navigationService,
                                                     IDialogService dialogService,
                                                     IDebuggerService debuggerService,
                                                     IAnalyticsService analyticsService,
                                                     IReadOnlyPolicyRegistry<string> policyRegistries,
                                                     IMessagingCenter messagingCenter,
                                                     IXamarinEssentialsWrapper essentialsWrapper,
                                                     ILinkHandlerService linkHandlerService,
                                                     IEmailLogic emailLogic)
            : base(serviceDeskLogic, navigationService, dialogService, debuggerService, analyticsService,
                policyRegistries, messagingCenter, essentialsWrapper, linkHandlerService, emailLogic)
        {
            _messagingCenter = messagingCenter;
            // The request arrives through PrepareAsync, so the page starts in Default with no
            // loading phase.
            State = PageStateType.Default;

            RefreshCommand = new Command(async () =>
            {
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    // Application.Id comes from the request being shown, so refresh needs
                    // PrepareAsync to have set Application first.
                    var application = await ServiceDeskLogic.GetApplicationAsync(Application.Id, CancellationToken);
                    // Reuses PrepareAsync so a refreshed request rebuilds every derived property
                    // the same way as the first one.
                    await PrepareAsync(new ServiceDeskApplicationVmLink(application));
                }).IfShowSnackbar().IfChangePageState(false), this);
                // Cleared after the reload completes, so the pull-to-refresh indicator stops.
                IsRefreshing = false;
            });

            // Passes the current request to the approval and execution page in a new link.
            ShowApprovementAndExecutionCommand = BuildPageVmCommand(() =>
                NavigationService.NavigateAsync(PageType.ServiceDeskApplicationApprovementAndExecution, new ServiceDeskApplicationVmLink(Application)));

            EmployeeTapCommand = BuildPageVmCommand<string>(login =>
                NavigationService.NavigateAsync(PageType.EmployeeDetailsPage, login));

            EmailTapCommand = BuildPageVmCommand<string>(email =>
                EssentialsWrapper.ComposeAsync(new EmailMessage(null, null, email)));

            // Open returns no task, so the lambda returns a completed one to fit the async
            // command.
            MobilePhoneTapCommand = BuildPageVmCommand<string>(phoneNumber =>
            {
                EssentialsWrapper.Open(phoneNumber);
                return Task.CompletedTask;
            });

            // The reply is typed on the editor page and sent for the tapped task.
            ReplyCommand = BuildPageVmCommand<ServiceDeskApplicationTaskItemViewModel>(task =>
                NavigationService.NavigateAsync(PageType.FullPageEditorPage, new FullPageEditorVMLink("Отправить",
                    new AwaitableCommand<string>(comment => SendAndReloadAsync(() =>
                        ServiceDeskLogic.ManageApplicationAsync(Application.Id, task.Id, ServiceDeskTaskActionType.Reply, comment, Enumerable.Empty<string>(), CancellationToken))),
                    pageTitle: "Ответ", editorPlaceholder: "Введите ответ")));

            // The server describes each action's dialog: its title, button and placeholder.
            ActionTapCommand = BuildPageVmCommand<ServiceDeskApplicationActionItemViewModel>(item =>
                NavigationService.NavigateAsync(PageType.FullPageEditorPage, new FullPageEditorVMLink(item.Action.DialogButton,
                    new AwaitableCommand<string>(comment => SendAndReloadAsync(() =>
                        ServiceDeskLogic.PerformApplicationActionAsync(Application.Id, item.Action.Type ?? default, comment, Enumerable.Empty<string>(), CancellationToken))),
                    pageTitle: item.Action.DialogTitle, editorPlaceholder: item.Action.DialogEditorPlaceholder)));
        }

        #region -- Public properties --

        [Reactive] public bool IsRefreshing { get; set; }

        /// <summary>
        /// Null when the request has no actions list; otherwise there is one link per server
        /// action.
        /// </summary>
        [Reactive] public IEnumerable<ServiceDeskApplicationActionItemViewModel> ActionsCollection { get; private set; }

        [Reactive] public SvgImageSource StatusIcon { get; private set; }

        [Reactive] public Color StatusColor { get; private set; }

        /// <summary>
        /// An incident has one resolution; other requests show the resolution of each task.
        /// </summary>
        [Reactive] public string IncidentResolution { get; private set; }

        /// <summary>
        /// Holds lines of the form "task name: resolution" for each non-incident task that has one;
        /// it is null for incidents.
        /// </summary>
        [Reactive] public IEnumerable<string> TaskResolutionCollection { get; private set; }

        [Reactive] public bool IsResolutionVisible { get; private set; }

        [Reactive] public bool IsCommentVisible { get; private set; }

        /// <summary>
        /// Tasks that wait for the user's reply.
        /// </summary>
        [Reactive] public IEnumerable<ServiceDeskApplicationTaskItemViewModel> ReplyTasksCollection { get; private set; }

        [Reactive] public IEnumerable<ServiceDeskSubscriberItemViewModel> Subscribers { get; private set; }

        public ICommand RefreshCommand { get; }

        public ICommand ShowApprovementAndExecutionCommand { get; }

        public ICommand EmployeeTapCommand { get; }

        public ICommand EmailTapCommand { get; }

        public ICommand MobilePhoneTapCommand { get; }

        public ICommand ReplyCommand { get; }

        public ICommand ActionTapCommand { get; }

        #endregion

        #region -- Overrides --

        public override async Task PrepareAsync(object parameter)
        {
            await base.PrepareAsync(parameter);

            // With no request after the base step, the derived properties keep their previous
            // values.
            if (Application == null)
                return;

            // A null task list becomes empty, so the resolution and reply queries below need no
            // null checks.
            var tasks = Application.ExecutionTasks?.ToList() ?? new List<ServiceDeskApplicationTask>();

            ActionsCollection = Application.Actions?.Select(action => new ServiceDeskApplicationActionItemViewModel(action)).ToList();
            // A missing status falls back to the exclamation icon and yellow.
            StatusIcon = Application.ApplicationStatus?.GetStatusIcon() ?? AppSvgImage.IcExclamationCircle;
            StatusColor = Application.ApplicationStatus?.GetStatusColor() ?? AppColor.Yellow;

            if (Application.Type == ServiceDeskApplicationType.Incident)
            {
                // Incidents show the resolution of the last task with non-blank text: with task A
                // "fixed" followed by task B blank, A's text is shown.
                IncidentResolution = tasks.LastOrDefault(task => !string.IsNullOrWhiteSpace(task.Resolution))?.Resolution;
                TaskResolutionCollection = null;
            }
            else
            {
                IncidentResolution = null;
                // For other types, each task with a resolution becomes one line; for example, a
                // task "Access" resolved "Granted" yields "Access: Granted".
                TaskResolutionCollection = tasks.Where(task => !string.IsNullOrWhiteSpace(task.Resolution))
                                                .Select(task => $"{task.Name}: {task.Resolution}")
                                                .ToList();
            }

            // Visible when either form has text; TaskResolutionCollection is null for incidents,
            // hence the == true comparison.
            IsResolutionVisible = !string.IsNullOrWhiteSpace(IncidentResolution) || TaskResolutionCollection?.Any() == true;
            IsCommentVisible = !string.IsNullOrWhiteSpace(Application.Comment);
            // Only tasks with RequiresReply set appear, and each row's reply command sends for
            // that task's id.
            ReplyTasksCollection = tasks.Where(task => task.RequiresReply).Select(task => new ServiceDeskApplicationTaskItemViewModel(task)).ToList();
            // Null when the request has no subscriber list.
            Subscribers = Application.Subscribers?.Select(subscriber => new ServiceDeskSubscriberItemViewModel(subscriber)).ToList();
        }

        #endregion

        #region -- Private methods --

        /// <summary>
        /// After the request was changed, the editor is closed, the request reloaded and every page
        /// showing it told (this one too, through the base subscription).
        /// </summary>
        private Task SendAndReloadAsync(System.Func<Task> sendAsync)
        {
            // The steps run in order inside one ExceptionHandler action: send, close the editor,
            // fetch the changed request, broadcast it. If the send throws, the editor stays open
            // and nothing is broadcast.
            return ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                await sendAsync();
                await NavigationService.NavigateBackAsync(true);

                var application = await ServiceDeskLogic.GetApplicationAsync(Application.Id, CancellationToken);
                // Sends the freshly fetched request, not the local one, under
                // SERVICE_DESK_APPLICATION_UPDATED.
                _messagingCenter.Send(application, MessagingCenterConstants.Message.SERVICE_DESK_APPLICATION_UPDATED);
            }).IfChangePageState(false).IfShowSnackbar(true), this);
        }

        #endregion
    }
}
