/*
 * Json.NET contract resolver that renames chosen properties per declaring type. RenameProperty
 * stores mappings in a nested dictionary; CreateProperty checks it whenever the base resolver
 * builds a property, so mappings belong before that type's contract is first built.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Serialization;

namespace TalvoNex.Core.Logic.Helpers
{
    public class GraphQLContractResolver : DefaultContractResolver
    {
		private readonly Dictionary<Type, Dictionary<string, string>> _renames;

		public GraphQLContractResolver()
		{
			_renames = new Dictionary<Type, Dictionary<string, string>>();
		}

		/// <summary>
		/// A later call with the same type and name replaces the earlier mapping.
		/// </summary>
		public void RenameProperty(Type type, string propertyName, string newJsonPropertyName)
		{
			if (!_renames.ContainsKey(type))
			{
				_renames[type] = new Dictionary<string, string>();
			}

			_renames[type][propertyName] = newJsonPropertyName;
		}

		protected override JsonProperty CreateProperty(System.Reflection.MemberInfo member, Newtonsoft.Json.MemberSerialization memberSerialization)
		{
			var prop = base.CreateProperty(member, memberSerialization);

			// Matched on the declaring type and the already resolved JSON name, so a rename
			// registered for a derived type misses inherited members.
			if (IsRenamed(prop.DeclaringType, prop.PropertyName, out var newJsonPropertyName))
			{
				prop.PropertyName = newJsonPropertyName;
			}

			return prop;
		}

		bool IsRenamed(Type type, string jsonPropertyName, out string newJsonPropertyName)
		{
			if (!_renames.TryGetValue(type, out var renames) || !renames.TryGetValue(jsonPropertyName, out newJsonPropertyName))
			{
				newJsonPropertyName = null;
				return false;
			}

			return true;
		}
    }
}
