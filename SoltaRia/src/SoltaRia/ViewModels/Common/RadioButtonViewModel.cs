/*
 * A checkbox view model that also carries a tap command supplied by whoever creates it.
 */
using System.Windows.Input;

namespace SoltaRia.ViewModels.Common
{
    public class RadioButtonViewModel : CheckboxViewModel
    {
        public ICommand TapCommand { get; }

        public RadioButtonViewModel(string title, ICommand tapCommand) : base(title)
        {
            TapCommand = tapCommand;
        }
    }
}
