using DataModel.Directory2;
using System;

namespace DataModel.Responses.UniversalGateway
{
    /// <summary>
    /// Scanned package list item.
    /// </summary>
    public class DocumentPackageItemResponse
    {
        public string Id { get; set; }

        public string UcmPackageId { get; set; }

        public DateTime ScannedAt { get; set; }

        public BaseUserModel Operator { get; set; }

        public string VendorName { get; set; }

        public string ContractNumber { get; set; }

        public string Status { get; set; }

        public BaseUserModel Responsible { get; set; }

        /// <summary>
        /// Receipt and payment numbers read as 0 when absent, unlike PaidAt and PaymentSum, which
        /// can be null.
        /// </summary>
        public int ReceiptNumber { get; set; }

        public int PaymentNumber { get; set; }

        public DateTime? PaidAt { get; set; }

        /// <summary>
        /// Double, so sums may carry rounding error.
        /// </summary>
        public double? PaymentSum { get; set; }

        /// <summary>
        /// Server-side permission; the client only shows the delete option when this is true.
        /// </summary>
        public bool CanDelete { get; set; }
    }
}
