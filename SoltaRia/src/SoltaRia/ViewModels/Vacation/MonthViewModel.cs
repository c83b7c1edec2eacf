/*
 * Wraps a MonthModel for binding and builds one WeekViewModel per week of the model when it is
 * constructed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using SoltaRia.Definitions.Models;

namespace SoltaRia.ViewModels.Vacation
{
    public class MonthViewModel : NotifyPropertyChanged
    {
        public ICommand MonthTapCommand { get; set; }

        public MonthViewModel(MonthModel monthModel)
        {
            MonthModel = monthModel;
            // A null model or a null Weeks list leaves Weeks null rather than empty. The list is
            // built once, so later changes to the model's weeks are not reflected.
            Weeks = monthModel?.Weeks?.Select(w => new WeekViewModel(w)).ToList();
        }

        public MonthModel MonthModel { get; }

        public List<WeekViewModel> Weeks { get; }
    }
}
