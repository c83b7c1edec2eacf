/*
 * Wraps a WeekModel and builds one DayViewModel per day. A null model or null Days list produces
 * an empty list, so Days is never null.
 */
using System.Collections.Generic;
using System.Linq;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Helpers;

namespace SoltaRia.ViewModels.Vacation
{
    public class WeekViewModel : NotifyPropertyChanged
    {
        public WeekViewModel(WeekModel weekModel)
        {
            WeekModel = weekModel;
            Days = weekModel?.Days?.Select(d => new DayViewModel(d)).ToList()
                   ?? new List<DayViewModel>();
        }

        public WeekModel WeekModel { get; }
        public IList<DayViewModel> Days { get; }
    }
}
