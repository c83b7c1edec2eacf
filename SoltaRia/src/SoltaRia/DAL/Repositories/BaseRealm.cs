/*
 * Opens encrypted Realm database files and runs work inside write transactions on a Realm instance
 * chosen by the calling thread. The main thread uses the lazily created instance passed to the
 * constructor. Asynchronous calls are queued onto one dedicated background thread. Any non-main
 * thread opens a thread-local instance for its outermost call and disposes it when that call ends,
 * while nested calls reuse it. Files live in the documents folder with a "-vers" suffix, and
 * compaction deletes sibling files of other versions. The encryption key is derived from a
 * per-device id kept in Preferences plus the configured password.
 */
namespace SoltaRia.Dal.Repositories
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using Nito.AsyncEx;
    using Realms;
    using Xamarin.Essentials;

    public abstract class BaseRealm
    {
        private const string DEVICE_ID = "DeviceId";

        /// <summary>
        /// Derived keys, cached by their raw input string; access is serialized by the lock in
        /// GetRealmConfiguration.
        /// </summary>
        private static readonly Dictionary<string, byte[]> _encryptionKeys = new Dictionary<string, byte[]>();

        /// <summary>
        /// Holds a non-main thread's instance only while an outermost PerformInTransaction call on
        /// that thread is running.
        /// </summary>
        private static readonly ThreadLocal<Realm> _realmThreadLocal = new ThreadLocal<Realm>();
        /// <summary>
        /// Every PerformInTransactionAsync call runs on this one thread.
        /// </summary>
        private static readonly AsyncContextThread _realmBackgroundThread = new AsyncContextThread();

        /// <summary>
        /// Set on the first async call; until then it is null, and ShouldFreezeForCurrentThread
        /// treats the background thread like any other non-main thread.
        /// </summary>
        private static int? _realmBackgroundThreadId = null;

        private readonly Lazy<Realm> _mainThreadDbInstance;

        /// <summary>
        /// Evaluates to "default-local-vers2".
        /// </summary>
        private static string DefaultDbFileName => $"default-local{GetDbFileNameVersionPart("2")}";

        protected virtual string DbFileName => DefaultDbFileName;

        protected BaseRealm(Lazy<Realm> mainThreadDbInstance)
        {
            // A null instance is rejected with ArgumentException.
            _mainThreadDbInstance = mainThreadDbInstance ?? throw new ArgumentException(nameof(mainThreadDbInstance));
        }

        /// <summary>
        /// Перезаписывает файл базы данных, если есть выгодка от этого.
        /// </summary>
        /// <returns>Значение, показывающее, продошла ли перезапись.</returns>
        public static bool CompactDatabaseFile(string customFileName = null)
        {
            try
            {
                var dbFileName = customFileName ?? DefaultDbFileName;
                var dbPath = GetDatabaseFilePath(dbFileName);

                // GetDbFileNameVersionPart() gives "-vers"; for "default-local-vers2" the index is
                // 13, so every "default-local*.realm" file except the current one is deleted,
                // while a name without the suffix skips deletion.
                var versionSectionStart = dbFileName.IndexOf(GetDbFileNameVersionPart(), StringComparison.OrdinalIgnoreCase);
                if (versionSectionStart > 0)
                {
                    var documentsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);

                    var outdatedFiles = Directory.EnumerateFiles(documentsPath, $"{dbFileName.Substring(0, versionSectionStart - 0)}*.realm", SearchOption.TopDirectoryOnly)
                        ?.Where(path => !path.Equals(dbPath, StringComparison.OrdinalIgnoreCase));
                    if (outdatedFiles != null)
                    {
                        foreach (var outdatedFile in outdatedFiles)
                        {
                            File.Delete(outdatedFile);
                        }
                    }
                }

                // Any failure, including one during deletion, makes the method return false
                // instead of throwing.
                return Realm.Compact(GetRealmConfiguration(dbPath));
            }
            catch
            {
                return false;
            }
        }

        public static Realm CreateDatabaseInstance(string customFileName = null)
        {
            string dbFilePath = GetDatabaseFilePath(customFileName ?? DefaultDbFileName);

            // If opening fails, the file is deleted and opening is retried once, losing its data;
            // a second failure propagates.
            try
            {
                return Realm.GetInstance(GetRealmConfiguration(dbFilePath));
            }
            catch
            {
                if (File.Exists(dbFilePath))
                {
                    File.Delete(dbFilePath);
                }

                return Realm.GetInstance(GetRealmConfiguration(dbFilePath));
            }
        }

        public Task PerformInTransactionAsync(Action action)
        {
            return PerformInTransactionAsync(() =>
            {
                action();
                return true;
            });
        }

        public Task<TValue> PerformInTransactionAsync<TValue>(Func<TValue> action)
        {
            return _realmBackgroundThread.Factory.Run(
                () =>
                {
                    // Records the background thread id so ShouldFreezeForCurrentThread can exclude
                    // it.
                    if (_realmBackgroundThreadId == null)
                    {
                        _realmBackgroundThreadId = Thread.CurrentThread.ManagedThreadId;
                    }

                    return PerformInTransaction(action);
                });
        }

        public void PerformInTransaction(Action action)
        {
            PerformInTransaction(_ =>
            {
                action();
                return true;
            });
        }

        public TValue PerformInTransaction<TValue>(Func<TValue> action)
        {
            return PerformInTransaction<TValue>(_ => action());
        }

        protected static string GetDbFileNameVersionPart(string version = null) => $"-vers{version}";

        /// <summary>
        /// True on any thread other than the main thread and the recorded background thread;
        /// BaseRepository freezes results there.
        /// </summary>
        protected bool ShouldFreezeForCurrentThread
            => !MainThread.IsMainThread && Thread.CurrentThread.ManagedThreadId != _realmBackgroundThreadId;

        protected void PerformInTransaction(Action<Realm> action)
        {
            PerformInTransaction(db =>
            {
                action(db);
                return true;
            });
        }

        /// <summary>
        /// Открывает транзакцию для записи в базу данных.
        /// В случае с основным потоком, открывается единый Realm для потока выполнения.
        /// В случае вторичных потоков, то открывает новый инстанс БД.
        /// </summary>
        /// <param name="action">действие, выполняемое в транзакции.</param>
        /// <typeparam name="TValue">тип возвращаемого значения в <paramref name="action"/></typeparam>
        protected TValue PerformInTransaction<TValue>(Func<Realm, TValue> action)
        {
            Realm db = null;
            bool isNewRealmForThread = false;

            if (MainThread.IsMainThread)
            {
                // The shared main-thread instance is never disposed here.
                db = _mainThreadDbInstance.Value;
            }
            else
            {
                // The instance counts as new only when no enclosing call on this thread has
                // already created one.
                isNewRealmForThread = _realmThreadLocal.Value == null;
                db = _realmThreadLocal.Value ?? (_realmThreadLocal.Value = CreateDatabaseInstance(DbFileName));
            }

            try
            {
                // A nested call runs inside the write transaction that is already open instead of
                // starting a second one.
                return db.IsInTransaction ? action(db) : db.Write(() => action(db));
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Only the call that created the instance disposes it and clears the slot, so
                // nested calls keep it open until the outermost call ends.
                if (isNewRealmForThread)
                {
                    if (!db.IsClosed)
                    {
                        db.Dispose();
                    }

                    _realmThreadLocal.Value = null;
                }
            }
        }

        /// <summary>
        /// Adds ".realm" when the name has no extension and places relative names in the documents
        /// folder; "push-notifications" becomes push-notifications.realm there.
        /// </summary>
        private static string GetDatabaseFilePath(string fileName)
        {
            if (!Path.HasExtension(fileName))
            {
                fileName = Path.ChangeExtension(fileName, ".realm");
            }

            if (!Path.IsPathRooted(fileName))
            {
                fileName = Path.Combine(
                    System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments),
                    fileName);
            }

            return fileName;
        }

        private static RealmConfiguration GetRealmConfiguration(string filePath)
        {
            lock (_encryptionKeys)
            {
                // The id is generated once and persisted, so the same key is derived across
                // launches; a new id gives a different key.
                string deviceId = Preferences.Get(DEVICE_ID, string.Empty);
                if (string.IsNullOrEmpty(deviceId))
                {
                    deviceId = Guid.NewGuid().ToString();
                    Preferences.Set(DEVICE_ID, deviceId);
                }

                var keyRaw = deviceId + "@" + Config.GetDbPassword();
                if (!_encryptionKeys.ContainsKey(keyRaw))
                {
                    _encryptionKeys.Add(keyRaw, CreateEncryptionKey(keyRaw));
                }

                // When the stored schema would need migration to version 5, Realm deletes the file
                // instead of migrating it.
                return new RealmConfiguration(filePath)
                {
                    SchemaVersion = 5,
                    EncryptionKey = _encryptionKeys[keyRaw],
                    ShouldDeleteIfMigrationNeeded = true
                };
            }
        }

        private static byte[] CreateEncryptionKey(string input)
        {
            byte[] inputBytes = Encoding.UTF8.GetBytes(input);
            using SHA256 sha256 = SHA256.Create();
            // SHA-256 yields 32 bytes, so Take(64) keeps all of them, and Array.Resize pads them
            // with 32 zero bytes to the 64-byte length Realm requires for an encryption key.
            byte[] shaEncryptedBytes = sha256
                .ComputeHash(inputBytes)
                .Take(64)
                .ToArray();
            Array.Resize(ref shaEncryptedBytes, 64);

            return shaEncryptedBytes;
        }
    }
}
