using System;

namespace DataModel.Requests.UniversalGateway
{
    public class SearchDocumentPackagesAdvancedRequest
    {
        /// <summary>
        /// Defaults give the first page of twenty packages.
        /// </summary>
        public SearchDocumentPackagesAdvancedRequest(int page = 1, int perPage = 20)
        {
            Page = page;
            PerPage = perPage;
        }

        /// <summary>
        /// Every nullable filter left null is not applied.
        /// </summary>
        public int? ContractId { get; set; }
        public int? VendorId { get; set; }

        public string UcmPackageId { get; set; }

        /// <summary>
        /// Scan date range; either end may be left open.
        /// </summary>
        public DateTime? ScanFrom { get; set; }
        public DateTime? ScanTill { get; set; }

        public int? ResponsibleEmployeeId { get; set; }

        public bool? IsBlocked { get; set; }
        public bool? IsPrivateBlock { get; set; }

        public int Page { get; set; }
        public int PerPage { get; set; }
    }
}
