// Stand-in for the Xamarin.CommunityToolkit package (not served here): only the members this app uses.
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Xamarin.CommunityToolkit.ObjectModel
{
    /// <summary>
    /// A command that runs an asynchronous action with a parameter of type T; a parameter of
    /// another type is not accepted.
    /// </summary>
    public class AsyncCommand<T> : ICommand
    {
        private readonly Func<T, Task> _execute;

        public AsyncCommand(Func<T, Task> execute)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
        }

        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter) => parameter is T || parameter == null && default(T) == null;

        public async void Execute(object parameter)
        {
            if (CanExecute(parameter))
            {
                await _execute((T)parameter);
            }
        }
    }
}
