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

        public ViewModelPerformableAction(Func<Task> actionToPerform) : base(actionToPerform)
        {
        }

        public bool ShowSnackbar { get; private set; }

        public ViewModelPerformableAction IfChangePageState(bool ifChange)
        {
            ChangePageState = ifChange;

            return this;
        }

        public ViewModelPerformableAction IfShowSnackbar(bool ifShowSnackbar)
        {
            ShowSnackbar = ifShowSnackbar;

            return this;
        }
    }
}
