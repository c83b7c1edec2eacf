/*
 * Wraps the IdentityModel OidcClient login and refresh-token calls behind an interface, each with
 * a cancellation token.
 */
using IdentityModel.OidcClient;
using IdentityModel.OidcClient.Results;
using System.Threading;
using System.Threading.Tasks;

namespace SoltaRia.Services.Interfaces
{
    public interface IOidcClientWrapper
    {
        Task<LoginResult> LoginAsync(LoginRequest request, CancellationToken token);

        Task<RefreshTokenResult> RefreshTokenAsync(string refreshToken, CancellationToken token);
    }
}
