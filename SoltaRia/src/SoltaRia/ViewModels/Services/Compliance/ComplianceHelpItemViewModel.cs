/*
 * Bindable help-list entry with a tap command, a title and an IsLast flag, all assigned after
 * construction.
 */
using System.Windows.Input;

namespace SoltaRia.ViewModels.Services.Compliance
{
    public class ComplianceHelpItemViewModel : BaseViewModel
    {
        public ComplianceHelpItemViewModel()
        {
        }

        public ICommand HelpItemTapCommand { get; set; }

        public string Title { get; set; }

        public bool IsLast { get; set; }
    }
}
