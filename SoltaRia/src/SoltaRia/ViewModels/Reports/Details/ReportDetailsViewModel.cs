/*
 * Shows a single report. Prepare stores the link naming the report. The first OnAppearing fetches
 * the full report by that link's id and, when a file is attached, hands the file to a read-only
 * file picker for viewing. Later appearances do nothing, not even calling the base OnAppearing.
 */
using System.Threading.Tasks;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;

namespace SoltaRia.ViewModels.Reports.Details
{
    public class ReportDetailsViewModel : PageVM
    {
        private readonly IReportsLogic _reportsLogic;
        private readonly IFileManagerService _fileManagerService;
        
        /// <summary>
        /// Set by Prepare; OnAppearing reads its Report.Id to know which report to fetch.
        /// </summary>
        private ReportDetailsVMLink _reportDetailsVmLink;

        public ReportDetailsViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IFileUploadService fileUploadService,
            IReportsLogic reportsLogic,
            IFileManagerService fileManagerService
        )
            : base(
                navigationService,
                dialogService,
                debuggerService,
                analyticsService
            )
        {
            _reportsLogic = reportsLogic;
            _fileManagerService = fileManagerService;

            // The picker is created non-editable and only ever receives the report's attachment,
            // in OnAppearing.
            FilePickerVm = new FilePickerViewModel(
                fileUploadService,
                fileManagerService,
                DebuggerService
            )
            {
                IsEditable = false,
                DialogService = DialogService
            };
        }

        public DataModel.Responses.Reports.ReportResponse Report { get; private set; }
        
        public FilePickerViewModel FilePickerVm { get; }

        public override async Task OnAppearing()
        {
            if (!PageDidAppear)
            {
                State = PageStateType.Loading;

                await ExceptionHandler.PerformCatchableTask(
                        new ViewModelPerformableAction(
                            async () =>
                            {
                                Report = await _reportsLogic
                                    .GetReport(_reportDetailsVmLink.Report.Id,
                                        CancellationToken);

                                // Report is a plain property without [Reactive], so the change
                                // notification is raised by hand for bindings to see the fetched
                                // report.
                                OnPropertyChanged(nameof(Report));

                                if (Report.File != null)
                                {
                                    // The attachment is wrapped with its name, the label "remote"
                                    // and its data, then marked viewable. A report without a file
                                    // leaves the picker empty and not viewable.
                                    FilePickerVm.File = new UploadedFileModel(
                                        Report.File.Name,
                                        "remote",
                                        Report.File.Data
                                    );
                                    
                                    FilePickerVm.IsViewable = true;
                                }

                                // Default is set only after the fetch and file setup have
                                // completed inside the wrapped action.
                                State = PageStateType.Default;
                            }
                        ),
                        this
                    );

                await base.OnAppearing();
            }
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Parameters of any other type are ignored, and the stored link stays as it was.
            if (parameter is ReportDetailsVMLink detailsVmLink)
            {
                _reportDetailsVmLink = detailsVmLink;
            }
        }
    }
}
