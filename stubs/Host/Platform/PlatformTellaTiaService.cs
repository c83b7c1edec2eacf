// Host stand-in for the phone's network-quality collection service (it needs the phone's radio).
using System.Threading.Tasks;
using SoltaRia.Definitions.Enums;
using SoltaRia.DependencyServices.Interfaces;

namespace Host.Platform
{
    /// <summary>Not supported on this machine: never enabled, and enabling is denied.</summary>
    public class PlatformTellaTiaService : IPlatformTellaTiaService
    {
        public bool IsFeatureSupported => false;

        public Task<bool> IsEnabledAsync() => Task.FromResult(false);

        public Task<TellaTiaEnableResultType> TryEnableAsync() => Task.FromResult(TellaTiaEnableResultType.Denied);

        public void Disable()
        {
        }

        public void OnAppLaunched()
        {
        }
    }
}
