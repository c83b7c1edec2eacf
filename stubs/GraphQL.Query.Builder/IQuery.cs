// Stand-in for the GraphQL.Query.Builder package (not served here): a query that can write its text.
namespace GraphQL.Query.Builder
{
    public interface IQuery
    {
        /// <summary>
        /// The field with its arguments and selection, e.g. <c>user_details(login:"x"){id name}</c>.
        /// </summary>
        string Build();
    }
}
