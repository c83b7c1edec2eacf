// Stand-in for Realms.Realm (Realm package, not served here): an object store kept in a local file.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Realms
{
    /// <summary>
    /// One open handle on a realm file. Every handle on the same file sees the same objects; changes are made in
    /// Write, and the file is rewritten when a write commits. A write that throws is rolled back.
    /// </summary>
    public sealed class Realm : IDisposable
    {
        private readonly RealmStore _store;
        private bool _isInTransaction;

        private Realm(RealmConfiguration config)
        {
            Config = config;
            _store = RealmStore.Open(config, this);
        }

        #region -- Opening --

        /// <summary>
        /// Opens the configured file (default.realm in the local application data folder when no configuration
        /// is given), creating it on the first committed write. Throws when the file cannot be read with the
        /// configured key.
        /// </summary>
        public static Realm GetInstance(RealmConfiguration config = null)
        {
            return new Realm(config ?? new RealmConfiguration());
        }

        /// <summary>
        /// Rewrites the file with only the objects it holds.
        /// </summary>
        public static bool Compact(RealmConfiguration config = null)
        {
            using (var realm = GetInstance(config))
            {
                realm._store.Save();
            }

            return true;
        }

        public RealmConfiguration Config { get; }

        public bool IsClosed { get; private set; }

        public bool IsInTransaction => _isInTransaction;

        internal RealmStore Store => _store;

        public void Dispose()
        {
            if (!IsClosed)
            {
                IsClosed = true;
                _store.Release();
            }
        }

        #endregion

        #region -- Queries --

        /// <summary>
        /// The stored objects of the class, as they are now.
        /// </summary>
        public IQueryable<T> All<T>() where T : RealmObject
        {
            ThrowIfClosed();
            return _store.Items<T>().AsQueryable();
        }

        /// <summary>
        /// The object with this primary key, or null.
        /// </summary>
        public T Find<T>(string primaryKey) where T : RealmObject
        {
            ThrowIfClosed();
            return (T)_store.Find(typeof(T), primaryKey);
        }

        #endregion

        #region -- Changes --

        public void Write(Action action)
        {
            Write(() =>
            {
                action();
                return true;
            });
        }

        public T Write<T>(Func<T> function)
        {
            ThrowIfClosed();
            if (_isInTransaction)
            {
                throw new InvalidOperationException("The realm is already in a write transaction.");
            }

            T result;
            List<(RealmObject Obj, string Property)> notices;
            _store.BeginWrite();
            _isInTransaction = true;
            try
            {
                try
                {
                    result = function();
                    notices = _store.Commit();
                }
                catch
                {
                    _store.Rollback();
                    throw;
                }
            }
            finally
            {
                _isInTransaction = false;
                _store.EndWrite();
            }

            foreach (var (obj, property) in notices)
            {
                obj.RaisePropertyChanged(property);
            }

            return result;
        }

        /// <summary>
        /// Stores the object and the objects it links to. Without <paramref name="update"/> an object whose primary
        /// key is already stored makes it throw; with it the new object takes the stored one's place.
        /// </summary>
        public T Add<T>(T obj, bool update = false) where T : RealmObject
        {
            ThrowIfNotInTransaction();
            _store.Add(obj ?? throw new ArgumentNullException(nameof(obj)), update, this);
            return obj;
        }

        public void Add<T>(IEnumerable<T> objs, bool update = false) where T : RealmObject
        {
            ThrowIfNotInTransaction();
            foreach (var obj in objs)
            {
                _store.Add(obj ?? throw new ArgumentNullException(nameof(objs)), update, this);
            }
        }

        public void Remove(RealmObject obj)
        {
            ThrowIfNotInTransaction();
            if (!_store.Remove(obj ?? throw new ArgumentNullException(nameof(obj))))
            {
                throw new ArgumentException("The object is not stored in this realm.", nameof(obj));
            }
        }

        public void RemoveRange<T>(IQueryable<T> range) where T : RealmObject
        {
            ThrowIfNotInTransaction();
            foreach (var obj in range.ToList())
            {
                _store.Remove(obj);
            }
        }

        public void RemoveAll<T>() where T : RealmObject
        {
            ThrowIfNotInTransaction();
            _store.RemoveAll(typeof(T));
        }

        #endregion

        #region -- Private helpers --

        private void ThrowIfClosed()
        {
            if (IsClosed)
            {
                throw new ObjectDisposedException(nameof(Realm));
            }
        }

        private void ThrowIfNotInTransaction()
        {
            ThrowIfClosed();
            if (!_isInTransaction)
            {
                throw new InvalidOperationException("Stored objects can only be changed inside Write.");
            }
        }

        #endregion
    }
}
