using System;
using System.Threading.Tasks;

using DataModel.Responses.RemedyTb;

using SoltaRia.Definitions.Models;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Opens the mass incident filters: the values offered by the server, the current filters
    /// (null when none) and the action that applies new ones.
    /// </summary>
    public class RemedyTbMassIncidentFiltersVmLink
    {
        public RemedyTbMassIncidentFilterDetails FilterDetails { get; set; }

        public RemedyTbMassIncidentFilters CurrentFilters { get; set; }

        public Func<RemedyTbMassIncidentFilters, Task> SubmitFiltersAction { get; set; }
    }
}
