/*
 * Carries the current transfer order filters, fixed at construction. It also holds the statuses
 * available to choose from and an async callback that receives the submitted filters.
 */
using System.Collections.Generic;
using DataModel.Responses.Transfer;
using SoltaRia.Definitions.Models;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class TransferOrderFiltersVmLink
    {
        public TransferOrderFiltersVmLink(TransferOrderFilters currentFilters)
        {
            CurrentFilters = currentFilters;
        }

        public TransferOrderFilters CurrentFilters { get; }

        public IEnumerable<TransferOrderStatus> OrderStatuses { get; set; }

        public System.Func<TransferOrderFilters, System.Threading.Tasks.Task> SubmitFiltersAction { get; set; }
    }

}
