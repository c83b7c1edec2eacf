/*
 * Drives a camera QR-scan page that reads a printer identity from a scanned code and then sends
 * the queued print work to that printer. The scan command tries two code formats in turn: a mailto
 * link whose body carries key/value lines, and a custom URI with a printer query parameter. After
 * the user confirms, PerformPrintAsync picks either file uploads or a start request for existing
 * job IDs, depending on what the PrintVmLink passed to Prepare contains. IsScanning is switched
 * off while a printer dialog is open and is restored through the onCompleted callback that every
 * print path receives.
 */
using TalvoNex.Core.Definitions.Models;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using ReactiveUI.Fody.Helpers;
using System.Web;
using System.Windows.Input;
using TalvoNex.Extensions;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;
using System.Linq;
using DataModel.Responses.Print;

namespace SoltaRia.ViewModels.Services.Print
{
    public class PrintQrScannerViewModel : PageVM
    {
        private readonly IMessagingCenter _messagingCenter;
        private readonly IPrintLogic _printLogic;

        private readonly IPropertiesStorageService _storageService;
        private readonly IPermissionsService _permissionsService;

        /// <summary>
        /// Button captions for the alerts shown by this page; the print paths share the retry,
        /// close, return and finish captions.
        /// </summary>
        private const string PRINT_BUTTON = "Печать";
        private const string CONTINUE_BUTTON = "Продолжить";
        private const string DONT_SHOW_AGAIN_BUTTON = "Больше не показывать";

        private const string CANCEL_BUTTON = "Отмена";
        private const string RETRY_BUTTON = "Повторить";
        private const string CLOSE_BUTTON = "Закрыть";

        private const string FINISH_BUTTON = "Завершить";
        private const string RETURN_BUTTON = "Вернуться к очереди печати";

        private const string RETRY_ALERT_TEXT = "Попробуйте еще раз";

        /// <summary>
        /// Bound to the scanner's detection event; each detection runs the parse-confirm-print
        /// sequence set up in the constructor.
        /// </summary>
        public ICommand ScannerViewOnScanResult { get; }

        #region Fields

        /// <summary>
        /// Set only by Prepare, so Prepare must run before any print path reads Files or JobIds.
        /// </summary>
        private PrintVmLink _link;

        #endregion

        public PrintQrScannerViewModel(
            IMessagingCenter messagingCenter,

            IPrintLogic printLogic,

            IPropertiesStorageService storageService,
            IPermissionsService permissionsService,

            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService
        ) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            // Scanning starts enabled, so codes are detected as soon as the page has camera
            // access.
            IsScanning = true;
            _messagingCenter = messagingCenter;

            _printLogic = printLogic;

            _storageService = storageService;
            _permissionsService = permissionsService;

