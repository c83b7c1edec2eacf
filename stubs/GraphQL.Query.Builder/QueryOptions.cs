// Stand-in for the GraphQL.Query.Builder package (not served here).
using System;

namespace GraphQL.Query.Builder
{
    public class QueryOptions
    {
        /// <summary>
        /// Turns a property name into a field name; names are kept as they are when null.
        /// </summary>
        public Func<string, string> Formatter { get; set; }
    }
}
