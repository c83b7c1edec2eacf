// Stand-in part of the Realm package (not served here): the objects of one realm file, shared by every Realm
// instance opened on that file and written back to it at each committed write.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Realms.Schema;

namespace Realms
{
    internal sealed class RealmStore
    {
        private static readonly Dictionary<string, RealmStore> _stores = new Dictionary<string, RealmStore>(StringComparer.Ordinal);

        private static readonly JsonSerializerSettings _fileSettings = new JsonSerializerSettings
        {
            ContractResolver = new RealmContractResolver(),
            PreserveReferencesHandling = PreserveReferencesHandling.Objects,
            SerializationBinder = new RealmSerializationBinder(),
            DateParseHandling = DateParseHandling.None,
        };

        private static readonly JsonSerializer _snapshotSerializer = JsonSerializer.Create(new JsonSerializerSettings
        {
            ContractResolver = new RealmContractResolver(),
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
        });

        private readonly string _path;
        private readonly byte[] _key;
        private readonly ulong _schemaVersion;
        private readonly Dictionary<Type, RealmTable> _tables = new Dictionary<Type, RealmTable>();
        private readonly List<Action> _undo = new List<Action>();
        private string _committedJson;
        private (DateTime, long) _fileStamp;
        private int _users;

        private RealmStore(RealmConfiguration config, Realm owner)
        {
            _path = config.DatabasePath;
            _key = config.EncryptionKey;
            _schemaVersion = config.SchemaVersion;
            Load(config, owner);
        }

        #region -- Opening --

        /// <summary>
        /// The store of the configured file. A store nobody has open is read again when its file changed since.
        /// </summary>
        public static RealmStore Open(RealmConfiguration config, Realm owner)
        {
            if (config.EncryptionKey != null && config.EncryptionKey.Length != 64)
            {
                throw new ArgumentException("The encryption key must be 64 bytes.", nameof(config));
            }

            lock (_stores)
            {
                if (_stores.TryGetValue(config.DatabasePath, out var store))
                {
                    var sameKey = store._key == null ? config.EncryptionKey == null : config.EncryptionKey != null && store._key.SequenceEqual(config.EncryptionKey);
                    if (store._users > 0 && !sameKey)
                    {
                        throw new InvalidOperationException($"The realm '{config.DatabasePath}' is already open with another encryption key.");
                    }

                    if (store._users == 0 && (!sameKey || store._schemaVersion != config.SchemaVersion || store._fileStamp != FileStamp(config.DatabasePath)))
                    {
                        store = null;
                    }
                }

                store ??= new RealmStore(config, owner);
                _stores[config.DatabasePath] = store;
                store._users++;
                return store;
            }
        }

        public void Release()
        {
            lock (_stores)
            {
                _users--;
            }
        }

        private void Load(RealmConfiguration config, Realm owner)
        {
            if (!File.Exists(_path))
            {
                return;
            }

            string json;
            StoreFile file;
            try
            {
                var bytes = File.ReadAllBytes(_path);
                json = _key != null ? Decrypt(bytes) : Encoding.UTF8.GetString(bytes);
                file = JsonConvert.DeserializeObject<StoreFile>(json, _fileSettings);
            }
            catch (Exception e) when (!(e is IOException) && !(e is UnauthorizedAccessException))
            {
                throw new InvalidDataException($"The realm '{_path}' cannot be opened: another encryption key, or a damaged file.", e);
            }

            if (file.SchemaVersion != _schemaVersion)
            {
                if (config.ShouldDeleteIfMigrationNeeded)
                {
                    File.Delete(_path);
                    return;
                }

                if (file.SchemaVersion > _schemaVersion)
                {
                    throw new InvalidOperationException($"The realm '{_path}' has schema version {file.SchemaVersion}, newer than {_schemaVersion}.");
                }
            }

            Fill(file.Objects, owner);
            _committedJson = json;
            _fileStamp = FileStamp(_path);
        }

        #endregion

        #region -- Objects --

        public RealmTable Table(Type type)
        {
            if (!_tables.TryGetValue(type, out var table))
            {
                _tables[type] = table = new RealmTable(type);
            }

            return table;
        }

        public List<T> Items<T>() where T : RealmObject
        {
            lock (this)
            {
                return _tables.TryGetValue(typeof(T), out var table) ? table.Items.Cast<T>().ToList() : new List<T>();
            }
        }

        public RealmObject Find(Type type, object key)
        {
            lock (this)
            {
                // This gives back the very instance that was stored, so every caller shares one
                // object, unlike Realm, which hands out a new managed instance on each lookup.
                return Table(type).Find(key);
            }
        }

        /// <summary>
        /// Stores the object and the objects it links to; an object already stored here is left as it is.
        /// </summary>
        public void Add(RealmObject obj, bool update, Realm realm)
        {
            var type = obj.GetType();
            var table = Table(type);
            if (obj.Realm?.Store == this && table.Contains(obj))
            {
                return;
            }

            if (!RealmSchema.Allows(type))
            {
                throw new InvalidOperationException($"{type.Name} is not in the schema of the realm '{_path}'.");
            }

            var previousRealm = obj.Realm;
            var replaced = table.Put(obj, update);
            if (replaced != null)
            {
                var replacedRealm = replaced.Realm;
                replaced.Realm = null;
                _undo.Add(() =>
                {
                    table.Put(replaced, true);
                    replaced.Realm = replacedRealm;
                    obj.Realm = previousRealm;
                });
            }
            else
            {
                _undo.Add(() =>
                {
                    table.Remove(obj);
                    obj.Realm = previousRealm;
                });
            }

            obj.Realm = realm;
            foreach (var linked in RealmContractResolver.LinkedObjects(obj).ToList())
            {
                Add(linked, update, realm);
            }
        }