            ScannerViewOnScanResult = new AwaitableCommand<GoogleVisionBarCodeScanner.OnDetectedEventArg>(
                async args =>
                {
                    await ExceptionHandler.PerformCatchableTask(
                        new ViewModelPerformableAction(async () =>
                        {
                            // A detection with no barcodes is ignored without feedback.
                            if (args.BarcodeResults.IsNullOrEmpty())
                            {
                                return;
                            }

                            // Both out-values start as null, and a parser leaves printerName
                            // non-empty only when it returns true. A non-empty name after the
                            // query therefore means that some QR code parsed successfully. The
                            // mailto format is tried before the URI format for each code, and
                            // FirstOrDefault stops at the first code that parses; its return value
                            // is discarded because the results arrive through the ref arguments.
                            string printerName = null, printerModel = null;

                            args.BarcodeResults
                                .Where(code => code.BarcodeFormat == GoogleVisionBarCodeScanner.BarcodeFormats.QRCode)
                                .FirstOrDefault(code => TryParseFromMailto(code.RawValue, ref printerName, ref printerModel) || TryParseFromUrl(code.RawValue, ref printerName));


                            if (string.IsNullOrEmpty(printerName))
                            {
                                // No QR code yielded a name, so the user is told the code is
                                // invalid, and the command's task stays pending for one more
                                // second before it returns.
                                await DialogService.ShowSnackbarAsync("Некорректный QR-код. Попробуйте другой.");

                                await Task.Delay(1000);

                                return;
                            }

                            // Cleared before the confirmation dialog; the cancel action and the
                            // onCompleted callback passed to PerformPrintAsync set it back to
                            // true.
                            IsScanning = false;

                            // The dialog hands over a message-updating delegate through
                            // onMessageUpdateActionAvailable, which lets okAction change the
                            // dialog text to a sending notice before printing starts; the
                            // null-conditional call covers the case where no delegate was
                            // supplied.
                            Action<string> updateMessage = null;

                            await DialogService.DisplayModernAlertWithReactiveMessageAsync(
                                imageForAlert: AppPNGImage.IcEmojiPrinter,
                                title: $"Принтер «{printerName}»",
                                message: $"{(!string.IsNullOrEmpty(printerModel) ? $"«{printerModel}»\n" : string.Empty)}Выполнить печать?",
                                okButtonText: PRINT_BUTTON,
                                cancelButtonText: CANCEL_BUTTON,
                                okAction: () =>
                                {
                                    updateMessage?.Invoke("Отправка документа... Печать скоро начнется, ожидайте");

                                    return PerformPrintAsync(printerName, () => IsScanning = true);
                                },
                                cancelAction: () => Task.FromResult(IsScanning = true),
                                onMessageUpdateActionAvailable: value => updateMessage = value
                            );
                        })
                        .IfChangePageState(false)
                        .IfShowSnackbar(true), this);
                }
            );
        }

        [Reactive]
        public bool IsScanning { get; set; }

        /// <summary>
        /// Accepts only a PrintVmLink; any other parameter, including null, throws an
        /// ArgumentException whose message is the type name.
        /// </summary>
        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            if (parameter is not PrintVmLink printVmLink)
            {
                throw new ArgumentException(nameof(PrintVmLink));
            }

