/*
 * Holds a compliance solution's formatted description, which is fixed at construction. TapCommand
 * and Managers are set by callers, and assigning them raises no change notification here.
 */
using SoltaRia.ViewModels.Directory;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Compliance
{
    public class ComplianceSolutionItemViewModel : BaseViewModel
    {
        public ICommand TapCommand { get; set; }
        public ComplianceSolutionItemViewModel(FormattedString description)
        {
            Description = description;
        }

        public FormattedString Description { get; }
        public IEnumerable<EmployeeItemViewModel> Managers { get; set; }
    }
}
