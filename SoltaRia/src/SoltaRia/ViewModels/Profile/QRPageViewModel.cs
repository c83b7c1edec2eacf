/*
 * Drives a two-segment page: it shows the user's own vCard QR image, built as a URL in Prepare,
 * and in segment 1 it scans QR codes from the camera. A detected QR code is validated as a contact
 * card, written to a temporary .vcf file and opened, after which navigation returns to the root
 * page. ShareProfile downloads the user's vCard to a temp file through a wrapped pair of registry
 * policies and hands that file to the share sheet. The scanner's IsScanning and IsAnalysing flags
 * are shared state, switched by the segment setter, the appear and disappear handlers and the scan
 * callback.
 */
namespace SoltaRia.ViewModels.Profile
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Builders;
    using DataModel.Enums;
    using Definitions;
    using Definitions.Enums;
    using Definitions.ViewModelLinking;
    using GoogleVisionBarCodeScanner;
    using TalvoNex.Core.Logic.Interfaces;
    using TalvoNex.Core.Services.Interfaces;
    using Plugin.Permissions;
    using Polly;
    using Polly.Registry;
    using ReactiveUI.Fody.Helpers;
    using Xamarin.Essentials;
    using Xamarin.Forms;
    using ViewModels.Common;
    using SoltaRia.Services.Interfaces;
    using TalvoNex.Extensions;

    public class QRPageViewModel : PageVM
    {
        private readonly IXamarinEssentialsShareWrapper _xamarinEssentialsShareWrapper;
        private readonly IFileManagerService _fileManagerService;
        private readonly IQrHelperService _qrHelperService;

        /// <summary>
        /// Segment index backing SelectedSegment; it starts at 0, so scanning stays off until
        /// segment 1 is chosen.
        /// </summary>
        private int _selectedSegment;

        public QRPageViewModel(
            IReadOnlyPolicyRegistry<string> policies,
            IDirectoryLogic2 directoryLogic2,
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IXamarinEssentialsShareWrapper xamarinEssentialsShareWrapper,
            IFileManagerService fileManagerService,
            IQrHelperService qrHelperService) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;
            _xamarinEssentialsShareWrapper = xamarinEssentialsShareWrapper;
            _fileManagerService = fileManagerService;
            _qrHelperService = qrHelperService;
            ViewOnScanResult = BuildPageVmCommand<OnDetectedEventArg>(
                async result =>
                {
                    // Scanning is paused before the result is handled, so further detections are
                    // not processed while a card is saved.
                    QrScanerViewModel.IsScanning = false;
                    try
                    {
                        // Only the first result in QRCode format is used; frames holding only
                        // other barcode formats are ignored.
                        var barcode = result.BarcodeResults.FirstOrDefault(code => code.BarcodeFormat == BarcodeFormats.QRCode);
                        if (barcode == null)
                        {
                            return;
                        }

                        State = PageStateType.MinorLoading;
                        await GetCard(barcode.RawValue);
                    }
                    finally
                    {
                        // Runs on every path, including no QR code found or an exception in
                        // GetCard, so the loading state is cleared and scanning resumes.
                        State = PageStateType.Default;
                        QrScanerViewModel.IsScanning = true;
                    }
                });
            // ViewOnScanResult has to be assigned above this line because the initializer copies
            // the command into the scanner view model.
            QrScanerViewModel = new QrScanerViewModel { ScannerViewOnScanResult = ViewOnScanResult };

            ShareProfile = new AwaitableCommand(async () =>
            {
                // IsSharing brackets the whole operation and is set back to false once the handled
                // task completes.
                IsSharing = true;
                await ExceptionHandler.PerformCatchableTask(
                    new ViewModelPerformableAction(async () =>
                    {
                        // Policy.WrapAsync puts the first policy outside the second, so the retry
                        // policy wraps the cache policy, which wraps the download delegate.
                        var tempPath = await Policy.WrapAsync(
                                policies.Get<IAsyncPolicy>("SmartWaitAndRetryOnceAfter10Seconds"),
                                policies.Get<IAsyncPolicy>("Cache10Min"))
                            .ExecuteAsync<string>(
                                async (context, token) =>
                                {
                                    var path = Path.Combine(Path.GetTempPath(), $"{UserContext.Login}.vcard");
                                    if (File.Exists(path))
                                    {
                                        // An existing file is deleted first because File.OpenWrite
                                        // does not truncate, and a shorter vCard would otherwise
                                        // leave old trailing bytes in the file.
                                        File.Delete(path);
                                    }
                                    using (var stream = File.OpenWrite(path))
                                    {
                                        // The stream is disposed before the path is returned, so
                                        // the file is closed and complete before it is shared.
                                        await directoryLogic2.GetUserVcardAsync(UserContext.Login, stream, true ,CancellationToken);
                                    }
                                    return path;
                                },
                                PolicyContextBuilder.GetPrintConfigurationAsyncContext(),
                                CancellationToken);
                        // The path comes back from the policy pipeline, so it may come from the
                        // cache rather than a fresh download.
                        await _xamarinEssentialsShareWrapper.RequestAsync(new ShareFileRequest { File = new ShareFile(tempPath) });
                    })
                    .IfChangePageState(false)
                    .IfShowSnackbar(), this);

                IsSharing = false;
            });
        }

        [Reactive] public bool IsSharing { get; private set; }

        [Reactive] public QrScanerViewModel QrScanerViewModel { get; private set; }

        public ICommand ViewOnScanResult { get; }
        public ICommand ShareProfile { get; }

        public int SelectedSegment
        {
            get => _selectedSegment;
            set
            {
                // The value is stored before UpdateQrScan runs, because that method reads
                // SelectedSegment to decide whether to scan.
                _selectedSegment = value;
                UpdateQrScan();
                OnPropertyChanged(nameof(SelectedSegment));
            }
        }

        public string Image { get; private set; }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            // Built from the API base and the current login each time Prepare runs; the view loads
            // the QR image from this URL.
            this.Image = Config.GetApi() + "directory/users/vcard-qr?login=" + this.UserContext.Login;
        }
        
        public override Task OnDisappearing()
        {
            // Scanning and analysis stop before base handling, so the camera is not left working
            // after the page is gone.
            ForceStopQrScan();
            return base.OnDisappearing();
        }
        
        public override async Task OnAppearing()
        {
            // Brings the scanner in line with the current segment before permissions are checked.
            UpdateQrScan();
            await base.OnAppearing();
            // The camera permission is requested only when it is not granted and no rationale
            // should be shown; if a rationale is expected, nothing is requested here.
            if ((await CrossPermissions.Current.CheckPermissionStatusAsync<CameraPermission>()) != Plugin.Permissions.Abstractions.PermissionStatus.Granted)
            {
                if (!await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Plugin.Permissions.Abstractions.Permission.Camera))
                {
                    await CrossPermissions.Current.RequestPermissionAsync<CameraPermission>();
                }
            }
            // Called whatever the permission outcome, so the scanner view model picks up the
            // current status.
            QrScanerViewModel.UpdatePermissionsStatus();
        }

        private async Task GetCard(string result)
        {
            // A null or empty raw value ends the call quietly, with no alert.
            if (string.IsNullOrEmpty(result))
            {
                return;
            }

            // Anything the helper rejects as a contact card gets an alert instead of being saved.
            if (_qrHelperService.IsContactCardValid(result))
            {
                await ExceptionHandler.PerformCatchableTask(
                    performableAction: new ViewModelPerformableAction(async () =>
                    {
                        using var ms = new MemoryStream(Encoding.UTF8.GetBytes(result));
                        // The decoded text is written as UTF-8 bytes under one fixed file name, so
                        // each scan replaces the last one, and that file is then opened.
                        await _fileManagerService.SaveFile("tempVcard.vcf", ms.ToArray(), true);
                        await _fileManagerService.OpenFileAsync("tempVcard.vcf");
                        // Navigation back to the root is posted to the main thread after the file
                        // has been opened.
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await NavigationService.NavigateBackToRoot(true);
                        });
                    })
                    .IfChangePageState(false)
                    .IfShowSnackbar(),
                    pageVm: this,
                    customActionOnFail: ex =>
                    {
                        // On failure a custom snackbar is shown for 5000 ms in place of the
                        // handler's default reaction.
                        DialogService.ShowSnackbar("Не удалось сохранить контакт", false, 5000);
                        return Task.FromResult(1);
                    });
            }
            else
            {
                await DialogService.CustomDisplayAlert("QR-код не содержит информацию о контакте", default);
            }
        }
        
        private void UpdateQrScan()
        {
            // Segment 1 is the scanner; any other index stops both scanning and analysis.
            if (SelectedSegment != 1)
            {
                ForceStopQrScan();
                return;
            }
            QrScanerViewModel.IsScanning = true;
            QrScanerViewModel.IsAnalysing = true;
        }

        /// <summary>
        /// Clears both flags together, since scanning alone being off would still leave analysis
        /// on.
        /// </summary>
        private void ForceStopQrScan()
        {
            QrScanerViewModel.IsScanning = false;
            QrScanerViewModel.IsAnalysing = false;
        }
    }
}
