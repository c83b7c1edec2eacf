/*
 * Lets the user attach files to a business trip report and upload them. On first appearance it
 * creates a FilePickersViewModel with a 50 MB limit. It then fills that picker with the files
 * already stored through BlinkLogic, as locked entries whose open command downloads the file.
 * Entries that are still editable count as the new selection. SendCommand asks for confirmation,
 * uploads those entries with the ids received in Prepare, and then locks every entry. Prepare must
 * run before OnAppearing, because loading and uploading both read the fields it sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Responses.Blink;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Extensions;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using Polly;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using ViewModelLink = SoltaRia.Definitions.ViewModelLinking.BusinessTripReportFilesVmLink;

namespace SoltaRia.ViewModels.BusinessTrips
{
    public class BusinessTripReportFilesViewModel : BaseBusinessTripViewModel
    {
        private readonly IFileUploadService _fileUploadService;
        
        /// <summary>
        /// These three fields are set only by Prepare. The file list is loaded by _orderOebsNumber,
        /// while the upload is sent with _orderOebsId.
        /// </summary>
        private int _orderOebsId;
        private string _orderOebsNumber;
        private string _employeeId;
        
        [Reactive] public FilePickersViewModel FilePickers { get; private set; }
        /// <summary>
        /// This is false while FilePickers is still null, which is the case before the first
        /// OnAppearing.
        /// </summary>
        public bool AreAnyFilesSelected => GetSelectedFiles()?.Any() ?? false;
        /// <summary>
        /// An entry counts as uploaded when it is no longer editable: either it was loaded from the
        /// server or it was locked after a successful send.
        /// </summary>
        public bool AreAnyFilesUploaded => FilePickers?.GetPickedFiles()?.Any(viewModel => !viewModel.IsEditable) ?? false;

        public ICommand SendCommand { get; }

        public BusinessTripReportFilesViewModel(
            IBlinkLogic blinkLogic,
            IFileUploadService fileUploadService,
            IFileManagerService fileManagerService,
            IPlatformFileManagerService platformFileManagerService,
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IEmailLogic emailLogicService)
            : base(
                blinkLogic,
                fileManagerService,
                platformFileManagerService,
                navigationService,
                dialogService,
                debuggerService,
                analyticsService, emailLogicService)
        {
            _fileUploadService = fileUploadService;
            SendCommand = BuildPageVmCommand(async () =>
            {
                var files = GetSelectedFiles()?.ToList();
                
                // Confirmation is asked only when something is selected. With no editable entries
                // the flag stays false and the whole send is skipped without any message.
                var isNeedConfirmation = files?.Any() ?? false;

                if (isNeedConfirmation)
                {
                    // The dialog result overwrites the flag, so answering "Нет" cancels the upload
                    // in the same way as having no files.
                    isNeedConfirmation = await DialogService.DisplayAlert(
                        "Вы уверены, что прикрепили все файлы?",
                        "После отправки файлов для вас будет сформирован авансовый отчёт.\n\nНеобходимо приложить все файлы, подтверждающие траты.",
                        "Да, уверен",
                        "Нет");
                }

                if (isNeedConfirmation)
                {
                    // The page state is set to MinorLoading here and put back to Default below,
                    // once the handled upload call has returned.
                    State = PageStateType.MinorLoading;
                    
                    await ExceptionHandler.PerformCatchableTask(
                        new ViewModelPerformableAction(async () =>
                            {
                                await BlinkLogic.UploadReportFilesAsync(files, _orderOebsId, _employeeId, CancellationToken);
                                
                                // Every entry is locked, not only the ones just sent. The sent
                                // files then stop matching GetSelectedFiles, so they cannot be
                                // uploaded twice.
                                FilePickers.FilePickersCollection.ForEach(@file => @file.IsEditable = false);

                                // Changing IsEditable does not raise CollectionChanged, so both
                                // derived flags are refreshed by hand.
                                OnFilePickersCollectionChanged();

                                dialogService.ShowSnackbar("Файлы успешно загружены");
                            })
                            .IfChangePageState(false)
                            .IfShowSnackbar(),
                        this);
     
                    State = PageStateType.Default;
                }
            });
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            
            if (parameter is ViewModelLink link)
            {
                _orderOebsId = link.OrderOebsId;
                _orderOebsNumber = link.OrderOebsNumber;
                _employeeId = link.EmployeeId;
            }
        }

        public override async Task OnAppearing()
        {
            // Once PageDidAppear is true, the picker setup and the server load are skipped, so the
            // selections made earlier are kept.
            if (PageDidAppear)
                return;

            State = PageStateType.Loading;

            FilePickers = new FilePickersViewModel(DialogService, ExceptionHandler, DebuggerService, _fileUploadService, FileManagerService)
            {
                MaximumFilesSizeMbytes = 50,
                IsFileSizeLimitVisible = true
            };

            // The handler is attached before the server files are added, so each Add refreshes
            // AreAnyFilesUploaded and AreAnyFilesSelected.
            FilePickers.FilePickersCollection.CollectionChanged += (s, e) => OnFilePickersCollectionChanged();

            await ExceptionHandler.PerformCatchableTask(
                new ViewModelPerformableAction(async () =>
                    {
                        var files = await BlinkLogic.GetReportFilesAsync(_orderOebsNumber, _employeeId, CancellationToken);
                    
                        // A null or empty result leaves the picker empty and does not count as an
                        // error.
                        if (files != null && files.Any())
                            foreach (var @file in files)
                                FilePickers.FilePickersCollection.Add(
                                    new FilePickerViewModel(_fileUploadService, FileManagerService, DebuggerService)
                                    {
                                        OpenFileCommand = BuildPageVmCommand(() => DownloadFileAsync(@file)),
                                        IsEditable = false,
                                        IsViewable = true,
                                        File = new UploadedFileModel(@file.Name, "remote", @file.Length ?? 0)
                                        {
                                            Id = @file.Id
                                        }
                                    });
                    })
                    .IfChangePageState(false)
                    .IfShowSnackbar(),
                this);

            State = PageStateType.Default;
                     
            await base.OnAppearing();
        }

        /// <summary>
        /// Returns the File of each editable entry in the reverse of GetPickedFiles order, so picks
        /// A, B, C are returned as C, B, A. It returns null before FilePickers exists.
        /// </summary>
        private IEnumerable<UploadedFileModel> GetSelectedFiles()
        {
            return FilePickers?.GetPickedFiles()?
                .Where(viewModel => viewModel.IsEditable)
                .Select(viewModel => viewModel.File)
                .Reverse();
        }
        
        private void OnFilePickersCollectionChanged()
        {
            OnPropertyChanged(nameof(AreAnyFilesUploaded));
            OnPropertyChanged(nameof(AreAnyFilesSelected));
        }
    }
}
