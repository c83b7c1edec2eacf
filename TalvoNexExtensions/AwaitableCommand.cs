/*
 * Wraps a task-returning action as an ICommand with a busy flag. ExecuteAsync sets IsExecuting,
 * awaits the action and clears the flag in a finally block. Each change raises CanExecuteChanged,
 * so bound controls re-query CanExecute. CanExecute combines the busy flag with the optional
 * predicate. Execute checks it before running.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TalvoNex.Extensions
{
    /// <summary>
    /// Command whose action is a task: ExecuteAsync can be awaited, and while it runs the command
    /// reports that it cannot execute, so a second tap is ignored.
    /// </summary>
    public class AwaitableCommand : ICommand
    {
        #region -- Private fields --

        private readonly Func<Task> _execute;
        private readonly Func<bool> _canExecute;
        /// <summary>
        /// This field is only written through IsExecuting's setter, so every change raises
        /// CanExecuteChanged.
        /// </summary>
        private bool _isExecuting;

        #endregion

        #region -- Ctor --

        public AwaitableCommand(Func<Task> execute, Func<bool> canExecute = null)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            // A null predicate counts as always allowed; only the busy flag can then block
            // execution.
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

        /// <summary>
        /// The predicate is not consulted while busy: during a run this returns false whatever the
        /// predicate would say.
        /// </summary>
        public bool CanExecute(object parameter) => !IsExecuting && (_canExecute?.Invoke() ?? true);

        /// <summary>
        /// The parameter is only passed to CanExecute; the untyped action never sees it.
        /// </summary>
        public async void Execute(object parameter)
        {
            if (CanExecute(parameter))
            {
                await ExecuteAsync();
            }
        }

        /// <summary>
        /// There is no CanExecute check here, so a direct call runs even while another run is in
        /// progress. The finally block clears the flag when the action throws, too.
        /// </summary>
        public async Task ExecuteAsync()
        {
            IsExecuting = true;
            try
            {
                await _execute();
            }
            finally
            {
                IsExecuting = false;
            }
        }

        #endregion
    }
}
