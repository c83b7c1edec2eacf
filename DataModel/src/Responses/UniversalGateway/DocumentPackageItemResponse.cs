using DataModel.Directory2;
using System;

namespace DataModel.Responses.UniversalGateway
{
    /// <summary>
    /// Summary row of a scanned document package.
    /// Scanned package list item.
    /// </summary>
    public class DocumentPackageItemResponse
    {
        public string Id { get; set; }

        public string UcmPackageId { get; set; }

        /// <summary>
        /// ScannedAt is never null, unlike PaidAt.
        /// </summary>
        public DateTime ScannedAt { get; set; }

        public BaseUserModel Operator { get; set; }

        public string VendorName { get; set; }

        public string ContractNumber { get; set; }

        public string Status { get; set; }

        public BaseUserModel Responsible { get; set; }

        /// <summary>
        /// Receipt and payment numbers are not nullable and read zero when absent.
        /// Receipt and payment numbers read as 0 when absent, unlike PaidAt and PaymentSum, which
        /// can be null.
        /// </summary>
        public int ReceiptNumber { get; set; }

        public int PaymentNumber { get; set; }
        /// <summary>
        /// Payment date and sum are null until the package is paid.
        /// </summary>

        public DateTime? PaidAt { get; set; }

        /// <summary>
        /// Double, so sums may carry rounding error.
        /// </summary>
        public double? PaymentSum { get; set; }

        /// <summary>
        /// Set by the server for the current user; the client only reads it.
        /// Server-side permission; the client only shows the delete option when this is true.
        /// </summary>
        public bool CanDelete { get; set; }
    }
}
