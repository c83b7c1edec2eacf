// Stand-in for the GraphQL.Query.Builder package (not served here).
using System;

namespace GraphQL.Query.Builder
{
    public static class QueryFormatters
    {
        /// <summary>
        /// "FullName" becomes "fullName".
        /// </summary>
        public static readonly Func<string, string> CamelCaseFormatter =
            name => string.IsNullOrEmpty(name) ? name : char.ToLowerInvariant(name[0]) + name.Substring(1);
    }
}
