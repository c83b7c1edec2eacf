using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Input;

using DataModel.Responses.ServiceDesk;

using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;

using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Services.ServiceDesk.Base;
using SoltaRia.ViewModels.Services.ServiceDesk.Items;

using Polly.Registry;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.ServiceDesk
{
    /// <summary>
    /// Work log of one execution task of a request: its entries with attachments, and a reply
    /// when the task waits for one. (Task is the task shown, so the type is written in full.)
    /// </summary>
    public class ServiceDeskApplicationTaskWorkLogViewModel : ServiceDeskBaseApplicationViewModel
    {
        private readonly IPlatformFileManagerService _platformFileManagerService;

        public ServiceDeskApplicationTaskWorkLogViewModel(IFileManagerService fileManagerService, IPlatformFileManagerService platformFileManagerService, IUsersLogic usersLogic, IServiceDeskLogic serviceDeskLogic, INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService, IReadOnlyPolicyRegistry<string> policyRegistries, IMessagingCenter messagingCenter, IXamarinEssentialsWrapper essentialsWrapper, ILinkHandlerService linkHandlerService, IEmailLogic emailLogic)
            : base(serviceDeskLogic, navigationService, dialogService, debuggerService, analyticsService, policyRegistries, messagingCenter, essentialsWrapper, linkHandlerService, emailLogic)
        {
            _platformFileManagerService = platformFileManagerService;
            State = PageStateType.Default;

            EmployeeTapCommand = BuildPageVmCommand<string>(login =>
                NavigationService.NavigateAsync(PageType.EmployeeDetailsPage, login));

            // The file is downloaded into the app's download folder and opened from there.
            AttachmentTapCommand = BuildPageVmCommand<ServiceDeskAttachmentFileItemViewModel>(async attachment =>
            {
                State = PageStateType.MinorLoading;
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    var filePath = Path.Combine(_platformFileManagerService.ApplicationDownloadDirectory, attachment.File.Filename);
                    using (var stream = File.Create(filePath))
                    {
                        await ServiceDeskLogic.GetWorklogAttachmentFileAsync(Application.Id, attachment.WorklogId, attachment.DownloadId, stream, false, CancellationToken);
                    }

                    await _platformFileManagerService.OpenFile(attachment.File.Filename, filePath);
                }).IfChangePageState(false).IfShowSnackbar(true), this);
                State = PageStateType.Default;
            });

            // The reply is typed on the editor page, with the files picked there uploaded first; after
            // it is sent the request is reloaded and every page showing it is told.
            FullPageEditorVMLink replyLink = null;
            var sendReplyCommand = new AwaitableCommand<string>(async comment =>
            {
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    var attachments = new List<string>();
                    foreach (var picked in replyLink.GetPickedFiles())
                        attachments.Add((await ServiceDeskLogic.UploadFileAsync(picked.File, CancellationToken)).Id);

                    await ServiceDeskLogic.ManageApplicationAsync(Application.Id, Task.Id, ServiceDeskTaskActionType.Reply, comment, attachments, CancellationToken);
                    await NavigationService.NavigateBackAsync(true);

                    var application = await ServiceDeskLogic.GetApplicationAsync(Application.Id, CancellationToken);
                    messagingCenter.Send(application, "ServiceDeskApplicationUpdated");
                }).IfChangePageState(false).IfShowSnackbar(true), this);
            });

            ReplyTapCommand = BuildPageVmCommand(() =>
                NavigationService.NavigateAsync(PageType.FullPageEditorPage, replyLink = new FullPageEditorVMLink("Отправить", sendReplyCommand, pageTitle: "Ответ", editorPlaceholder: "Введите ответ", withFiles: true)));
        }

        #region -- Public properties --

        [Reactive]
        public ServiceDeskApplicationTaskItemViewModel Task { get; private set; }

        [Reactive]
        public IEnumerable<ServiceDeskApplicationWorklogItemViewModel> WorklogCollection { get; private set; }

        public ICommand EmployeeTapCommand { get; }

        public ICommand AttachmentTapCommand { get; }

        public ICommand ReplyTapCommand { get; }

        #endregion

        #region -- Overrided methods --

        /// <summary>
        /// The work log link carries the request too; it is handed to the base as a request link,
        /// so Application is set the usual way. An updated request brings the shown task's new work log.
        /// </summary>
        public override async System.Threading.Tasks.Task PrepareAsync(object parameter)
        {
            if (parameter is not ServiceDeskApplicationTaskWorkLogVmLink link)
            {
                await base.PrepareAsync(parameter);
                if (Task != null && Application?.ExecutionTasks?.FirstOrDefault(task => task.Id == Task.Id) is { } updatedTask)
                    ShowTask(new ServiceDeskApplicationTaskItemViewModel(updatedTask));
                return;
            }

            await base.PrepareAsync(new ServiceDeskApplicationVmLink(link.Application));

            ShowTask(link.Task);
        }

        private void ShowTask(ServiceDeskApplicationTaskItemViewModel task)
        {
            Task = task;
            WorklogCollection = task.Worklog?.Select(item => new ServiceDeskApplicationWorklogItemViewModel(item)).ToList();
        }

        #endregion
    }
}
