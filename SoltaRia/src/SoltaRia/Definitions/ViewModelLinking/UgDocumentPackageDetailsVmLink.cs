/*
 * Carries one document package response, stored as given without a null check and read-only
 * afterwards.
 */
using DataModel.Responses.UniversalGateway;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class UgDocumentPackageDetailsVmLink
    {
        public UgDocumentPackageDetailsVmLink(DocumentPackageItemResponse documentPackageItem)
        {
            DocumentPackageItem = documentPackageItem;
        }

        public DocumentPackageItemResponse DocumentPackageItem { get; }
    }
}
