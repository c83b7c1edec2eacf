/*
 * Holds a button's fixed title, whether it is currently active, and the command run when it is
 * tapped.
 */
using System.Windows.Input;

namespace SoltaRia.ViewModels.Common
{
    public class StateButtonViewModel : BaseViewModel
    {
        bool _isActive;

        public StateButtonViewModel(string title)
        {
            Title = title;
        }

        public ICommand TapCommand { get; set; }

        public string Title { get; }

        public bool IsActive
        {
            get => _isActive;
            set => SetProperty(ref _isActive, value);
        }
    }
}
