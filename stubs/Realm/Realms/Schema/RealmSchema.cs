// Stand-in for Realms.Schema.RealmSchema (Realm package, not served here): the default list of stored classes.
using System;
using System.Collections.Generic;

namespace Realms.Schema
{
    public static class RealmSchema
    {
        private static readonly HashSet<Type> _defaultTypes = new HashSet<Type>();

        /// <summary>
        /// Registers the classes a realm may store. While none are registered every RealmObject class may be stored;
        /// once some are, adding an object of any other class fails.
        /// </summary>
        public static void AddDefaultTypes(IEnumerable<Type> types)
        {
            lock (_defaultTypes)
            {
                _defaultTypes.UnionWith(types);
            }
        }

        internal static bool Allows(Type type)
        {
            lock (_defaultTypes)
            {
                return _defaultTypes.Count == 0 || _defaultTypes.Contains(type);
            }
        }
    }
}
