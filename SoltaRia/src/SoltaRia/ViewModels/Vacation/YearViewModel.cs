/*
 * Wraps a YearModel with one MonthViewModel per month and keeps the layout setting exactly as
 * given. A null model or null Months list produces an empty list, so Months is never null.
 */
using System.Collections.Generic;
using System.Linq;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Helpers;

namespace SoltaRia.ViewModels.Vacation
{
    public class YearViewModel : NotifyPropertyChanged
    {
        public YearViewModel(YearModel yearModel, CalendarMonthsInRowType monthsInRow)
        {
            YearModel = yearModel;
            MonthsInRow = monthsInRow;
            Months = yearModel?.Months?.Select(m => new MonthViewModel(m)).ToList()
                     ?? new List<MonthViewModel>();
        }

        public YearModel YearModel { get; }
        public IList<MonthViewModel> Months { get; }
        public CalendarMonthsInRowType MonthsInRow { get; }
    }
}
