/*
 * Confirmation page that deletes a document package. It supplies the base class with the
 * confirmation text and with the delete operation its command runs.
 */
using System.Windows.Input;
using DataModel.Requests.Common;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.ViewModels.Services.UniversalGateway.Details
{
    public class UgDeleteDocumentPackageViewModel : BaseUgDocumentPackageAlertViewModel<UgDeleteDocumentPackageVmLink>
    {
        protected override string AlertMessage => $"Хотите удалить пакет {UcmPackageId}?";

        public ICommand DeleteDocumentPackageCommand { get; }

        public UgDeleteDocumentPackageViewModel(
            INavigationService navigationService, 
            IDialogService dialogService, 
            IDebuggerService debuggerService, 
            IAnalyticsService analyticsService, 
            IUniversalGatewayLogic universalGatewayLogic, 
            NavigationExtensions navigationExtensions)
            : base(navigationService,
                dialogService,
                debuggerService,
                analyticsService,
                universalGatewayLogic)
        {
            // The base wrapper handles validation, confirmation and the loading state. This lambda
            // runs only after the user confirms.
            DeleteDocumentPackageCommand = BaseUgDocumentPackageAlertVmCommand(async () =>
            {
                // The comment is converted to a TextRequest explicitly and sent together with the
                // package Id.
                await UniversalGatewayLogic.DeleteDocumentPackageAsync(DocumentPackageId, (TextRequest)Comment, CancellationToken);
                // Pages are removed back to the search results page only after the delete call
                // returns. CompleteAlertExecutionAsync then navigates back from the trimmed stack.
                navigationExtensions.RemovePreviousPagesTillSpecificPage(PageType.UgSearchResultsPage);
                await CompleteAlertExecutionAsync();
            });
        }
    }
}
