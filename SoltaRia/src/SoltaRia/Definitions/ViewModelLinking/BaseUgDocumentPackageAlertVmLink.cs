/*
 * Abstract base keeping the document package response given to its protected constructor,
 * read-only afterward; null is accepted.
 */
using DataModel.Responses.UniversalGateway;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public abstract class BaseUgDocumentPackageAlertVmLink
    {
        protected BaseUgDocumentPackageAlertVmLink(DocumentPackageItemResponse documentPackage)
        {
            DocumentPackage = documentPackage;
        }

        public DocumentPackageItemResponse DocumentPackage { get; }
    }
}
