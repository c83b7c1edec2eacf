/*
 * Carries one async callback given at construction, read-only and not checked for null.
 */
using System;
using System.Threading.Tasks;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class HomeSettingsVmLink
    {
        public HomeSettingsVmLink(Func<Task> callback)
        {
            Callback = callback;
        }

        public Func<Task> Callback { get; }
    }
}
