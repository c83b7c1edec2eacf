/*
 * Drives the alert that confirms an unblock of a document package. It shows the block history item
 * handed over in its link, formatted as a date, along with a fixed hint. Its command sends the
 * package id and comment to the unblock operation and only then completes the alert.
 */
using DataModel.Requests.Common;
using DataModel.Responses.UniversalGateway;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using System;
using System.Windows.Input;

namespace SoltaRia.ViewModels.Services.UniversalGateway.Details
{
    public class UgUnblockDocumentPackageViewModel : BaseUgDocumentPackageAlertViewModel<UgUnblockDocumentPackageVmLink>
    {
        #region -- Public properties --

        public ICommand UnblockDocumentPackageCommand { get; }

        /// <summary>
        /// Uses the same dd-MMM-yyyy HH:mm:ss format as the details page, trimming any trailing
        /// period from the month.
        /// </summary>
        public string BlockDate => $"{BlockHistoryItem.Date:dd}-{BlockHistoryItem.Date.ToString("MMM").TrimEnd('.')}-{BlockHistoryItem.Date:yyyy HH:mm:ss}";

        public Common.HintViewModel UnblockingHint { get; }

        /// <summary>
        /// Comes from the link; the details page passes the last block history item here.
        /// </summary>
        public BlockHistoryItemResponse BlockHistoryItem => VmLink.BlockHistoryItem;

        protected override string AlertMessage => "Подтвердить исправление?";

        #endregion

        #region -- Constructor --

        public UgUnblockDocumentPackageViewModel(INavigationService navigationService,
                                                 IDialogService dialogService,
                                                 IDebuggerService debuggerService,
                                                 IAnalyticsService analyticsService,
                                                 IUniversalGatewayLogic universalGatewayLogic) :
            base(navigationService, dialogService, debuggerService, analyticsService, universalGatewayLogic)
        {
            // CompleteAlertExecutionAsync runs only after the unblock call returns. If that call
            // throws, completion is skipped.
            UnblockDocumentPackageCommand = BaseUgDocumentPackageAlertVmCommand(async () =>
            {
                await UniversalGatewayLogic.UnblockDocumentPackageAsync(DocumentPackageId, Comment, CancellationToken);
                await CompleteAlertExecutionAsync();
            });

            // The hint is built once and always shown, with a fixed icon, tint and text.
            UnblockingHint = new Common.HintViewModel
            {
                Image = AppSvgImage.IcModernInfo,
                ImageTintColor = AppColor.Saffron,
                Text = "Устраните причину блокировки, заполните ответный комментарий, и направьте ответное уведомление, нажав на кнопку «Подтвердить исправление»",
                IsVisible = true
            };
        }

        #endregion
    }
}
