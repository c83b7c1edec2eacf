/*
 * Keeps collection rules under string keys, by default the type name of the collection. ApplyRules
 * returns the rule's result. It returns the input unchanged when no rule matches, when the stored
 * rule is for another collection type, or when the rule returns null. AddRule keeps only the first
 * rule for each key.
 */
using TalvoNex.Core.Definitions.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace TalvoNex.Core.Services
{
    public class RoleService : IRoleService
    {
        private readonly Dictionary<string, object> _rules = new Dictionary<string, object>();

        public T ApplyRules<T>(T collection) where T : IEnumerable
        {
            // If no key matches, this yields a null key, and the lookup by key below then finds
            // nothing.
            var key = _rules
                .FirstOrDefault(x => x.Key.ToString() == typeof(T).ToString()).Key;

            return ApplyRules(key, collection);
        }

        public T ApplyRules<T>(string key, T collection) where T : IEnumerable
            => _rules.FirstOrDefault(x => x.Key == key).Value is ICollectionRules<T> rule ? rule.Apply(collection) ?? collection : collection;

        public void AddRule<T>(string key, ICollectionRules<T> rule) where T : IEnumerable
        {
            // TryAdd ignores a second rule under the same key instead of replacing the first.
            _rules.TryAdd(key, rule);
        }

        public void AddRule<T>(ICollectionRules<T> rule) where T : IEnumerable
        {
            _rules.TryAdd(typeof(T).ToString(), rule);
        }
    }
}
