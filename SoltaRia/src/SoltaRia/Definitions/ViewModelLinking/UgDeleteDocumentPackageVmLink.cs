/*
 * Passes the document package to its alert base class and adds no members of its own.
 */
using DataModel.Responses.UniversalGateway;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class UgDeleteDocumentPackageVmLink : BaseUgDocumentPackageAlertVmLink
    {
        public UgDeleteDocumentPackageVmLink(DocumentPackageItemResponse documentPackage) : base(documentPackage)
        {
        }
    }
}
