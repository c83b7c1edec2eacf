// Stand-in for the GraphQL.Client package (GraphQL.Client.Abstractions, not served here): writes requests and reads responses as JSON.
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace GraphQL.Client.Abstractions
{
    public interface IGraphQLJsonSerializer
    {
        /// <summary>
        /// The request as {"query", "variables", "operationName"}.
        /// </summary>
        string SerializeToString(GraphQLRequest request);

        Task<GraphQLResponse<TResponse>> DeserializeFromUtf8StreamAsync<TResponse>(Stream stream, CancellationToken cancellationToken);
    }
}
