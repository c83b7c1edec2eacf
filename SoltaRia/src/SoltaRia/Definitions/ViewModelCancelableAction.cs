/*
 * Runs an async view-model action so that each new start cancels the previous run, and runs
 * proceed one at a time. PerformAsync, under a lock, cancels the current token source, checks
 * canExecute and creates a new source. PerformActionAsync then waits on a one-slot semaphore,
 * skips the action if its token was cancelled meanwhile, and calls onExecuted after success.
 * Non-cancellation failures are logged, and every failure is swallowed unless rethrow is set.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using SoltaRia.Containers;
using SoltaRia.DependencyServices.Interfaces;

using TalvoNex.Core.Services.Interfaces;

namespace SoltaRia.Definitions
{
    /// <summary>
    /// Variant without an argument: the wrapped action ignores the value, and PerformAsync() passes
    /// true.
    /// </summary>
    public class ViewModelCancelableAction : ViewModelCancelableAction<bool>
    {
        public ViewModelCancelableAction(
            Func<CancellationToken, Task> actionToPerform,
            Func<bool> canExecute = null,
            bool rethrow = false)
            : base((cancel, value) => actionToPerform(cancel), canExecute, rethrow)
        {
        }

        public Task PerformAsync() => PerformAsync(true);
    }

    public class ViewModelCancelableAction<TArgument> : IDisposable
    {
        /// <summary>
        /// One slot, so a new run waits until the previous, already cancelled, run has finished.
        /// </summary>
        private readonly SemaphoreSlim _executionSemaphore = new(1, 1);
        private readonly Func<CancellationToken, TArgument, Task> _actionToPerform;
        private readonly Func<bool> _canExecute;
        /// <summary>
        /// Guards _token; C# locks are reentrant, so CancelTask can take it again inside
        /// PerformAsync's lock.
        /// </summary>
        private readonly object _tokenLocker = new();
        private readonly bool _throwOnError;

        private CancellationTokenSource _token;

        public ViewModelCancelableAction(
            Func<CancellationToken, TArgument, Task> actionToPerform,
            Func<bool> canExecute = null,
            bool rethrow = false)
        {
            _actionToPerform = actionToPerform;
            _canExecute = canExecute;
            _throwOnError = rethrow;
        }

        public void CancelTask() => WithLock(() =>
        {
            _token?.Cancel();
            _token?.Dispose();
            _token = null;
        });

        public Task PerformAsync(TArgument argument = default, Action onExecuted = null) => WithLock(() =>
        {
            CancelTask();

            // When canExecute returns false nothing starts, but the earlier run has still been
            // cancelled.
            if (_canExecute?.Invoke() == false)
            {
                return Task.CompletedTask;
            }

            _token = new CancellationTokenSource();
            return PerformActionAsync(_executionSemaphore, _actionToPerform, argument, _throwOnError, onExecuted, _token.Token);
        });

        public void Dispose()
        {
            //Nothing to do here
        }

        private static async Task PerformActionAsync(
            SemaphoreSlim semaphore,
            Func<CancellationToken, TArgument, Task> actionToPerform,
            TArgument value,
            bool throwOnError = false,
            Action onExecuted = null,
            CancellationToken token = default)
        {
            try
            {
                await semaphore.WaitAsync();

                // A run that was replaced while waiting for the semaphore stops here without
                // calling the action.
                token.ThrowIfCancellationRequested();

                await actionToPerform(token, value);

                onExecuted?.Invoke();
            }
            catch (TaskCanceledException operationCanceled)
            {
                // Cancellation is silent unless rethrow was set; TaskCanceledException derives
                // from OperationCanceledException, so both branches behave the same.
                if (throwOnError)
                {
                    throw operationCanceled;
                }
            }
            catch (OperationCanceledException operationCanceled)
            {
                if (throwOnError)
                {
                    throw operationCanceled;
                }
            }
            catch (Exception ex)
            {
                // Other errors go to the debugger log and the platform exception report whenever
                // those services resolve.
                IocInitializer.Resolve<IDebuggerService>()?.Log(ex, nameof(PerformActionAsync));
                IocInitializer.Resolve<IPlatformExceptionReportService>()?.ReportException(ex);

                if (throwOnError)
                {
                    throw ex;
                }
            }
            finally
            {
                if (semaphore.CurrentCount == 0)
                {
                    semaphore.Release();
                }
            }
        }

        /// <summary>
        /// Wraps the action as a function returning true so that both overloads share one lock.
        /// </summary>
        private void WithLock(Action action) => WithLock(() =>
        {
            action();

            return true;
        });

        private TValue WithLock<TValue>(Func<TValue> action)
        {
            lock (_tokenLocker)
            {
                return action();
            }
        }
    }
}
