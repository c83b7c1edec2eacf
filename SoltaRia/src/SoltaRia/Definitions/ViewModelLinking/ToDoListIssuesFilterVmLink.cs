/*
 * Carries the current state filter, the time filter and whether they apply to the user's own
 * issues, all fixed at construction. Two async callbacks are set later: one receives the newly
 * chosen state and time filters, and the other resets them.
 */
using System;
using System.Threading.Tasks;
using SoltaRia.Definitions.Enums;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class ToDoListIssuesFilterVmLink
    {
        public ToDoListIssuesFilterVmLink(ToDoListIssuesFilterStateType stateFilterType, ToDoListIssuesFilterTimeType timeFilterType, bool isMyIssuesFilters)
        {
            StateFilterType = stateFilterType;
            TimeFilterType = timeFilterType;
            IsMyIssuesFilters = isMyIssuesFilters;
        }

        public ToDoListIssuesFilterStateType StateFilterType { get; }
        public ToDoListIssuesFilterTimeType TimeFilterType { get; }
        public bool IsMyIssuesFilters { get; }
        public Func<ToDoListIssuesFilterStateType, ToDoListIssuesFilterTimeType, Task> ApplyFiltersButtonAction { get; set; }
        public Func<Task> ResetFiltersButtonAction { get; set; }
    }
}
