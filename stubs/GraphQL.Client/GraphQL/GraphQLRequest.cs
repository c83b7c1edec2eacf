// Stand-in for the GraphQL.Client package (GraphQL.Primitives, not served here): one GraphQL request.
namespace GraphQL
{
    public class GraphQLRequest
    {
        public GraphQLRequest(string query, object variables = null, string operationName = null)
        {
            Query = query;
            Variables = variables;
            OperationName = operationName;
        }

        public string Query { get; set; }

        public object Variables { get; set; }

        public string OperationName { get; set; }
    }
}
