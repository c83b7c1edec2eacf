using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using DataModel.Responses.ServiceDesk;

using SoltaRia.Definitions.Models;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Opens the request filters with the current filters (null when none), the statuses to pick
    /// from, whether the archive tab is open, and the action that applies new filters.
    /// </summary>
    public class ServiceDeskApplicationFiltersVmLink
    {
        public ServiceDeskApplicationFilters CurrentFilters { get; set; }

        public IEnumerable<ServiceDeskApplicationStatusResponse> Statuses { get; set; }

        public bool IsArchive { get; set; }

        public Func<ServiceDeskApplicationFilters, Task> SubmitFiltersAction { get; set; }
    }
}
