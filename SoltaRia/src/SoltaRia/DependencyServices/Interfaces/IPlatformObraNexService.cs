/*
 * Drives a platform ObraNex session. StartAsync begins it with callbacks for cancellation and
 * error, and StopAsync ends it. A QrCodeChanged event sits beside the QrCodeUri property. The
 * service also checks whether the feature is enabled for the user and lists offices.
 */
using System;
using System.Threading.Tasks;
using SoltaRia.ViewModels.ObraNex;

namespace SoltaRia.DependencyServices.Interfaces
{
    public interface IPlatformObraNexService
    {
        event EventHandler QrCodeChanged;

        Uri QrCodeUri { get; }
        Task StartAsync(Action onCancelled, Action onError);
        Task StopAsync();
        Task<bool> CheckIsEnabledForUserAsync();
        Task<ObraNexOfficeViewModel[]> GetOfficesAsync();
    }
}
