/*
 * Probes a URL with RestSharp and returns the RestResponse. The optional onBeforeUrlCheck can
 * adjust the request first, and timeout defaults to 2000.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RestSharp;

namespace SoltaRia.Services.Interfaces
{
    public interface IAvailabilityWrapper
    {
        Task<RestResponse> CheckUrlAsync(string url, Action<RestRequest> onBeforeUrlCheck = null, int timeout = 2000, CancellationToken cancellationToken = default);
    }
}
