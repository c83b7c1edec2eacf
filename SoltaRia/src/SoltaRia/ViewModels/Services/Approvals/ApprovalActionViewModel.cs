/*
 * Holds a named approval action with the command to run when it is tapped, both fixed at
 * construction.
 */
using System.Windows.Input;

namespace SoltaRia.ViewModels.Services.Approvals
{
    public class ApprovalActionViewModel
    {
        public ApprovalActionViewModel(string actionName, ICommand tapCommand)
        {
            Name = actionName;
            TapCommand = tapCommand;
        }

        public string Name { get; }
        public ICommand TapCommand { get; }
    }
}
