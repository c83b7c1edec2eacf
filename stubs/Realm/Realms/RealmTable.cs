// Stand-in part of the Realm package (not served here): the stored objects of one class.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Realms
{
    /// <summary>
    /// Objects in the order they were added; a primary-key class also keeps them by key.
    /// </summary>
    internal sealed class RealmTable
    {
        private static readonly object _nullKey = new object();

        private readonly List<RealmObject> _items = new List<RealmObject>();
        private readonly Dictionary<RealmObject, int> _positions = new Dictionary<RealmObject, int>(ReferenceComparer.Instance);
        private readonly Dictionary<object, RealmObject> _byKey = new Dictionary<object, RealmObject>();
        private int _removedCount;

        public RealmTable(Type type)
        {
            Type = type;
            PrimaryKey = type.GetProperties(BindingFlags.Instance | BindingFlags.Public)
                .FirstOrDefault(p => p.GetCustomAttribute<PrimaryKeyAttribute>() != null);
        }

        public Type Type { get; }

        public PropertyInfo PrimaryKey { get; }

        public IEnumerable<RealmObject> Items => _items.Where(item => item != null);

        public bool Contains(RealmObject obj) => _positions.ContainsKey(obj);

        public RealmObject Find(object key)
        {
            if (PrimaryKey == null)
            {
                // Realm throws RealmClassLacksPrimaryKeyException here; this stub throws
                // InvalidOperationException instead.
                throw new InvalidOperationException($"{Type.Name} has no primary key.");
            }

            return _byKey.TryGetValue(key ?? _nullKey, out var obj) ? obj : null;
        }

        /// <summary>
        /// Adds the object, or with <paramref name="update"/> puts it in the place of the object with the same
        /// primary key, which is returned.
        /// </summary>
        public RealmObject Put(RealmObject obj, bool update)
        {
            if (PrimaryKey != null)
            {
                var key = PrimaryKey.GetValue(obj) ?? _nullKey;
                if (_byKey.TryGetValue(key, out var existing) && !ReferenceEquals(existing, obj))
                {
                    if (!update)
                    {
                        // Realm throws RealmDuplicatePrimaryKeyValueException for this; this stub
                        // throws InvalidOperationException instead.
                        throw new InvalidOperationException($"A {Type.Name} with primary key '{PrimaryKey.GetValue(obj)}' already exists.");
                    }

                    var position = _positions[existing];
                    _positions.Remove(existing);
                    _items[position] = obj;
                    _positions[obj] = position;
                    _byKey[key] = obj;
                    return existing;
                }

                _byKey[key] = obj;
            }

            if (!_positions.ContainsKey(obj))
            {
                _positions[obj] = _items.Count;
                _items.Add(obj);
            }

            return null;
        }

        public bool Remove(RealmObject obj)
        {
            if (!_positions.TryGetValue(obj, out var position))
            {
                return false;
            }

            _items[position] = null;
            _positions.Remove(obj);
            if (PrimaryKey != null)
            {
                // The key is looked for by value when the object's key was changed after it was stored.
                var key = PrimaryKey.GetValue(obj) ?? _nullKey;
                // Realm does not let a stored object's primary key be changed, so this search by
                // value has no counterpart there.
                if (!(_byKey.TryGetValue(key, out var mapped) && ReferenceEquals(mapped, obj)))
                {
                    key = _byKey.FirstOrDefault(pair => ReferenceEquals(pair.Value, obj)).Key;
                }

                if (key != null)
                {
                    _byKey.Remove(key);
                }
            }

            if (++_removedCount > 32 && _removedCount > _items.Count / 2)
            {
                Compact();
            }

            return true;
        }

        private void Compact()
        {
            var kept = Items.ToList();
            _items.Clear();
            _positions.Clear();
            foreach (var item in kept)
            {
                _positions[item] = _items.Count;
                _items.Add(item);
            }

            _removedCount = 0;
        }

        private sealed class ReferenceComparer : IEqualityComparer<RealmObject>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();

            public bool Equals(RealmObject x, RealmObject y) => ReferenceEquals(x, y);

            public int GetHashCode(RealmObject obj) => RuntimeHelpers.GetHashCode(obj);
        }
    }
}
