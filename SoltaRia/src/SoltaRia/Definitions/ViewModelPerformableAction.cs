/*
 * Every setter returns the same instance, so an action can be configured in one chain after
 * construction; the two flags are only stored here, and nothing in this class acts on them.
 */
using System;
using System.Threading.Tasks;

namespace SoltaRia.Definitions
{
    /// <summary>
    /// Adds page-state and snackbar flags set through chained calls. Page state defaults to true
    /// and snackbar to false.
    /// </summary>
    public class ViewModelPerformableAction : PerformableAction
    {
        public bool ChangePageState { get; private set; } = true;

        public ViewModelPerformableAction(Func<Task> taskFactory) : base(taskFactory)
        {
        }

        public bool ShowSnackbar { get; private set; }

        /// <summary>
        /// With no argument this sets the flag to true, and passing false clears it.
        /// </summary>
        public ViewModelPerformableAction IfChangePageState(bool ifChange = true)
        {
            ChangePageState = ifChange;

            return this;
        }

        public ViewModelPerformableAction IfShowSnackbar(bool ifShowSnackbar = true)
        {
            ShowSnackbar = ifShowSnackbar;

            return this;
        }

        /// <summary>
        /// This hides the base method rather than overriding it, so a chain keeps this derived
        /// type, while the base method still registers the handler.
        /// </summary>
        public new ViewModelPerformableAction OnSuccess(Func<Task> onSuccess)
        {
            base.OnSuccess(onSuccess);

            return this;
        }

        public new ViewModelPerformableAction OnFail(Func<Exception, Task> onFail)
        {
            base.OnFail(onFail);

            return this;
        }
    }
}
