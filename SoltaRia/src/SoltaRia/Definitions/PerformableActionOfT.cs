using System;
using System.Threading.Tasks;

namespace SoltaRia.Definitions
{
    /// <summary>
    /// An action with a result. OnSuccess and OnFail run as in PerformableAction; their own results are not used.
    /// </summary>
    public class PerformableAction<T> : PerformableAction
    {
        private readonly Func<Task<T>> _action;

        public PerformableAction(Func<Task<T>> action) : base(action)
        {
            _action = action;
        }

        #region -- Public methods --

        public PerformableAction<T> OnSuccess(Func<Task<T>> onSuccess)
        {
            base.OnSuccess(onSuccess);

            return this;
        }

        public PerformableAction<T> OnFail(Func<Exception, Task<T>> onFail)
        {
            base.OnFail(onFail);

            return this;
        }

        public new Task<T> Invoke() => InvokeAsync(_action);

        #endregion
    }
}
