/*
 * Signs in, refreshes and signs out asynchronously. Login and refresh return a TokenModel, and
 * only refresh has a default cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using DataModel.Auth;

namespace SoltaRia.Services.Interfaces
{
    public interface IAuthService
    {
        Task<TokenModel> LoginAsync(CancellationToken token);
        Task<TokenModel> RefreshTokenAsync(CancellationToken token = default);
        Task LogoutAsync(CancellationToken token);
    }
}
