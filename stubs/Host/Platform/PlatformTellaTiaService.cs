// Host stand-in for the phone's network-quality collection service (it needs the phone's radio).
using System.Threading.Tasks;
using SoltaRia.Definitions.Enums;
using SoltaRia.DependencyServices.Interfaces;
using Xamarin.Essentials;

namespace Host.Platform
{
    /// <summary>
    /// Supported here, with the location permission granted as by a user who accepts: enabling starts the service
    /// and stores the switch in the phone's preferences (so it stays after a restart), disabling stops it. The
    /// service itself measures nothing here; starting and stopping it print a line.
    /// </summary>
    public class PlatformTellaTiaService : IPlatformTellaTiaService
    {
        private const string TOGGLED_KEY = "host_tellatia_service_toggled";

        public bool IsFeatureSupported => true;

        public Task<bool> IsEnabledAsync() => Task.FromResult(Preferences.Get(TOGGLED_KEY, false));

        public Task<TellaTiaEnableResultType> TryEnableAsync()
        {
            System.Console.WriteLine("[host] network-quality service started");
            Preferences.Set(TOGGLED_KEY, true);
            return Task.FromResult(TellaTiaEnableResultType.Enabled);
        }

        public void Disable()
        {
            Preferences.Set(TOGGLED_KEY, false);
            System.Console.WriteLine("[host] network-quality service stopped");
        }

        public void OnAppLaunched()
        {
            if (Preferences.Get(TOGGLED_KEY, false))
            {
                System.Console.WriteLine("[host] network-quality service started");
            }
        }
    }
}
