/*
 * Wraps an async delegate so callers can chain OnSuccess and OnFail and then run it with Invoke.
 * The InvokeAsync core is shared with the generic subclass, which returns a result.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;

namespace SoltaRia.Definitions
{
    /// <summary>
    /// An action run by IExceptionHandler. OnSuccess runs after the action completes; OnFail runs when it
    /// throws, and the exception is then passed on to the handler.
    /// </summary>
    public class PerformableAction
    {
        private readonly Func<Task> _action;
        private Func<Task> _onSuccess;
        private Func<Exception, Task> _onFail;

        public PerformableAction(Func<Task> action)
        {
            _action = action;
        }

        #region -- Public properties --

        public object Target => _action?.Target;

        public MethodInfo Method => _action?.Method;

        #endregion

        #region -- Public methods --

        /// <summary>
        /// Replaces any earlier success callback; returning this lets the calls be chained.
        /// </summary>
        public PerformableAction OnSuccess(Func<Task> onSuccess)
        {
            _onSuccess = onSuccess;

            return this;
        }

        public PerformableAction OnFail(Func<Exception, Task> onFail)
        {
            _onFail = onFail;

            return this;
        }

        /// <summary>
        /// Adapts the result-less action to InvokeAsync by returning a placeholder true, which is
        /// then discarded.
        /// </summary>
        public Task Invoke() => InvokeAsync(async () =>
        {
            await _action();
            return true;
        });

        #endregion

        #region -- Protected helpers --

        protected async Task<TResult> InvokeAsync<TResult>(Func<Task<TResult>> action)
        {
            TResult result;
            try
            {
                result = await action();
            }
            catch (Exception ex)
            {
                // If the OnFail callback throws, its exception propagates instead of the original
                // one.
                if (_onFail != null)
                    await _onFail(ex);

                throw;
            }

            // This runs outside the try, so an exception from OnSuccess reaches the caller without
            // triggering OnFail.
            if (_onSuccess != null)
                await _onSuccess();

            return result;
        }

        #endregion
    }
}
