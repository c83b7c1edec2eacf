using System;
using System.Threading.Tasks;
using SoltaRia.ViewModels.StupidityChampionship;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Opens the problem filters with the filters in use; the actions report a submit or a reset
    /// back to the list.
    /// </summary>
    public class StupidityChampionshipProblemsFiltersVmLink
    {
        public StupidityChampionshipProblemsFiltersVmLink(StupidityChampionshipProblemsFilters currentFilters)
        {
            CurrentFilters = currentFilters;
        }

        public StupidityChampionshipProblemsFilters CurrentFilters { get; }

        public Func<StupidityChampionshipProblemsFilters, Task> SubmitFiltersAction { get; set; }

        public Func<Task> ResetFiltersAction { get; set; }
    }
}