        public bool Remove(RealmObject obj)
        {
            var table = Table(obj.GetType());
            var realm = obj.Realm;
            if (realm?.Store != this || !table.Remove(obj))
            {
                return false;
            }

            obj.Realm = null;
            _undo.Add(() =>
            {
                table.Put(obj, true);
                obj.Realm = realm;
            });
            return true;
        }

        public void RemoveAll(Type type)
        {
            foreach (var obj in Table(type).Items.ToList())
            {
                Remove(obj);
            }
        }

        #endregion

        #region -- Transactions --

        public void BeginWrite()
        {
            Monitor.Enter(this);
            _undo.Clear();
        }

        public void EndWrite() => Monitor.Exit(this);

        /// <summary>
        /// Writes the file when anything changed and gives the change notices listeners are owed.
        /// </summary>
        public List<(RealmObject Obj, string Property)> Commit()
        {
            var json = Serialize();
            if (json != _committedJson)
            {
                WriteFile(json);
                _committedJson = json;
            }

            _undo.Clear();
            var notices = new List<(RealmObject, string)>();
            foreach (var obj in _tables.Values.SelectMany(table => table.Items).Where(obj => obj.HasListeners))
            {
                lock (obj)
                {
                    var now = TakeSnapshot(obj);
                    if (obj.Snapshot != null)
                    {
                        notices.AddRange(now.Properties()
                            .Where(property => !JToken.DeepEquals(property.Value, obj.Snapshot[property.Name]))
                            .Select(property => (obj, property.Name)));
                    }

                    obj.Snapshot = now;
                }
            }

            return notices;
        }

        /// <summary>
        /// Undoes the adds and removes of the failed write. Values set on stored objects in it stay in memory and
        /// reach the file with the next commit.
        /// </summary>
        public void Rollback()
        {
            // The recorded adds and removes are undone newest first; unlike Realm, where a write
            // that is not committed also reverts values set on managed objects, those values stay
            // here.
            for (var i = _undo.Count - 1; i >= 0; i--)
            {
                _undo[i]();
            }

            _undo.Clear();
        }

        /// <summary>
        /// Rewrites the file with the committed objects.
        /// </summary>
        public void Save()
        {
            lock (this)
            {
                _committedJson ??= Serialize();
                WriteFile(_committedJson);
            }
        }

        public static JObject TakeSnapshot(RealmObject obj) => JObject.FromObject(obj, _snapshotSerializer);

        #endregion

        #region -- File --

        private static (DateTime, long) FileStamp(string path)
        {
            var info = new FileInfo(path);
            return info.Exists ? (info.LastWriteTimeUtc, info.Length) : default;
        }

        private void Fill(IEnumerable<RealmObject> objects, Realm owner)
        {
            foreach (var obj in objects ?? Enumerable.Empty<RealmObject>())
            {
                Table(obj.GetType()).Put(obj, true);
                obj.Realm = owner;
            }
        }

        private string Serialize()
        {
            var file = new StoreFile
            {
                SchemaVersion = _schemaVersion,
                Objects = _tables.Values.SelectMany(table => table.Items).ToList(),
            };
            // The file is this JSON text of the schema version and every stored object with its
            // type name, unlike Realm, whose file is in its own binary format.
            return JsonConvert.SerializeObject(file, _fileSettings);
        }

        private void WriteFile(string json)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_path));
            var tempPath = _path + ".tmp";
            File.WriteAllBytes(tempPath, _key != null ? Encrypt(json) : Encoding.UTF8.GetBytes(json));
            if (File.Exists(_path))
            {
                File.Replace(tempPath, _path, null);
            }
            else
            {
                File.Move(tempPath, _path);
            }

            _fileStamp = FileStamp(_path);
        }

        private byte[] Encrypt(string json)
        {
            using var aes = Aes.Create();
            // Only the first 32 key bytes are used, as the AES key, with a new IV written ahead of
            // the data, unlike Realm, which also uses the other 32 bytes for an HMAC that checks
            // each page.
            aes.Key = _key.Take(32).ToArray();
            aes.GenerateIV();
            using var encryptor = aes.CreateEncryptor();
            var data = Encoding.UTF8.GetBytes(json);
            return aes.IV.Concat(encryptor.TransformFinalBlock(data, 0, data.Length)).ToArray();
        }

        private string Decrypt(byte[] bytes)
        {
            using var aes = Aes.Create();
            aes.Key = _key.Take(32).ToArray();
            aes.IV = bytes.Take(16).ToArray();
            using var decryptor = aes.CreateDecryptor();
            return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(bytes, 16, bytes.Length - 16));
        }

        #endregion

        private sealed class StoreFile
        {
            public ulong SchemaVersion { get; set; }

            [JsonProperty(ItemTypeNameHandling = TypeNameHandling.Objects)]
            public List<RealmObject> Objects { get; set; }
        }
    }
}
