// Stand-in for the GraphQL.Client package (GraphQL.Primitives, not served here): one entry of a response's "errors".
namespace GraphQL
{
    public class GraphQLError
    {
        public string Message { get; set; }
    }
}
