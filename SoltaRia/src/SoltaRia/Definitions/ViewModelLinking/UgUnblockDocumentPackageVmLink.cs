/*
 * Alert parameter for a document package that also carries the related block history entry. The
 * entry is stored as given without a null check.
 */
using DataModel.Responses.UniversalGateway;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class UgUnblockDocumentPackageVmLink : BaseUgDocumentPackageAlertVmLink
    {
        public UgUnblockDocumentPackageVmLink(
            DocumentPackageItemResponse documentPackage,
            BlockHistoryItemResponse blockHistoryItem) : base(documentPackage)
        {
            BlockHistoryItem = blockHistoryItem;
        }

        public BlockHistoryItemResponse BlockHistoryItem { get; }
    }
}
