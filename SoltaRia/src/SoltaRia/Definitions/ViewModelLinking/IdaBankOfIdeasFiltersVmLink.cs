/*
 * Holds the filter options from the API and the current filters, both fixed at construction.
 */
using System;
using System.Threading.Tasks;

using DataModel.Responses.InternalDigitalAutomation;

using SoltaRia.Definitions.Models;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class IdaBankOfIdeasFiltersVmLink
    {
        public IdaBankOfIdeasFiltersVmLink(IdaIdeaFiltersResponse apiFilters, IdaIdeaFilters currentFilters)
        {
            ApiFilters = apiFilters;
            CurrentFilters = currentFilters;
        }

        public IdaIdeaFiltersResponse ApiFilters { get; }

        public IdaIdeaFilters CurrentFilters { get; }

        /// <summary>
        /// The submit and reset delegates are settable and null until assigned.
        /// </summary>
        public Func<IdaIdeaFilters, Task> SubmitFiltersAction { get; set; }

        public Func<Task> ResetFiltersAction { get; set; }
    }
}
