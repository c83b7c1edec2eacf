// Stand-in for the GraphQL.Query.Builder package (not served here): fields and arguments picked from the response type.
using System;
using System.Linq.Expressions;

namespace GraphQL.Query.Builder
{
    public interface IQuery<TSource> : IQuery
    {
        IQuery<TSource> AddField<TProperty>(Expression<Func<TSource, TProperty>> selector);

        /// <summary>
        /// A field with its own selection set, built on a sub-query of the field's type.
        /// </summary>
        IQuery<TSource> AddField<TSubSource>(Expression<Func<TSource, TSubSource>> selector, Func<IQuery<TSubSource>, IQuery<TSubSource>> build)
            where TSubSource : class;

        IQuery<TSource> AddField<TSubSource>(Expression<Func<TSource, System.Collections.Generic.IEnumerable<TSubSource>>> selector, Func<IQuery<TSubSource>, IQuery<TSubSource>> build)
            where TSubSource : class;

        IQuery<TSource> AddArgument(string key, object value);
    }
}
