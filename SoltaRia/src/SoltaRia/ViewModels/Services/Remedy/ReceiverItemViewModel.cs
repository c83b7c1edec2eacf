/*
 * Represents one receiver row for binding: a login and tap command that are fixed at construction,
 * plus a service-provided flag whose setter notifies the view.
 */
using System.Windows.Input;

namespace SoltaRia.ViewModels.Services.Remedy
{
    public class ReceiverItemViewModel : BaseViewModel
    {
        public string Login { get; }

        public ICommand TapCommand { get; }

        private bool _isServiceProvided;
        /// <summary>
        /// The setter always raises PropertyChanged, even when the value is unchanged.
        /// </summary>
        public bool IsServiceProvided
        {
            get => _isServiceProvided;
            set
            {
                _isServiceProvided = value;
                OnPropertyChanged(nameof(IsServiceProvided));
            }
        }

        /// <summary>
        /// Neither argument is checked for null, and both are stored as given.
        /// </summary>
        public ReceiverItemViewModel(string login, ICommand tapCommand)
        {
            Login = login;
            TapCommand = tapCommand;
        }
    }
}
