/*
 * Calendar page settings built from either plain year numbers or year view models, plus a page
 * title. Each constructor fills only one of Years and YearsVms, leaving the other null; the third
 * chains to the year-number form and adds a vacation plan, which is otherwise null.
 */
using System.Collections.Generic;

using SoltaRia.Definitions.Models;
using SoltaRia.ViewModels.Vacation;
namespace SoltaRia.Definitions.ViewModelLinking
{
    public class CalendarVmLink
    {
        public CalendarVmLink(IEnumerable<int> years, string pageTitle)
        {
            Years = years;
            PageTitle = pageTitle;
        }

        public CalendarVmLink(IEnumerable<YearViewModel> years, string pageTitle)
        {
            YearsVms = years;
            PageTitle = pageTitle;
        }

        public CalendarVmLink(IEnumerable<int> years, string pageTitle, VacationsPlanModel vacationsPlan) : this(years, pageTitle)
        {
            VacationsPlan = vacationsPlan;
        }

        public IEnumerable<int> Years { get; }

        public IEnumerable<YearViewModel> YearsVms { get; }

        public string PageTitle { get; }

        public VacationsPlanModel VacationsPlan { get; }

    }
}
