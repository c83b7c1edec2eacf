/*
 * Opens a server-hosted file on the device, downloading it first only when no local copy exists or
 * the local copy's length differs from the length the server reports. Derived business-trip view
 * models supply the file description and call the shared download helper; the page state shows a
 * minor-loading indicator while a download runs. A failed download removes the partial local file
 * before the error reaches the exception handler.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using DataModel.Responses.Blink;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.Definitions.Enums;
using TalvoNex.Core.Definitions.Models;
using SoltaRia.Definitions;

namespace SoltaRia.ViewModels.BusinessTrips
{
    public abstract class BaseBusinessTripViewModel : BaseSendEmailPageVm
    {
        private readonly IPlatformFileManagerService _platformFileManagerService;

        protected BaseBusinessTripViewModel(
            IBlinkLogic blinkLogic,
            IFileManagerService fileManagerService,
            IPlatformFileManagerService platformFileManagerService,
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IEmailLogic emailLogicService) : base(navigationService, dialogService, debuggerService, analyticsService, emailLogicService)
        {
            BlinkLogic = blinkLogic;
            FileManagerService = fileManagerService;

            _platformFileManagerService = platformFileManagerService;
        }

        protected IBlinkLogic BlinkLogic { get; }

        protected IFileManagerService FileManagerService { get; }

        /// <summary>
        /// A null namePrefix interpolates as an empty string, so the local name is just file.Name;
        /// a prefix lets the same server file be stored under distinct local names.
        /// </summary>
        protected async Task DownloadFileAsync(BlinkFile file, string namePrefix = null)
        {
            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                string fileName = $"{namePrefix}{file.Name}";
                FileSystemInfo fileInfo = await FileManagerService.GetFileInfoAsync(fileName);

                // && binds tighter than ||, so a download runs when the file is missing, or when
                // the server gave a length and an existing regular file differs from it (server
                // 1000 bytes, local 800, so it downloads again); with no server length, any
                // existing copy is opened as is.
                if (!fileInfo.Exists
                    || file.Length.HasValue
                    && fileInfo is FileInfo fileInformation
                    && fileInformation.Length != file.Length)
                {
                    State = PageStateType.MinorLoading;

                    DialogService.ShowSnackbar("Скачивание файла...");

                    try
                    {
                        await BlinkLogic.GetFileAsync(file.Id, await FileManagerService.OpenFileStreamAsync(fileName), true, CancellationToken);
                    }
                    catch
                    {
                        // Removes the partially written file so the next call sees it missing and
                        // downloads again instead of opening a truncated copy; rethrowing lets the
                        // exception handler report the error.
                        FileManagerService.DeleteFile(Path.Combine(_platformFileManagerService.ApplicationDownloadDirectory, fileName));

                        throw;
                    }
                }

                // Reached both after a fresh download and when the cached copy is reused.
                await FileManagerService.OpenFileAsync(fileName);
            }).IfShowSnackbar().IfChangePageState(false), this);

            // Resets the MinorLoading state set inside the action; it runs whether or not a
            // download happened.
            State = PageStateType.Default;
        }
    }
}
