/*
 * Drives the details page for one document package. Prepare takes the package item from the
 * navigation link. A subscription on DocumentPackage then rebuilds the operator and responsible
 * employee items and re-announces the display strings derived from it. OnAppearing loads the
 * detailed response once. Commands open the block history, the delete page or the unblock alert. A
 * confirmed unblock leads to RefreshAsync, which re-finds the package by UcmPackageId and reloads
 * its details.
 */
using DataModel.Requests.UniversalGateway;
using DataModel.Responses.UniversalGateway;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Directory;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Logic.Definitions.Enums;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.Services.UniversalGateway.Details
{
    public class UgDocumentPackageDetailsViewModel : PageVM
    {
        #region -- Private fields --

        private readonly IUniversalGatewayLogic _universalGatewayLogic;
        private readonly ICommand _employeeTapCommand;

        /// <summary>
        /// Backing field for DocumentPackageDetails; the block history command reads it directly.
        /// </summary>
        private DocumentPackageDetailedResponse _documentPackageDetails;

        #endregion


        #region -- Public properties --

        public ICommand BlockHistoryTapCommand { get; }
        public ICommand DeleteDocumentPackageCommand { get; }
        public ICommand UnblockDocumentPackageCommand { get; }

        [Reactive] public DocumentPackageItemResponse DocumentPackage { get; private set; }

        public DocumentPackageDetailedResponse DocumentPackageDetails
        {
            get => _documentPackageDetails;
            set => SetProperty(ref _documentPackageDetails, value);
        }

        /// <summary>
        /// Formats as dd-MMM-yyyy HH:mm:ss, trimming any trailing period that the current culture
        /// adds to the abbreviated month.
        /// </summary>
        public string ScannedAt => DocumentPackage is null
            ? null
            : $"{DocumentPackage.ScannedAt:dd}-{DocumentPackage.ScannedAt.ToString("MMM").TrimEnd('.')}-{DocumentPackage.ScannedAt:yyyy HH:mm:ss}";

        /// <summary>
        /// With no package, the lifted comparison is false, so the result is "-". Zero and negative
        /// numbers also give "-".
        /// </summary>
        public string ReceiptNumber => DocumentPackage?.ReceiptNumber > 0
            ? DocumentPackage.ReceiptNumber.ToString()
            : "-";

        public string PaymentNumber => DocumentPackage?.PaymentNumber > 0
            ? DocumentPackage.PaymentNumber.ToString()
            : "-";

        /// <summary>
        /// Serves as the delete command's canExecute, so deletion stays off until a package with
        /// CanDelete set is loaded.
        /// </summary>
        public bool DeleteEnabled => DocumentPackage?.CanDelete ?? false;

        [Reactive] public EmployeeItemViewModel Operator { get; private set; }
        [Reactive] public EmployeeItemViewModel Responsible { get; private set; }

        #endregion

        #region -- Constructor --

        public UgDocumentPackageDetailsViewModel(INavigationService navigationService,
                                                 IDialogService dialogService,
                                                 IDebuggerService debuggerService,
                                                 IAnalyticsService analyticsService,
                                                 IUniversalGatewayLogic universalGatewayLogic) :
            base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _universalGatewayLogic = universalGatewayLogic;

            // One command instance is shared by both employee items and navigates with the tapped
            // employee's login.
            _employeeTapCommand = BuildPageVmCommand<EmployeeItemViewModel>(item =>
                NavigationService.NavigateAsync(PageType.EmployeeDetailsPage,
                    parameter: item.Login));

            // Passes the block history taken from the loaded details; it has no value before
            // GetDocumentPackageDetailsAsync has run.
            BlockHistoryTapCommand = BuildPageVmCommand(() =>
                NavigationService.NavigateAsync(PageType.UgBlockHistoryDetailsPage,
                                                parameter: new UgBlockHistoryDetailsVmLink(_documentPackageDetails.BlockHistoryItems)));

            DeleteDocumentPackageCommand = BuildPageVmCommand(async () =>
                {
                    // Minor loading lasts while the navigation task runs and is reset to Default
                    // once it completes.
                    State = PageStateType.MinorLoading;
                    await NavigationService.NavigateAsync(PageType.UgDeleteDocumentPackagePage, parameter: new UgDeleteDocumentPackageVmLink(DocumentPackage));
                    State = PageStateType.Default;
                },
                canExecute: () => DeleteEnabled);

            // canExecute admits only an action still flagged HasBlockHistory, which after
            // GetDocumentPackageDetailsAsync can only be the last action. The loaded details must
            // also hold at least one block history item, and the alert receives the newest one,
            // taken by Last().
            UnblockDocumentPackageCommand = BuildPageVmCommand<DocumentActionItemResponse>(async _ =>
                {
                    State = PageStateType.MinorLoading;

                    // The alert yields a bool. When the result is false, the page returns to
                    // Default and no refresh happens.
                    if (!await ExceptionHandler.PerformCatchableTask(
                                    new ViewModelPerformableAction<bool>(() =>
                                        NavigationService.AlertAsync<bool>(PageType.UgUnblockDocumentPackagePage,
                                                                            parameter: new UgUnblockDocumentPackageVmLink(
                                                                                DocumentPackage,
                                                                                DocumentPackageDetails.BlockHistoryItems.Last())))
                                       .IfChangePageState(false)
                                       .IfShowSnackbar()))
                    {
                        State = PageStateType.Default;
                        return;
                    }

                    // After a confirmed unblock, both the package item and its details are fetched
                    // again.
                    await RefreshAsync();
                },
                actionItem => actionItem.HasBlockHistory && DocumentPackageDetails?.BlockHistoryItems?.Any() is true);

            // WhereNotNull skips the initial null. The handler runs after Prepare and after each
            // refresh.
            this.WhenAnyValue(viewModel => viewModel.DocumentPackage).WhereNotNull().Subscribe(_ =>
            {
                Operator = new EmployeeItemViewModel(DocumentPackage.Operator)
                {
                    EmployeeTapCommand = _employeeTapCommand
                };

                Responsible = new EmployeeItemViewModel(DocumentPackage.Responsible)
                {
                    EmployeeTapCommand = _employeeTapCommand
                };

                // ScannedAt, ReceiptNumber, PaymentNumber and DeleteEnabled are plain computed
                // getters over DocumentPackage, so bindings only update through these explicit
                // notifications.
                OnPropertyChanged(nameof(ScannedAt));
                OnPropertyChanged(nameof(ReceiptNumber));
                OnPropertyChanged(nameof(PaymentNumber));
                OnPropertyChanged(nameof(DeleteEnabled));
            });
        }

        #endregion

        #region -- Public helpers --

        public override async Task OnAppearing()
        {
            // Details load only on the first appearance; later appearances just call the base.
            if (PageDidAppear) return;

            State = PageStateType.Loading;

            await ExceptionHandler.PerformCatchableTask(
                            new ViewModelPerformableAction(async () =>
                            {
                                await GetDocumentPackageDetailsAsync();

                                // Default is set only when loading completes inside the action.
                                State = PageStateType.Default;
                            }));

            await base.OnAppearing();
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Any other parameter type leaves DocumentPackage unset.
            if (parameter is UgDocumentPackageDetailsVmLink vmLink)
                DocumentPackage = vmLink.DocumentPackageItem;
        }

        #endregion


        #region -- Private helpers --

        /// <summary>
        /// Searches the first page of up to 20 results filtered by UcmPackageId and takes the first
        /// match. A null result or an empty result throws NoContent inside the handled action.
        /// </summary>
        private Task RefreshAsync() => ExceptionHandler.PerformCatchableTask(
                new ViewModelPerformableAction(async () =>
                    {
                        var package = (await _universalGatewayLogic.SearchDocumentPackagesAdvancedAsync(
                                new SearchDocumentPackagesAdvancedRequest(page: 1,
                                                                          perPage: 20)
                                    {
                                        UcmPackageId = DocumentPackage.UcmPackageId
                                    },
                                    CancellationToken))?.FirstOrDefault();

                        DocumentPackage = package ?? throw new LogicException(LogicExceptionType.NoContent);

                        await GetDocumentPackageDetailsAsync();

                        State = PageStateType.Default;
                    })
                   .IfChangePageState()
                   .IfShowSnackbar());

        private async Task GetDocumentPackageDetailsAsync()
        {
            var details = await _universalGatewayLogic.GetDocumentPackageDetailsAsync(DocumentPackage.Id, CancellationToken);

            // A null response or null action list leaves documentActions null, which skips the
            // flag adjustment.
            var documentActions = details?.DocumentActions?.ToList();

            if (!documentActions.IsNullOrEmpty())
            {
                // Keeps HasBlockHistory only on the last action. For example, flags [true, false,
                // true] become [false, false, true], and [true, true, false] become all false.
                documentActions.ForEach(documentAction => documentAction.HasBlockHistory = documentAction.HasBlockHistory &&
                                    documentActions.IndexOf(documentAction) == documentActions.Count - 1);

                // Assigns the materialized list back so the details hold this exact list.
                details.DocumentActions = documentActions;
            }

            DocumentPackageDetails = details;
        }

        #endregion
    }
}
