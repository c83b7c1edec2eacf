// Stand-in for the GraphQL.Client package (not served here): posts the request JSON to the endpoint and reads "data"/"errors" back.
using System;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using GraphQL.Client.Abstractions;

namespace GraphQL.Client.Http
{
    public class GraphQLHttpClient : IGraphQLClient, IDisposable
    {
        #region -- Fields --

        private readonly GraphQLHttpClientOptions _options;
        private readonly IGraphQLJsonSerializer _serializer;
        private readonly HttpClient _httpClient;

        #endregion

        public GraphQLHttpClient(GraphQLHttpClientOptions options, IGraphQLJsonSerializer serializer)
        {
            _options = options ?? throw new ArgumentNullException(nameof(options));
            _serializer = serializer ?? throw new ArgumentNullException(nameof(serializer));

            var handler = options.HttpMessageHandler ?? new HttpClientHandler();
            // A delegating handler given without an inner one sends through a plain HttpClientHandler.
            if (handler is DelegatingHandler delegating && delegating.InnerHandler == null)
            {
                // The library passes the handler to HttpClient unchanged, so there a delegating
                // handler without an inner handler fails with InvalidOperationException on the
                // first send instead of being filled in.
                delegating.InnerHandler = new HttpClientHandler();
            }

            _httpClient = new HttpClient(handler);
        }

        #region -- IGraphQLClient implementation --

        /// <summary>
        /// An HTTP error status throws GraphQLHttpRequestException; GraphQL errors come back in Errors.
        /// </summary>
        public async Task<GraphQLResponse<TResponse>> SendQueryAsync<TResponse>(GraphQLRequest request, CancellationToken cancellationToken = default)
        {
            using (var message = new HttpRequestMessage(HttpMethod.Post, _options.EndPoint))
            {
                message.Content = new StringContent(_serializer.SerializeToString(request), Encoding.UTF8, "application/json");
                message.Headers.Accept.ParseAdd("application/json");

                using (var response = await _httpClient.SendAsync(message, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        var content = response.Content == null ? null : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                        throw new GraphQLHttpRequestException(response.StatusCode, response.Headers, content);
                    }

                    using (var stream = await response.Content.ReadAsStreamAsync().ConfigureAwait(false))
                    {
                        return await _serializer.DeserializeFromUtf8StreamAsync<TResponse>(stream, cancellationToken).ConfigureAwait(false);
                    }
                }
            }
        }

        #endregion

        public void Dispose() => _httpClient.Dispose();
    }
}
