/*
 * Wraps a compliance program model and builds one employee item view model per employee. Each item
 * shares the tap command passed in, and the last item is flagged IsLast.
 */
using DataModel.Compliance;
using SoltaRia.Converters;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Compliance
{
    public class ComplianceProgramViewModel : NotifyPropertyChanged
    {
        public ICommand EmailTapCommand { get; set; }

        public ComplianceProgramViewModel(ComplianceProgramModel complianceProgram, ICommand employerTapCommand)
        {
            ComplianceProgram = complianceProgram;
            // Employees stays null if the model or its Employees is null.
            Employees = complianceProgram?.Employees?.Select((x, i) =>
            {
                var emp = new ViewModels.Directory.EmployeeItemViewModel(x)
                {
                    EmployeeTapCommand = employerTapCommand
                };

                // Count() is re-evaluated for each element. With 3 employees, only index 2 gets
                // IsLast = true.
                emp.IsLast = i == complianceProgram?.Employees?.Count() - 1;

                return emp;

            }).ToList();
        }

        public ComplianceProgramModel ComplianceProgram { get; }

        public List<Directory.EmployeeItemViewModel> Employees { get; }
    }
}
