/*
 * Adds two view-model flags to PerformableAction<T>: ChangePageState starts true and ShowSnackbar
 * starts false. It also re-declares OnSuccess and OnFail with new, so every call in a fluent chain
 * returns this derived type.
 */
using System;
using System.Threading.Tasks;

namespace SoltaRia.Definitions
{
    /// <summary>
    /// Variant with a result of ViewModelPerformableAction: the same page-state and snackbar flags.
    /// </summary>
    public class ViewModelPerformableAction<T> : PerformableAction<T>
    {
        public ViewModelPerformableAction(Func<Task<T>> actionToPerform) : base(actionToPerform)
        {
        }

        public bool ChangePageState { get; private set; } = true;

        public bool ShowSnackbar { get; private set; }

        public ViewModelPerformableAction<T> IfChangePageState(bool ifChange = true)
        {
            ChangePageState = ifChange;

            return this;
        }

        public ViewModelPerformableAction<T> IfShowSnackbar(bool ifShowSnackbar = true)
        {
            ShowSnackbar = ifShowSnackbar;

            return this;
        }

        /// <summary>
        /// Hides the base method rather than overriding it, so the derived return type is seen only
        /// when the call is made through a ViewModelPerformableAction&lt;T&gt; reference.
        /// </summary>
        public new ViewModelPerformableAction<T> OnSuccess(Func<Task<T>> onSuccess)
        {
            base.OnSuccess(onSuccess);

            return this;
        }

        public new ViewModelPerformableAction<T> OnFail(Func<Exception, Task<T>> onFail)
        {
            base.OnFail(onFail);

            return this;
        }
    }
}
