// Stand-in part of the Realm package (not served here): which properties of a RealmObject the store keeps.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Realms
{
    /// <summary>
    /// Keeps the public auto-properties declared by RealmObject subclasses, under their own names; properties with
    /// their own bodies are not stored.
    /// </summary>
    internal sealed class RealmContractResolver : DefaultContractResolver
    {
        private static readonly ConcurrentDictionary<Type, PropertyInfo[]> _storedProperties = new ConcurrentDictionary<Type, PropertyInfo[]>();

        public static PropertyInfo[] StoredProperties(Type type)
        {
            return _storedProperties.GetOrAdd(type, t => t
                .GetProperties(BindingFlags.Instance | BindingFlags.Public)
                .Where(p => p.DeclaringType != typeof(RealmObject)
                    && p.GetIndexParameters().Length == 0
                    && p.DeclaringType.GetField($"<{p.Name}>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic) != null)
                .ToArray());
        }

        /// <summary>
        /// The stored objects this one links to, directly or in a list.
        /// </summary>
        public static IEnumerable<RealmObject> LinkedObjects(RealmObject obj)
        {
            foreach (var property in StoredProperties(obj.GetType()))
            {
                var value = property.GetValue(obj);
                if (value is RealmObject linked)
                {
                    yield return linked;
                }
                else if (value is IEnumerable list && !(value is string))
                {
                    foreach (var item in list.OfType<RealmObject>())
                    {
                        yield return item;
                    }
                }
            }
        }

        protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
        {
            if (!typeof(RealmObject).IsAssignableFrom(type))
            {
                return base.CreateProperties(type, memberSerialization);
            }

            return StoredProperties(type)
                .Select(info =>
                {
                    var property = CreateProperty(info, memberSerialization);
                    property.PropertyName = info.Name;
                    property.Ignored = false;
                    property.Readable = true;
                    property.Writable = info.SetMethod != null;
                    return property;
                })
                .ToList();
        }
    }
}
