using System;
using DataModel.Enums.Transfer;

namespace SoltaRia.Definitions.Models
{
    /// <summary>
    /// Filters of the transfer orders list, as the orders request takes them; null means "any".
    /// </summary>
    public class TransferOrderFilters
    {
        public TransferHumanOrderStatus? Status { get; set; }

        public string HumanId { get; set; }

        public DateTime? StartCreateDate { get; set; }

        public DateTime? EndCreateDate { get; set; }

        public DateTime? StartDepartureDate { get; set; }

        public DateTime? EndDepartureDate { get; set; }
    }
}
