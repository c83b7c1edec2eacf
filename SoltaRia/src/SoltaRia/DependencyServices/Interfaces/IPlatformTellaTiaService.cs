using System.Threading.Tasks;
using SoltaRia.Definitions.Enums;

namespace SoltaRia.DependencyServices.Interfaces
{
    public interface IPlatformTellaTiaService
    {
        bool IsFeatureSupported { get; }
        Task<bool> IsEnabledAsync();
        /// <summary>
        /// Returns an TellaTiaEnableResultType rather than a bool, so the outcome can carry more
        /// than success or failure.
        /// </summary>
        Task<TellaTiaEnableResultType> TryEnableAsync();
        void Disable();
        void OnAppLaunched();
    }
}
