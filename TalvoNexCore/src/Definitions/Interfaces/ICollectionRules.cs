/*
 * Contract for a rule that maps a collection to a result of the same enumerable type.
 */
using System.Collections;

namespace TalvoNex.Core.Definitions.Interfaces
{
    public interface ICollectionRules<T>
        where T : IEnumerable
    {
        T Apply(T collection);
    }
}
