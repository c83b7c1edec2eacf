/*
 * Passes URL availability checks through to the shared Availability instance. The optional request
 * hook, the timeout (2000 by default) and the cancellation token are forwarded unchanged.
 */
using SoltaRia.Services.Interfaces;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace SoltaRia.Services
{
    public class AvailabilityWrapper: IAvailabilityWrapper
    {
        public Task<RestSharp.RestResponse> CheckUrlAsync(string url, Action<RestSharp.RestRequest> onBeforeUrlCheck = null, int timeout = 2000, CancellationToken cancellationToken = default) =>
                    TalvoNex.Extensions.Availability.GetInstance().CheckUrlAsync(url, onBeforeUrlCheck, timeout, cancellationToken);
    }
}
