/*
 * Observable list of vacation item view models that carries the year they are grouped under.
 */
using System.Collections.ObjectModel;

namespace SoltaRia.ViewModels.Vacation
{
    public class MyVacationGroupViewModel : ObservableCollection<MyVacationItemViewModel>
    {
        public MyVacationGroupViewModel(int year)
        {
            Year = year;
        }

        public int Year { get; }
    }
}
