/*
 * Carries the vendor, plus an optional contract and package document id, for package creation. All
 * three stay settable after construction.
 */
using System;
using DataModel.Responses.UniversalGateway;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class UgPackageCreateVmLink
    {
        public UgPackageCreateVmLink(
            VendorItemResponse         vendor,
            ContractItemResponse       contract          = null,
            int?                       packageDocumentId = null)
        {
            Contract          = contract;
            // A null vendor throws a plain ArgumentException with no parameter name, and Contract
            // has already been assigned by then. The contract and id default to null when omitted.
            Vendor            = vendor ?? throw new ArgumentException();
            PackageDocumentId = packageDocumentId;
        }

        public ContractItemResponse Contract { get; set; }
        public VendorItemResponse Vendor { get; set; }
        public int? PackageDocumentId { get; set; }
    }
}
