/*
 * Carries the chosen month together with the previous, current and next year view models. All four
 * are fixed at construction and stored without null checks.
 */
using SoltaRia.ViewModels.Vacation;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class VacationMonthVMLink
    {
        public VacationMonthVMLink(MonthViewModel choosenMonth, YearViewModel previousYear, YearViewModel currentYear, YearViewModel nextYear)
        {
            ChoosenMonth = choosenMonth;
            PreviousYear = previousYear;
            CurrentYear = currentYear;
            NextYear = nextYear;
        }

        public MonthViewModel ChoosenMonth { get; }

        public YearViewModel PreviousYear { get; }

        public YearViewModel CurrentYear { get; }

        public YearViewModel NextYear { get; }
    }
}
