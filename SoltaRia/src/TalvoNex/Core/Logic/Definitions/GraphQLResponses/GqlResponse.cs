/*
 * Generic wrapper exposing one typed value through its Result property.
 */
namespace TalvoNex.Core.Logic.Definitions.GraphQLResponses
{
    public class GqlResponse<TResponse>
    {
        public TResponse Result { get; set; }
    }
}
