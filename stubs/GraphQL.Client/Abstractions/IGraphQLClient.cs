// Stand-in for the GraphQL.Client package (GraphQL.Client.Abstractions, not served here).
using System.Threading;
using System.Threading.Tasks;

namespace GraphQL.Client.Abstractions
{
    public interface IGraphQLClient
    {
        Task<GraphQLResponse<TResponse>> SendQueryAsync<TResponse>(GraphQLRequest request, CancellationToken cancellationToken = default);
    }
}
