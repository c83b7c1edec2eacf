using System;
using System.Threading.Tasks;

using DataModel.Responses.RemedyTb;

using SoltaRia.Definitions.Models;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Opens the single incident filters: the values offered by the server, the current filters
    /// (null when none) and the action that applies new ones.
    /// </summary>
    public class RemedyTbSingleIncidentFiltersVmLink
    {
        public RemedyTbSingleIncidentFilterDetails FilterDetails { get; set; }

        public RemedyTbSingleIncidentFilters CurrentFilters { get; set; }

        public Func<RemedyTbSingleIncidentFilters, Task> SubmitFiltersAction { get; set; }
    }
}
