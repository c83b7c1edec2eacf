// Stand-in for the GraphQL.Client package (GraphQL.Primitives, not served here): the "data" and "errors" of a response.
namespace GraphQL
{
    public class GraphQLResponse<T>
    {
        public T Data { get; set; }

        public GraphQLError[] Errors { get; set; }
    }
}
