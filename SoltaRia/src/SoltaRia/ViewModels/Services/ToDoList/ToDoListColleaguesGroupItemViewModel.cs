/*
 * A named group of employees that is itself the collection, and Employees returns this same
 * instance.
 */
using SoltaRia.ViewModels.Directory;
using System.Collections.ObjectModel;

namespace SoltaRia.ViewModels.Services.ToDoList
{
    public class ToDoListColleaguesGroupItemViewModel : ObservableCollection<EmployeeItemViewModel>
    {
        public string Header { get; set; }

        public ObservableCollection<EmployeeItemViewModel> Employees => this;
    }
}
