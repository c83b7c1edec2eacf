/*
 * Exposes the cached access list and mobile configuration, and the async calls that update them.
 */
using DataModel.Responses.MobileApplicationConfig;
using System.Threading;
using System.Threading.Tasks;
using AccessList = DataModel.AccessList;

namespace SoltaRia.Services.Interfaces
{
    public interface IMobileApplicationConfigService
    {
        AccessList AccessList { get; }

        MobileApplicationConfigResponse Configuration { get; }

        /// <summary>
        /// Unlike UpdateConfigAsync, this call has no default token.
        /// </summary>
        Task UpdateAccessListAsync(CancellationToken cancellationToken);

        Task UpdateConfigAsync(CancellationToken cancellationToken = default);
    }
}
