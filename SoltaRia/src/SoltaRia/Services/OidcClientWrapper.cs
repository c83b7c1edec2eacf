/*
 * Forwards login and token-refresh calls to a supplied IdentityModel OidcClient behind
 * IOidcClientWrapper, adding no behavior of its own.
 */
using IdentityModel.Client;
using IdentityModel.OidcClient;
using IdentityModel.OidcClient.Results;
using SoltaRia.Services.Interfaces;
using System.Threading;
using System.Threading.Tasks;

namespace SoltaRia.Services
{
    public class OidcClientWrapper : IOidcClientWrapper
    {
        private readonly OidcClient _client;

        public OidcClientWrapper(OidcClient client)
        {
            _client = client;
        }

        public Task<LoginResult> LoginAsync(LoginRequest request, CancellationToken token)
        {
            return _client.LoginAsync(request, token);
        }

        public Task<RefreshTokenResult> RefreshTokenAsync(string refreshToken, CancellationToken token)
        {
            // Passes null for both optional arguments between the refresh token and the
            // cancellation token.
            return _client.RefreshTokenAsync(refreshToken, null, null, token);
        }
    }
}