            _link = printVmLink;
        }

        public override async Task OnAppearing()
        {
            // The intro alert and the permission check run only on the first appearance.
            if (PageDidAppear) return;

            await base.OnAppearing();

            // result is true only when the alert was not skipped and it returned false. In that
            // case the skip flag is stored, so later visits do not show the alert.
            bool result = !ShouldSkipOnAppearingAlert && !await DialogService.DisplayModernAlertAsync(
                null,
                "Отсканируйте QR-код",
                "Для печати наведите камеру на QR-код <b>Информация по принтеру</b>",
                CONTINUE_BUTTON,
                DONT_SHOW_AGAIN_BUTTON
            );

            if (result)
            {
                ShouldSkipOnAppearingAlert = true;
            }

            // Request camera usage permission
            result = await _permissionsService.CheckAndRequestPermissionIfNeededAsync<Permissions.Camera>();

            // Denied camera permission moves the page to the NoAccess state instead of Data.
            State = result ? PageStateType.Data : PageStateType.NoAccess;
        }

        private bool ShouldSkipOnAppearingAlert
        {
            // Compared with true, so a missing stored value counts as false and the alert is
            // shown.
            get => _storageService.GetBoolPropertyValue(new AppBoolPropertyTypeModel(AppBoolPropertyType.PrintQrShouldSkipOnAppearingAlert)) == true;
            set => _storageService.SetProperty(new AppBoolPropertyTypeModel(AppBoolPropertyType.PrintQrShouldSkipOnAppearingAlert), value);
        }

        /// <summary>
        /// A non-empty Files collection uploads files; otherwise, including when Files is null, the
        /// job IDs in the link are started.
        /// </summary>
        private Task PerformPrintAsync(string printerName, Action onCompleted) => _link.Files?.Any() == true
            ? PrintFilesAsync(printerName, onCompleted)
            : PrintJobsAsync(printerName, onCompleted);

        /// <summary>
        /// Uploads each file on its own, collects failures instead of showing a snackbar for each,
        /// and then shows one of three alerts: all sent, all failed, or some failed.
        /// </summary>
        private async Task PrintFilesAsync(string printerName, Action onCompleted)
        {
            var failedUploads = new List<Exception>();

            // Iterates over a copy because each successful upload removes its file from
            // _link.Files. As a result, a retry resends only the files that failed; for example, 3
            // files with 1 failure leave 1 file in the link.
            var filesToUpload = _link.Files.ToList();

            PrintStartResponse lastResponse = null;

            foreach (var file in filesToUpload)
            {
                await ExceptionHandler
                    .PerformCatchableTask(
                        new ViewModelPerformableAction(async () =>
                        {
                            var result = await _printLogic.PrintFileAsync(printerName, file, CancellationToken);

                            // Keeps only the latest successful response; its FakeDelay is awaited
                            // before the success alert is shown.
                            lastResponse = result;

                            _link.Files.Remove(file);
                        })
                        .IfChangePageState(false)
                        .IfShowSnackbar(false)
                        .OnFail(ex =>
                        {
                            failedUploads.Add(ex);

                            return Task.CompletedTask;
                        }), this);
            }

            if (failedUploads.Count == 0)
            {
                // Falls back to no delay when no response was received.
                await Task.Delay(lastResponse?.FakeDelay ?? TimeSpan.Zero);

                DialogService.DisplayModernAlertAsync(
                    imageForAlert: AppPNGImage.IcEmojiSlightlySmilingFace,
                    title: filesToUpload.Count == 1 ? "Документ отправлен на печать" : "Документы отправлены на печать",
                    message: "Печать скоро начнется",
                    okButtonText: RETURN_BUTTON,
                    cancelButtonText: FINISH_BUTTON,
                    okAction: async () =>
                    {
                        await NavigationService.NavigateBackAsync();

                        onCompleted();
                    },
                    cancelAction: async () =>
                    {
                        await NavigationService.NavigateBackToRoot();

                        onCompleted();
                    }
                );
            }
            else if (failedUploads.Count == filesToUpload.Count)
            {
                DialogService.DisplayModernAlertAsync(
                    imageForAlert: AppPNGImage.IcEmojiSlightlyFrowningFace,
                    title: _link.Files.Count == 1 ? "Не удалось отправить документ на печать" : "Не удалось отправить документы на печать",
                    message: RETRY_ALERT_TEXT,
                    okButtonText: RETRY_BUTTON,
                    cancelButtonText: CLOSE_BUTTON,
                    okAction: () => PerformPrintAsync(printerName, onCompleted),
                    cancelAction: () =>
                    {
                        onCompleted();

                        return Task.CompletedTask;
                    }
                );
            }
            else
            {
                DialogService.DisplayModernAlertAsync(
                    imageForAlert: AppPNGImage.IcEmojiSlightlyFrowningFace,
                    title: "Некоторые документы не удалось отправить на печать",
                    message: RETRY_ALERT_TEXT,
                    okButtonText: RETRY_BUTTON,
                    cancelButtonText: CLOSE_BUTTON,
                    okAction: () => PerformPrintAsync(printerName, onCompleted),
                    cancelAction: () =>
                    {
                        onCompleted();

                        return Task.CompletedTask;
                    }
                );
            }
        }

        /// <summary>
        /// Starts printing the link's job IDs on the scanned printer and reports the result in an
        /// alert whose buttons navigate back one page or back to the root, then re-enable scanning.
        /// </summary>
        private async Task PrintJobsAsync(string printerName, Action onCompleted)
        {
            PrintStartResponse result;

            try
            {
                result = await _printLogic.StartPrintAsync(printerName, _link.JobIds, CancellationToken);
            }
            catch
            {
                // The caller's handler shows the error; scanning is switched back on here.
                onCompleted();

                throw;
            }

            // An empty or null job list means the server started nothing, and the user is told
            // that no active jobs exist for their login.
            if (result.Jobs.IsNullOrEmpty())
            {
                DialogService.DisplayModernAlertAsync(
                    imageForAlert: AppPNGImage.IcEmojiSlightlySmilingFace,
                    title: $"Для пользователя {UserContext.Login} активных заданий на печать не найдено",
                    okButtonText: RETURN_BUTTON,
                    cancelButtonText: FINISH_BUTTON,
                    okAction: async () =>
                    {
                        await NavigationService.NavigateBackAsync();

                        onCompleted();
                    },
                    cancelAction: async () =>
                    {
                        await NavigationService.NavigateBackToRoot();

                        onCompleted();
                    }
                );
            }
            else
            {
                // Each started job is broadcast under the PrintJobShouldBeRemoved message, so
                // subscribers can remove it from the queue.
                result.Jobs.ForEach(job => _messagingCenter.Send(job, "PrintJobShouldBeRemoved"));

                DialogService.DisplayModernAlertAsync(
                    imageForAlert: AppPNGImage.IcEmojiSlightlySmilingFace,
                    title: "Печать начата",
                    okButtonText: RETURN_BUTTON,
                    cancelButtonText: FINISH_BUTTON,
                    okAction: async () =>
                    {
                        await NavigationService.NavigateBackAsync();

                        onCompleted();
                    },
                    cancelAction: async () =>
                    {
                        await NavigationService.NavigateBackToRoot();

                        onCompleted();
                    }
                );
            }
        }

        #region QrCodeParsing

        /// <summary>
        /// Accepts a URI only when its scheme and host match and its query has a non-empty printer
        /// value; for example, a query of ?printer=P1 yields P1. A malformed URI makes the Uri
        /// constructor throw, and that exception, like the explicit one, is turned into false.
        /// </summary>
        private bool TryParseFromUrl(string url, ref string printerName)
        {
            try
            {
                var uri = new Uri(url);

                // printerName is assigned inside the condition, so it may be set to an empty
                // string even when the method returns false.
                if (uri.Scheme != "talvonex" || uri.Host != "print" || string.IsNullOrEmpty(printerName = HttpUtility.ParseQueryString(uri.Query).Get("printer")))
                {
                    throw new ArgumentException("Encoded url link is invalid");
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the printer name and model from the body of a mailto link with the expected
        /// prefix, where each body line has the form key:value. Any exception, including one raised
        /// when there is no ? or no body parameter, returns false.
        /// </summary>
        private bool TryParseFromMailto(string data, ref string printerName, ref string printerModel)
        {
            try
            {
                // Removes surrounding whitespace and any leftover newline or carriage-return
                // characters so that the prefix check sees the link itself.
                data = data?.Trim()?.Trim('\n')?.Trim('\r');

                // The prefix comparison ignores case; null, empty or other data is rejected by
                // throwing into the catch below.
                if (data is null or not { Length: > 0 } || !data.StartsWith("mailto:infoprint@printers.example", StringComparison.OrdinalIgnoreCase))
                {
                    throw new ArgumentException("Unsupported data. Expected `mailto` url");
                }

                // ParseQueryString decodes the body, so an encoded newline splits the lines. A
                // line such as Key: Value gives the pair (Key, Value); only the text between the
                // first and second colons becomes the value, and a line without a colon gets a
                // null value.
                var vs = HttpUtility
                    .ParseQueryString(data.Split('?')[1])
                    .Get("body")
                    .Split("\n")
                    .Select(value =>
                    {
                        var pair = value.Split(":");

                        return new KeyValuePair<string, string>(
                            pair.ElementAtOrDefault(0)?.Trim(),
                            pair.ElementAtOrDefault(1)?.Trim()
                        );
                    });

                // The model is optional, and a missing key leaves it null through the default
                // pair. The name is required, so an empty or missing name ends in false.
                printerModel = vs.FirstOrDefault(value => string.Equals(value.Key, "Модель", StringComparison.InvariantCultureIgnoreCase)).Value;
                printerName = vs.FirstOrDefault(value => string.Equals(value.Key, "Имя принтера", StringComparison.InvariantCultureIgnoreCase)).Value;

                if (string.IsNullOrEmpty(printerName))
                {
                    throw new ArgumentException("Printer name is null or empty string");
                }

                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion QrCodeParsing
    }
}
