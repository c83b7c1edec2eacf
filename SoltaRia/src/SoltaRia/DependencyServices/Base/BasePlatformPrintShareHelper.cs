/*
 * Takes the file paths shared into the app and opens the print upload page with the ones that can
 * be read, provided printing from mobile is allowed. HandleFilesAsync wraps the whole run in one
 * deferred action given to the exception handler. That action checks the print configuration,
 * filters the paths through TryOpenFile, reports losses by snackbar and then navigates. Platform
 * subclasses supply only GetFileInfo and OpenFileStream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Polly;
using Polly.Registry;
using TalvoNex.Core.Logic;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.DependencyServices.Base
{
    /// <summary>
    /// Opens the files shared to the app on the print upload page. The platform opens the files; only supported
    /// files up to the print size limit are taken. Before the user is authorized the run waits on the intermediate
    /// bus.
    /// </summary>
    public abstract class BasePlatformPrintShareHelper : IPlatformPrintShareHelper
    {
        private readonly UserContext _userContext;
        private readonly IReadOnlyPolicyRegistry<string> _policies;
        private readonly IExceptionHandler _exceptionHandler;
        private readonly IPrintLogic _printLogic;
        private readonly IIntermediateBus _intermediateBus;
        private readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;
        private readonly ISleepService _sleepService;

        protected BasePlatformPrintShareHelper(UserContext userContext,
            IReadOnlyPolicyRegistry<string> policies,
            IExceptionHandler exceptionHandler,
            IPrintLogic printLogic,
            IIntermediateBus intermediateBus,
            INavigationService navigationService,
            IDialogService dialogService,
            ISleepService sleepService)
        {
            _userContext = userContext;
            _policies = policies;
            _exceptionHandler = exceptionHandler;
            _printLogic = printLogic;
            _intermediateBus = intermediateBus;
            _navigationService = navigationService;
            _dialogService = dialogService;
            _sleepService = sleepService;
        }

        #region -- IPlatformPrintShareHelper implementation --

        public Task HandleFilesAsync(IEnumerable<string> filePaths)
        {
            // Copied once so the later count check compares against the same paths; null input
            // gives an empty list, which ends at the snackbar for no openable files.
            var paths = filePaths?.ToList() ?? new List<string>();

            Task ActionAsync() => _exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(async () =>
            {
                // Clears any parked action when the run starts, including this one if it was the
                // one parked.
                _intermediateBus.AuthorizedAction = default;

                // The policy under the retry key wraps the one under the cache key: the outer
                // policy runs the inner one, which calls GetConfigurationAsync with the print
                // configuration context.
                var configuration = await _policies.Get<IAsyncPolicy>("WaitAndRetry3TimesExp")
                    .WrapAsync(_policies.Get<IAsyncPolicy>("Cache2Min"))
                    .ExecuteAsync((_, token) => _printLogic.GetConfigurationAsync(token), PolicyContextBuilder.GetPrintConfigurationAsyncContext(), default);

                // A null configuration stops here just as a false flag does.
                if (configuration?.CanPrintFromMobile != true)
                {
                    _dialogService.ShowSnackbar("Печать с мобильного устройства недоступна");
                    return;
                }

                // Each path is checked and opened in turn, and failures are dropped. Example: 3
                // paths, one with an unsupported extension, give 2 files and the partial-loss
                // snackbar.
                var files = paths.Select(TryOpenFile).Where(file => file != null).ToList();

                if (!files.Any())
                {
                    _dialogService.ShowSnackbar("Не удалось открыть файлы для печати");
                    return;
                }

                if (files.Count < paths.Count)
                {
                    _dialogService.ShowSnackbar("Некоторые файлы не поддерживаются для печати");
                }

                await _navigationService.NavigateAsync(PageType.PrintFileUpload, new PrintFileUploadVmLink(files));
            }));

            // Runs now only when the user is signed in and the sleep service reports no wake-up
            // after its reset period; the returned task is then the whole run.
            if (_userContext.IsAuthorized && !_sleepService.IsWokeUpAfterResetPeriod())
            {
                return ActionAsync();
            }

            // Otherwise the returned task completes at once. A later call replaces the parked
            // action, so only the latest paths are kept.
            _intermediateBus.AuthorizedAction = ActionAsync;

            return Task.CompletedTask;
        }

        #endregion

        #region -- Protected methods --

        protected abstract Stream OpenFileStream(string filePath);

        /// <summary>
        /// The file's display name and size; a null name when the file cannot be read.
        /// </summary>
        protected abstract (string fileName, long? fileSize) GetFileInfo(string filePath);

        #endregion

        #region -- Private helpers --

        private UploadedFileModel TryOpenFile(string filePath)
        {
            // Name and size are checked before any stream is opened.
            var (fileName, fileSize) = GetFileInfo(filePath);
            var extension = Path.GetExtension(fileName ?? string.Empty).TrimStart('.');

            // A null fileSize passes, since any comparison with null is false; only a known size
            // over the limit rejects the file.
            if (string.IsNullOrEmpty(fileName)
                || !Config.Print.SUPPORTED_FILE_EXTENSIONS.Contains(extension, StringComparer.OrdinalIgnoreCase)
                || fileSize > Config.Print.MAX_FILE_LENGTH)
            {
                return null;
            }

            var stream = OpenFileStream(filePath);

            // A null stream drops the file just as an unsupported one is dropped.
            return stream == null ? null : new UploadedFileModel(fileName, filePath, stream);
        }

        #endregion
    }
}
