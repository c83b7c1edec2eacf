/*
 * Registers collection rules, optionally under a string key, and applies them to a collection. The
 * result has the same collection type as the input.
 */
using System.Collections;
using TalvoNex.Core.Definitions.Interfaces;

namespace TalvoNex.Core.Services.Interfaces
{
    public interface IRoleService
    {
        void AddRule<T>(string key, ICollectionRules<T> rule) where T : IEnumerable;
        void AddRule<T>(ICollectionRules<T> rule) where T : IEnumerable;
        T ApplyRules<T>(T collection) where T : IEnumerable;
        T ApplyRules<T>(string key, T collection) where T : IEnumerable;
    }
}
