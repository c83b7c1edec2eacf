/*
 * Typed form of the awaitable command. The object parameter from ICommand goes through
 * TryGetParameter. The converted value then feeds both the predicate and ExecuteAsync. IsExecuting
 * blocks CanExecute while a run is in progress. It raises CanExecuteChanged when a run starts and
 * ends.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TalvoNex.Extensions
{
    /// <summary>
    /// Same as <see cref="AwaitableCommand"/> with a typed parameter. A parameter of another type
    /// (or null for a non-nullable value type) makes CanExecute false, as with Command&lt;T&gt;.
    /// </summary>
    public class AwaitableCommand<T> : ICommand
    {
        #region -- Private fields --

        private readonly Func<T, Task> _execute;
        private readonly Func<T, bool> _canExecute;
        private bool _isExecuting;

        #endregion

        #region -- Ctor --

        public AwaitableCommand(Func<T, Task> execute, Func<T, bool> canExecute = null)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        #endregion

        #region -- Public properties --

        public event EventHandler CanExecuteChanged;

        public bool IsExecuting
        {
            get => _isExecuting;
            private set
            {
                _isExecuting = value;
                CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        #endregion

        #region -- Public methods --

        public bool CanExecute(object parameter)
        {
            // Checks run in order: busy flag, then conversion, then the predicate. The predicate
            // therefore only ever receives a successfully converted value.
            return !IsExecuting
                   && TryGetParameter(parameter, out var value)
                   && (_canExecute?.Invoke(value) ?? true);
        }

        public async void Execute(object parameter)
        {
            // The second TryGetParameter call only extracts the typed value; CanExecute has
            // already proved the conversion succeeds.
            if (CanExecute(parameter) && TryGetParameter(parameter, out var value))
            {
                await ExecuteAsync(value);
            }
        }

        /// <summary>
        /// Callers with a typed value can await this directly. It skips the busy and predicate
        /// checks that Execute applies.
        /// </summary>
        public async Task ExecuteAsync(T parameter)
        {
            IsExecuting = true;
            try
            {
                await _execute(parameter);
            }
            finally
            {
                IsExecuting = false;
            }
        }

        #endregion

        #region -- Private helpers --

        private static bool TryGetParameter(object parameter, out T value)
        {
            if (parameter is T typed)
            {
                value = typed;
                return true;
            }

            value = default;
            // Null is accepted only when T can hold null. With T = string, a null parameter gives
            // true and value null. With T = int, default(int) is 0, not null, so it gives false. A
            // boxed int 5 with T = long fails the is-check and also gives false.
            return parameter == null && default(T) == null;
        }

        #endregion
    }
}
