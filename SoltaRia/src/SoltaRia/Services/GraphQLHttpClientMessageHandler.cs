/*
 * Puts the bearer token on each outgoing request just before it is sent and logs any failure of
 * the send before letting it propagate.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using TalvoNex.Core.Logic;
using TalvoNex.Core.Services.Interfaces;

namespace SoltaRia.Services
{
    /// <summary>
    /// Sends the GraphQL requests with the bearer token of the current user, as the REST requests do: an
    /// anonymous user sends the default token.
    /// </summary>
    public class GraphQLHttpClientMessageHandler : HttpClientHandler
    {
        private readonly UserContext _userContext;
        private readonly IDebuggerService _debuggerService;

        public GraphQLHttpClientMessageHandler(UserContext userContext, IDebuggerService debuggerService)
        {
            _userContext = userContext;
            _debuggerService = debuggerService;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // The token is read from the shared user context on every send, so a login or new
            // token after the client was built is picked up. Any Authorization header already on
            // the request is overwritten.
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer",
                _userContext.IsAuthenticated ? _userContext.AccessToken : _userContext.DefaultToken);

            try
            {
                return await base.SendAsync(request, cancellationToken);
            }
            catch (Exception ex)
            {
                _debuggerService?.Log(ex, nameof(GraphQLHttpClientMessageHandler));
                // A bare throw keeps the original exception and stack trace. With no debugger
                // service the logging is skipped and the exception still propagates.
                throw;
            }
        }
    }
}
