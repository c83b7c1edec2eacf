using Plugin.CurrentActivity;
using TalvoNex.Core.DependencyServices.Interfaces;

namespace SoltaRia.Droid.DependencyServices
{
    /// <summary>
    /// Closes the app: every activity of the task is finished and the task leaves the recent apps.
    /// </summary>
    public class PlatformExitService : IPlatformExitService
    {
        public void Exit()
        {
            CrossCurrentActivity.Current.Activity?.FinishAndRemoveTask();
        }
    }
}
